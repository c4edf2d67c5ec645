/*
 * Goldstein-Price test function on a ±2 square in two dimensions, evaluated as the product of two
 * polynomial factors in x and y.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoGoldsteinPrice : FuncaoTeste
    {

        public FuncaoGoldsteinPrice(double desvpad) : base(desvpad)
        {
            VlrXmin = -2.0;
            VlrXmax = 2.0;
            DimensaoRecom = 2;
            GeracoesRecom = 100;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            // Only the first two values are read; at (0, -1) the first factor is 1 and the second
            // is 30 + 9 × (-3) = 3, so the result is 3.
            double x = valores[0];
            double y = valores[1];

            //Resultado
            return (1 + (x + y + 1) * (x + y + 1) * ((19 - 14 * x) + 3 * x * x - 14 * y + 6 * x * y + 3 * y * y))
                * (30 + (2 * x - 3 * y) * (2 * x - 3 * y) * ((18 - 32 * x) + 12 * x * x + 48 * y - 36 * x * y + 27 * y * y));
        }
    }
}
