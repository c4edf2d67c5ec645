using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgrEvolucionaria
{
    public class Populacao
    {
        /// <summary>
        /// One generator per population, shared by initial value creation and the tournament draws
        /// in Selecionar.
        /// </summary>
        Random aleatorio = new Random();

        int tamanho;
        int geracaoatual;
        int geracaofinal;
        int comparacoes;
        int dimensao;
        List<Individuo> individuos;
        FuncaoTeste funcao;
        Mutacao opmutacao;

        /// <summary>
        /// The population is built and evaluated here; the search bounds and the initial step size
        /// both come from the test function fun.
        /// </summary>
        public Populacao(int tam, int geracoes, int comp, int dim, Mutacao mut, double min, double max, FuncaoTeste fun)
        {
            tamanho = tam;
            geracaoatual = 1;
            geracaofinal = geracoes;
            comparacoes = comp;
            dimensao = dim;
            funcao = fun;
            individuos = new List<Individuo>();
            opmutacao = mut;

            // Generation 1 is the random initial population, so the main loop performs
            // GeracaoFinal - 1 further generations.
            Criar();
        }

        public int Tamanho
        {
            get
            {
                return tamanho;
            }
        }

        public int GeracaoAtual
        {
            get
            {
                return geracaoatual;
            }
        }

        public int GeracaoFinal
        {
            get
            {
                return geracaofinal;
            }
        }

        public int Comparacoes
        {
            get
            {
                return comparacoes;
            }
        }

        public int Dimensao
        {
            get
            {
                return dimensao;
            }
        }

        public List<Individuo> Individuos
        {
            get
            {
                return individuos;
            }
            set
            {
                individuos = value;
            }
        }

        public FuncaoTeste Funcao
        {
            get
            {
                return funcao;
            }
        }

        public Mutacao OpMutacao
        {
            get
            {
                return opmutacao;
            }
            set
            {
                opmutacao = value;
            }
        }

        /// <summary>
        /// Cria os indivíduos da geração atual, com valores gerados
        ///aleatoriamente.
        /// </summary>
        private void Criar ()
        {
            // Every coordinate starts with the same step size, the function's DesvPadIni. The list
            // is shared by all initial individuals because Individuo keeps the reference it is
            // given.
            List<double> desvpads = new List<double>();
            for (int i = 1; i <= dimensao; i++)
                desvpads.Add(funcao.DesvPadIni);

            for (int i = 0; i < tamanho; i++)
            {
                individuos.Add(new Individuo(geracaoatual, GerarVlrs(funcao.VlrXmin,
                    funcao.VlrXmax), desvpads));
                // Fitness is stored straight away so that Selecionar can compare initial
                // individuals without evaluating them again.
                individuos[i].Fitness = funcao.Resultado(individuos[i].Valores);
            }
        }

        /// <summary>
        /// Cria a nova geração, muda os indivíduos consoante o operador de mutação.
        /// </summary>
        public void CriarGeracaoNova ()
        {
            // The counter is raised before mutating so that each child is stamped with the new
            // generation number.
            geracaoatual++;
            // This assumes the list holds exactly tamanho parents. Children are appended after
            // them, so child i sits at index i + tamanho, and the list ends with 2 * tamanho
            // entries.
            for (int i = 0; i < tamanho; i++)
            {
                individuos.Add(opmutacao.Mutar(individuos[i], tamanho, funcao.VlrXmin,
                    funcao.VlrXmax, funcao.AlfaParam, geracaoatual));
                individuos[i + tamanho].Fitness = funcao.Resultado(individuos[i + tamanho].Valores);
            }
        }

        /// <summary>
        /// Seleciona os indivíduos por comparações aleatórias e mantém os melhores.
        /// Método seletor de Elitismo.
        /// </summary>
        public void Selecionar ()
        {
            int indseleciona;

            // Must run after CriarGeracaoNova, because every one of the 2 * tamanho parents and
            // children gets comparacoes random opponents. An opponent can be the individual
            // itself, and a tie does not count as a win.
            for (int i = 0; i < tamanho * 2; i++)
                for (int o = 1; o <= comparacoes; o++)
                {
                    indseleciona = aleatorio.Next(individuos.Count);

                    if (individuos[i].Fitness < individuos[indseleciona].Fitness)
                        individuos[i].Winning += 1;
                }

            // Sorts by wins, most first; ties go to the lower fitness. Because the functions are
            // minimised, a lower value is better.
            individuos.Sort((i1, i2) =>
            {
                int tempcomp = i1.Winning.CompareTo(i2.Winning);

                if (tempcomp == 0)
                    tempcomp = i1.Fitness.CompareTo(i2.Fitness) * -1;

                return tempcomp * -1;
            });

            // Keeps the first tamanho entries, so the list returns to tamanho before the next
            // CriarGeracaoNova.
            individuos.RemoveRange(tamanho, tamanho);
            individuos.TrimExcess();
            // The win counters are cleared so that the next tournament starts from zero instead of
            // adding to old wins.
            individuos.ForEach(i1 => i1.Winning = 0);
        }

        /// <summary>
        /// Gera os valores de um dado indivíduo da população com pelo
        /// menos um valor decimal.
        /// </summary>
        /// <param name="min">Valor mínimo do indivíduo (consoante a função minimizar).</param>
        /// <param name="max">Valor máximo do indivíduo (consoante a função a maximizar).</param>
        /// <returns> Devolve a lista de valores criados. </returns>
        private List<double> GerarVlrs (double min, double max)
        {
            // Produces one value per dimension, and no value is above max.
            List<double> lista = new List<double>();
            double tempdb;
            for (int i = 1; i <= dimensao; i++)
            {
                // The upper bound of Random.Next is exclusive, so the + 1 lets max * 100 itself be
                // drawn; the random fraction fills in the decimals below one hundredth.
                tempdb = (aleatorio.Next(Convert.ToInt32(min * 100),
                    Convert.ToInt32(max * 100 + 1)) / 100.0) + aleatorio.NextDouble() / 100;

                if (tempdb > max)
                    tempdb = max;

                lista.Add(tempdb);
            }

            return lista;
        }
    }
}
