/*
 * Base for the mutation operators: subclasses implement Mutar, and this class supplies two
 * learning-rate factors and a Gaussian generator that makes values in pairs and caches the second.
 */
using System;

namespace ProgrEvolucionaria
{
    public enum TipoMutacao { Gaussiana, Cauchy, Levy, SinglePoint}

    public abstract class Mutacao
    {
        Random aleatoria = new Random();
        protected Mutacao() { }

        private string nome;
        public int iset = 0;
        /// <summary>
        /// Static, so the cached Gaussian value is shared by every Mutacao instance, while iset,
        /// which marks it as pending, belongs to each instance.
        /// </summary>
        private static double guardar;

        public abstract Individuo Mutar(Individuo i, int tamPop, double vlrmin, double vlrmax,
            double alfa, int ger);

        public string Nome
        {
            get
            {
                return nome;
            }
            set
            {
                nome = value;
            }
        }

        /// <summary>
        /// For u = 100, TauA gives 1/√200 ≈ 0.0707 and TauB gives 1/√20 ≈ 0.224.
        /// </summary>
        public double TauA(int u)
        {
            return (1 / Math.Sqrt(2 * u));
        }

        public double TauB(int u)
        {
            return (1 / Math.Sqrt(2 * Math.Sqrt(u)));
        }

        public double GaussianRand()
        {
            double v1, v2, rsq, fac;

            if (iset == 0)
            {
                do
                {
                    v1 = 2 * aleatoria.NextDouble() - 1;
                    v2 = 2 * aleatoria.NextDouble() - 1;
                    rsq = Math.Pow(v1, 2) + Math.Pow(v2, 2);
                } while (rsq >= 1 || rsq == 0);

                fac = Math.Sqrt(-2 * Math.Log(rsq) / rsq);
                guardar = v1 * fac;
                iset = 1;
                return v2 * fac;
            } else
            {
                iset = 0;
                return guardar;
            }
        }
    }
}
