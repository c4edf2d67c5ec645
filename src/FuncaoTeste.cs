using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    /// <summary>
    /// Propriedades default das funções obectivas.
    /// </summary>
    public abstract class FuncaoTeste
    {
        double vlrxmin;
        double vlrxmax;
        double desvpadini;
        int dimensaorecom;
        int geracoesrecom;
        double alfaparam;

        /// <summary>
        /// Calcula o resultado do fitness.
        /// </summary>
        /// <param name="valores">Valores dos indivíduos para determinada fitness e ordem.</param>
        /// <returns>Retorna o valor do resultado.</returns>
        public abstract double Resultado(List<double> valores);

        /// <summary>
        /// The initial step size can be set only here; the bounds and tuning values are set by each
        /// derived constructor.
        /// </summary>
        public FuncaoTeste(double desvpad)
        {
            desvpadini = desvpad;
        }

        /// <summary>
        /// Lower bound, used both for the initial random values and as the limit that mutations
        /// must stay within.
        /// </summary>
        public double VlrXmin
        {
            get
            {
                return vlrxmin;
            }
            set
            {
                vlrxmin = value;
            }
        }

        /// <summary>
        /// Upper bound, with the same two uses as VlrXmin.
        /// </summary>
        public double VlrXmax
        {
            get
            {
                return vlrxmax;
            }
            set
            {
                vlrxmax = value;
            }
        }

        /// <summary>
        /// Starting step size given to every coordinate of every initial individual.
        /// </summary>
        public double DesvPadIni
        {
            get
            {
                return desvpadini;
            }
        }

        /// <summary>
        /// Dimensão Recomendável para a função objetiva.
        /// </summary>
        public int DimensaoRecom
        {
            get
            {
                return dimensaorecom;
            }
            set
            {
                dimensaorecom = value;
            }
        }

        /// <summary>
        /// Número de gerações recomendáveis (alinhadas com o algoritmo genético).
        /// </summary>
        public int GeracoesRecom
        {
            get
            {
                return geracoesrecom;
            }
            set
            {
                geracoesrecom = value;
            }
        }

        /// <summary>
        /// Valor alpha de mutação.
        /// </summary>
        public double AlfaParam
        {
            // MutacaoPontoUnico uses this value as the shrink exponent, multiplying the step by
            // e^-alfa.
            get
            {
                return alfaparam;
            }
            set
            {
                alfaparam = value;
            }
        }
    }

    /// <summary>
    /// This enum is not referenced by the classes in these files.
    /// </summary>
    public enum TipoFuncao { Schweffel, Step, Rastrigin }
}
