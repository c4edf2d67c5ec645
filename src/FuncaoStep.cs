using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class FuncaoStep : FuncaoTeste
    {
        /// <summary>
        /// Testa funções objetivas do tipo Step.
        /// </summary>
        public FuncaoStep(double desvpad) : base(desvpad)
        {
            VlrXmin = -100.0;
            VlrXmax = 100.0;
            DimensaoRecom = 30;
            GeracoesRecom = 1500;
            AlfaParam = 1.01;
        }

        /// <summary>
        /// Função Step, indicada para testes unimodais, continuos e escaláveis.
        /// </summary>
        /// <param name="valores">Valores dos indivíduos para determinada fitness e ordem.</param>
        /// <returns>Valor do resultado.</returns>
        public override double Resultado(List<double> valores)
        {
            // A sum of squares, so the result is never negative.
            double res = 0;
            double tempdb = 0;

            foreach (double x in valores)
            {
                if (x < -0.5)
                    tempdb = -1;
                else
                    if (x > 0.5)
                    tempdb = 1;
                else
                    tempdb = x;

                res += Math.Pow(tempdb, 2);
            }

            return res;
        }
    }
}
