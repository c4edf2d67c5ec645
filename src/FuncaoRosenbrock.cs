/*
 * Rosenbrock test function over ±30 in 30 dimensions, summing one term for each pair of
 * neighbouring coordinates.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoRosenbrock : FuncaoTeste
    {
        public FuncaoRosenbrock(double desvpad) : base(desvpad)
        {
            VlrXmin = -30;
            VlrXmax = 30;
            DimensaoRecom = 30;
            GeracoesRecom = 1500;
            AlfaParam = 4.01;
        }

        public override double Resultado(List<double> valores)
        {
            double soma;
            double v1;
            double v2;

            soma = 0;
            // The loop covers Count - 1 pairs, so one or zero values return 0; at all ones each
            // term is 100·0 + 0 and the sum is 0.
            for (int i = 0; i < valores.Count - 1; i++)
            {
                v1 = valores[i];
                v2 = valores[i + 1];

                soma += 100 * (v2 - v1 * v1) * (v2 - v1 * v1) + (v1 - 1) * (v1 - 1);
            }

            return soma;
        }
    }
}
