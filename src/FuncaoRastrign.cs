/*
 * Rastrigin test function over ±5.12 with 30 recommended dimensions; each coordinate adds x² -
 * 10·cos(2πx) + 10.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoRastrign : FuncaoTeste
    {
        public FuncaoRastrign(double desvpad) : base(desvpad)
        {
            VlrXmin = -5.12;
            VlrXmax = 5.12;
            DimensaoRecom = 30;
            GeracoesRecom = 5000;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double res = 0;

            foreach (double x in valores)
            {
                // x = 0 contributes 0 and x = 1 contributes 1 - 10 + 10 = 1; an empty list returns
                // 0.
                res += Math.Pow(x, 2) - 10 * Math.Cos(2 * Math.PI * x) + 10;
            }

            return res;
        }
    }
}
