/*
 * Sphere model test function over ±100 in 30 dimensions: the sum of squared coordinates.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoSphereModel : FuncaoTeste
    {
        public FuncaoSphereModel(double desvpad) : base(desvpad)
        {
            VlrXmin = -100.0;
            VlrXmax = 100.0;
            DimensaoRecom = 30;
            GeracoesRecom = 1500;
            AlfaParam = 2.31;
        }

        public override double Resultado(List<double> valores)
        {
            double res = 0;

            // For (3, 4) the result is 9 + 16 = 25; an empty list returns 0.
            foreach (double x in valores)
            {
                res += x * x;
            }

            return res;
        }
    }
}
