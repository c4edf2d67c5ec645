/*
 * Quartic function with noise over ±1.28: coordinate j, counting from 1, contributes j·x⁴, and a
 * uniform draw in [0, 1) is added, so repeated calls on the same point differ.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoQuarticNoise : FuncaoTeste
    {
        Random aleatoria = new Random();

        public FuncaoQuarticNoise(double desvpad) : base(desvpad)
        {
            VlrXmin = -1.28;
            VlrXmax = 1.28;
            DimensaoRecom = 30;
            GeracoesRecom = 3000;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double noise;
            double res = 0;

            // For (1, 1) the sum is 1·1 + 2·1 = 3 before noise.
            for (int j = 1; j <= valores.Count; j++)
                res += (j * Math.Pow(valores[j - 1], 4));

            noise = aleatoria.NextDouble();

            return res + noise;
        }
    }
}
