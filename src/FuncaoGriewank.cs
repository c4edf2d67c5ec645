/*
 * Griewank test function over ±600 with 30 recommended dimensions: a scaled sum of squares minus a
 * product of cosines, plus 1.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoGriewank : FuncaoTeste
    {
        public FuncaoGriewank(double desvpad) : base(desvpad)
        {
            VlrXmin = -600;
            VlrXmax = 600;
            DimensaoRecom = 30;
            GeracoesRecom = 2000;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double soma;
            double mult;
            int n;

            n = 0;
            soma = 0;
            mult = 1;
            foreach (double x in valores)
            {
                // The counter is incremented before use, so the first coordinate is divided by √1
                // and √0 never occurs; an empty list gives 0 - 1 + 1 = 0.
                n++;
                soma += x * x;
                mult *= Math.Cos(x / (Math.Sqrt(n)));
            }

            return (soma / 4000) - mult + 1;
        }
    }
}
