/*
 * Candidate solution record: the coordinate list evaluated by a test function, a parallel list of
 * per-coordinate mutation step sizes, the stored fitness, a selection win counter and the
 * generation it was created in.
 */
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class Individuo
    {
        private List<double> valores;
        private List<double> desvpad;
        private double fitness;
        /// <summary>
        /// Incremented during selection and reset to 0 afterwards.
        /// </summary>
        private int winning;
        private int geracao;

        /// <summary>
        /// Stores the two lists by reference without copying them, so callers that pass one list to
        /// several individuals share it; fitness stays 0 until assigned.
        /// </summary>
        public Individuo(int ger, List<double> vlrsx, List<double> vlrsdesv)
        {
            winning = 0;
            geracao = ger;
            valores = vlrsx;
            desvpad = vlrsdesv;
        }

        public List<double> Valores
        {
            get
            {
                return valores;
            }
            set
            {
                valores = value;
            }
        }

        public List<double> DesvPad
        {
            get
            {
                return desvpad;
            }
            set
            {
                desvpad = value;
            }
        }

        public double Fitness
        {
            get
            {
                return fitness;
            }
            set
            {
                fitness = value;
            }
        }

        public int Winning
        {
            get
            {
                return winning;
            }
            set
            {
                winning = value;
            }
        }

        public int Geracao
        {
            get
            {
                return geracao;
            }
            set
            {
                geracao = value;
            }
        }
    }
}
