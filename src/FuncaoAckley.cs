/*
 * Ackley test function over a ±32 box with 30 recommended dimensions; Resultado sums squares and
 * cosines in one pass and combines their means with exponentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgrEvolucionaria
{
    public class FuncaoAckley : FuncaoTeste
    {
        public FuncaoAckley(double desvpad) : base(desvpad)
        {
            VlrXmin = -32.0;
            VlrXmax = 32.0;
            DimensaoRecom = 30;
            GeracoesRecom = 1500;
            AlfaParam = 5.01;
        }

        public override double Resultado(List<double> valores)
        {
            double soma1;
            double soma2;

            soma1 = 0;
            soma2 = 0;
            foreach (double x in valores)
            {
                soma1 += (x * x);
                soma2 += Math.Cos(2 * Math.PI * x);
            }

            // Both sums are divided by the list length, so an empty list gives NaN; at the origin
            // the terms are -20 - e + 20 + e = 0.
            return -20 * Math.Exp(-0.2 * Math.Sqrt(soma1 / valores.Count))
                - Math.Exp(soma2 / valores.Count) + 20 + Math.Exp(1);
        }
    }
}
