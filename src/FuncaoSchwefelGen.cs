/*
 * Generalized Schwefel test function over ±500 in 30 dimensions, summing x·sin(√|x|) per
 * coordinate with no sign change.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoSchwefelGen : FuncaoTeste
    {
        public FuncaoSchwefelGen(double desvpad) : base(desvpad)
        {
            VlrXmin = -500.0;
            VlrXmax = 500.0;
            DimensaoRecom = 30;
            GeracoesRecom = 9000;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double res = 0;

            foreach (double x in valores)
            {
                // Abs keeps the square root defined for negative x; x = 0 contributes 0.
                res += x * Math.Sin(Math.Sqrt(Math.Abs(x)));
            }

            return res;
        }
    }
}
