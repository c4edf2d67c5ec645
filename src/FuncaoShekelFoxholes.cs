/*
 * Shekel's foxholes test function over ±65.536 in two dimensions: each call builds 25 hole centres
 * on a 5×5 grid, adds an inverse term per hole from the sixth-power distance, and returns the
 * reciprocal of 0.002 plus that total.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoShekelFoxholes : FuncaoTeste
    {
        public FuncaoShekelFoxholes(double desvpad) : base(desvpad)
        {
            VlrXmin = -65.536;
            VlrXmax = 65.536;
            DimensaoRecom = 2;
            GeracoesRecom = 100;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            double resultado;
            double[,] ajusts = new double[2, 25];

            int i, j;

            // Row 0 steps through -32, -16, 0, 16, 32 by i % 5 and row 1 by i / 5, so i = 7 gives
            // the centre (0, -16) and every grid point appears once.
            for (i = 0; i <= 24; i++)
            {
                if (i % 5 == 0)
                    ajusts[0, i] = -32;

                if (i % 5 == 1)
                    ajusts[0, i] = -16;

                if (i % 5 == 2)
                    ajusts[0, i] = 0;

                if (i % 5 == 3)
                    ajusts[0, i] = 16;

                if (i % 5 == 4)
                    ajusts[0, i] = 32;

                if (i / 5 == 0)
                    ajusts[1, i] = -32;

                if (i / 5 == 1)
                    ajusts[1, i] = -16;

                if (i / 5 == 2)
                    ajusts[1, i] = 0;

                if (i / 5 == 3)
                    ajusts[1, i] = 16;

                if (i / 5 == 4)
                    ajusts[1, i] = 32;
            }

            resultado = 0;
            for (i = 0; i <= 24; i++)
            {
                double soma = 0;

                for (j = 0; j <= 1; j++)
                {
                    soma += (valores[j] - ajusts[j, i]) * (valores[j] - ajusts[j, i]) *
                        (valores[j] - ajusts[j, i]) * (valores[j] - ajusts[j, i]) *
                        (valores[j] - ajusts[j, i]) * (valores[j] - ajusts[j, i]);
                }
                // Hole i adds 1 / (i + 1 + soma), so when valores sits on hole i's centre that
                // term is 1 / (i + 1) and later holes weigh less; valores needs at least two
                // entries.
                resultado += 1 / (i + 1 + soma);
            }

            return (1 / (0.002 + resultado));
        }
    }
}
