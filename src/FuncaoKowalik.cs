/*
 * Kowalik test function over a ±5 box in four dimensions: it fits a rational model in
 * valores[0..3] to eleven tabulated points and returns the sum of squared residuals.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoKowalik : FuncaoTeste
    {
        public FuncaoKowalik(double desvpad) : base(desvpad)
        {
            VlrXmin = -5.0;
            VlrXmax = 5.0;
            DimensaoRecom = 4;
            GeracoesRecom = 4000;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double resultado;
            int i;
            double tempdb1, tempdb2;

            // a is a single-row table of eleven targets paired index by index with the eleven
            // entries of b.
            double[,] a = new double[1, 11];
            double[] b = new double[11];

            a[0, 0] = 0.1957;
            a[0, 1] = 0.1947;
            a[0, 2] = 0.1735;
            a[0, 3] = 0.16;
            a[0, 4] = 0.0844;
            a[0, 5] = 0.0627;
            a[0, 6] = 0.0456;
            a[0, 7] = 0.0342;
            a[0, 8] = 0.0323;
            a[0, 9] = 0.0235;
            a[0, 10] = 0.0246;

            b[0] = 4;
            b[1] = 2;
            b[2] = 1;
            b[3] = 0.50;
            b[4] = 0.25;
            b[5] = 0.16666666666666666;
            b[6] = 0.125;
            b[7] = 0.1;
            b[8] = 0.08333333333333333;
            b[9] = 0.07142857142857142;
            b[10] = 0.0625;

            resultado = 0;
            for (i = 0; i <= 10; i++)
            {
                // With all four values zero the model term is 0, so each residual is just a[0, i]
                // and the result is the sum of their squares.
                tempdb1 = valores[0] * (b[i] * b[i] + b[i] * valores[1]);
                // The 1e-10 term keeps the denominator from being exactly zero when b² + b·x2 + x3
                // cancels.
                tempdb2 = b[i] * b[i] + b[i] * valores[2] + valores[3] + 1e-10;

                resultado += (a[0, i] - tempdb1 / tempdb2) * (a[0, i] - tempdb1 / tempdb2);
            }

            return resultado;
        }
    }
}
