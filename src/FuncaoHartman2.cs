/*
 * Six-dimensional Hartman test function on the unit cube: each call fills a 4×6 weight matrix, a
 * 4×6 offset matrix and four coefficients, then sums four exponential bumps and negates the total
 * so that lower values are better for a minimizing search.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoHartman2 : FuncaoTeste
    {
        public FuncaoHartman2(double desvpad) : base(desvpad)
        {
            VlrXmin = 0;
            VlrXmax = 1;
            DimensaoRecom = 6;
            GeracoesRecom = 200;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double resultado;
            int i, j;
            double soma;

            // Row i of a and p together with c[i] describe one bump; the tables are rebuilt on
            // every call rather than kept as fields.
            double[,] a = new double[4, 6];
            double[,] p = new double[4, 6];
            double[] c = new double[4];

            a[0, 0] = 10;
            a[0, 1] = 3;
            a[0, 2] = 17;
            a[0, 3] = 3.5;
            a[0, 4] = 1.7;
            a[0, 5] = 8;

            a[1, 0] = 0.05;
            a[1, 1] = 10;
            a[1, 2] = 17;
            a[1, 3] = 0.1;
            a[1, 4] = 8;
            a[1, 5] = 14;

            a[2, 0] = 3;
            a[2, 1] = 3.5;
            a[2, 2] = 1.7;
            a[2, 3] = 10;
            a[2, 4] = 17;
            a[2, 5] = 8;

            a[3, 0] = 17;
            a[3, 1] = 8;
            a[3, 2] = 0.05;
            a[3, 3] = 10;
            a[3, 4] = 0.1;
            a[3, 5] = 14;

            p[0, 0] = 0.1312;
            p[0, 1] = 0.1696;
            p[0, 2] = 0.5569;
            p[0, 3] = 0.0124;
            p[0, 4] = 0.8283;
            p[0, 5] = 0.5886;

            p[1, 0] = 0.2329;
            p[1, 1] = 0.4135;
            p[1, 2] = 0.8307;
            p[1, 3] = 0.3736;
            p[1, 4] = 0.1004;
            p[1, 5] = 0.9991;

            p[2, 0] = 0.2348;
            p[2, 1] = 0.1451;
            p[2, 2] = 0.3522;
            p[2, 3] = 0.2883;
            p[2, 4] = 0.3047;
            p[2, 5] = 0.665;

            p[3, 0] = 0.4047;
            p[3, 1] = 0.8828;
            p[3, 2] = 0.8732;
            p[3, 3] = 0.5743;
            p[3, 4] = 0.1091;
            p[3, 5] = 0.0381;

            c[0] = 1;
            c[1] = 1.2;
            c[2] = 3;
            c[3] = 3.2;

            resultado = 0;
            // For each of the four rows, soma is a weighted squared distance over six coordinates,
            // so valores must hold at least six entries or indexing throws.
            for (i = 0; i <= 3; i++)
            {
                soma = 0;
                for (j = 0; j <= 5; j++)
                    soma += a[i, j] * (valores[j] - p[i, j]) * (valores[j] - p[i, j]);

                // Each bump adds at most c[i], reached when valores equals row i of p, since soma
                // is then 0 and Exp(0) is 1.
                resultado += (c[i] * Math.Exp(-soma));
            }

            return -resultado;
        }
    }
}
