/*
 * Gaussian mutation: returns a new individual whose coordinates each get a log-normally adapted
 * step size and a Gaussian move, redrawn until inside [vlrmin, vlrmax].
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class MutacaoGaussiana : Mutacao
    {
        public MutacaoGaussiana()
        {
            Nome = "Mutação Gaussiana";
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
            double rndpgaussiano;

            // Drawn once per call and shared by every coordinate; iset is cleared so the following
            // draws begin a new pair.
            double denovo = GaussianRand();
            iset = 0;

            for (int j = 0; j < i.Valores.Count; j++)
            {
                do
                {
                    // The same draw feeds both the step update and the value offset, so a large
                    // positive draw both enlarges the step and pushes the value up.
                    rndpgaussiano = GaussianRand();
                    novodesv = i.DesvPad[j] * Math.Exp(TauA(tamPop) * denovo + TauB(tamPop) * rndpgaussiano);

                    if (novodesv < 0.0001)
                        novodesv = 0.0001;

                    vlr = i.Valores[j] + (novodesv * rndpgaussiano);

                    dentrolimites = ((vlr >= vlrmin) && (vlr <= vlrmax));
                } while (!dentrolimites);

                novo.DesvPad[j] = novodesv;
                novo.Valores[j] = vlr;
            }

            return novo;
        }
    }
}
