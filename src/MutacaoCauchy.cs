/*
 * Cauchy mutation: builds a fresh individual of the same length and, per coordinate, adapts the
 * step size with a log-normal factor and moves the value by the step times a Cauchy draw, retrying
 * until it lies in bounds.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class MutacaoCauchy : Mutacao
    {
        Random aleatoria = new Random();

        public MutacaoCauchy()
        {
            Nome = "Mutação Cauchy";
        }

        public override Individuo Mutar(Individuo i, int tamPop, double vlrmin, double vlrmax,
            double alfa, int ger)
        {
            double vlr;
            double novodesv;

            bool dentrolimites = true;

            List<double> valores = new List<double>();

            for (int j = 1; j <= i.Valores.Count; j++)
                valores.Add(0);

            List<double> desvpads = new List<double>();

            for (int j = 1; j <= i.Valores.Count; j++)
                desvpads.Add(0);

            Individuo novo = new Individuo(ger, valores, desvpads);
            double rndpcauchy, gerarndn;

            // One Gaussian value is shared by all coordinates of this call; clearing iset discards
            // its cached partner so the per-coordinate draws start a new pair.
            double denovo = GaussianRand();
            iset = 0;

            for (int j = 0; j < i.Valores.Count; j++)
            {
                do
                {
                    rndpcauchy = CauchyRand(0, 1);

                    gerarndn = GaussianRand();
                    novodesv = i.DesvPad[j] * Math.Exp(TauA(tamPop) * denovo + TauB(tamPop) * gerarndn);

                    // Steps are floored at 0.0001, so a coordinate always keeps a nonzero step.
                    if (novodesv < 0.0001)
                        novodesv = 0.0001;

                    vlr = i.Valores[j] + (novodesv * rndpcauchy);

                    // An out-of-range value redraws both the Cauchy sample and the step, so the
                    // saved step is the one that produced the accepted value.
                    dentrolimites = ((vlr >= vlrmin) && (vlr <= vlrmax));
                } while (!dentrolimites);

                novo.DesvPad[j] = novodesv;
                novo.Valores[j] = vlr;
            }

            return novo;
        }

        /// <summary>
        /// Picks a uniform point in the right half of the unit disc and returns the ratio y/p,
        /// scaled and shifted.
        /// </summary>
        private double CauchyRand(double median, double scale)
        {
            double p;
            double y;

            do
            {
                p = aleatoria.NextDouble();
                y = 2.0 * aleatoria.NextDouble() - 1.0;
            } while (p * p + y * y >= 1.0);

            return (y / p) * scale + median;
        }
    }
}
