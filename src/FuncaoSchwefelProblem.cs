/*
 * Schwefel test function over ±10 in 30 dimensions: returns the sum plus the product of the
 * absolute coordinates.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoSchwefelProblem : FuncaoTeste
    {
        public FuncaoSchwefelProblem(double desvpad) : base(desvpad)
        {
            VlrXmin = -10.0;
            VlrXmax = 10.0;
            DimensaoRecom = 30;
            GeracoesRecom = 2000;
            AlfaParam = 5.01;
        }

        public override double Resultado(List<double> valores)
        {
            double soma = 0;
            double prod = 1;

            // One pass builds both; for (2, 3) that is 5 + 6 = 11, and an empty list returns 0 + 1
            // = 1.
            foreach (double x in valores)
            {
                soma += Math.Abs(x);
                prod *= Math.Abs(x);
            }

            return soma + prod;
        }
    }
}
