/*
 * Single-point mutation: copies every value and step of the parent, then changes just one randomly
 * chosen coordinate by a Gaussian move, redrawing until it falls inside the bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgrEvolucionaria
{
    public class MutacaoPontoUnico : Mutacao
    {
        Random aleatoria = new Random();

        public MutacaoPontoUnico()
        {
            Nome = "Mutação Ponto Único";
        }

        public override Individuo Mutar(Individuo i, int tamPop, double vlrmin, double vlrmax,
            double alfa, int ger)
        {
            double vlr;
            double novodesv;

            bool dentrolimites = true;

            List<double> valores = new List<double>();

            for (int j = 0; j <= i.Valores.Count - 1; j++)
                valores.Add(i.Valores[j]);

            List<double> desvpads = new List<double>();

            for (int j = 0; j <= i.Valores.Count - 1; j++)
                desvpads.Add(i.DesvPad[j]);

            Individuo novo = new Individuo(ger, valores, desvpads);

            // Next's upper bound is exclusive, so the index is always a valid position.
            int indrandom = aleatoria.Next(0, i.Valores.Count);

            do
            {
                double gerarndn = GaussianRand();

                // A step below 0.0001 is reset to half the range, e.g. 500 for ±500; otherwise it
                // shrinks by exp(-alfa), about 0.364 for alfa = 1.01.
                if (i.DesvPad[indrandom] < 0.0001)
                    novodesv = 0.5 * (vlrmax - vlrmin);
                else
                    novodesv = i.DesvPad[indrandom] * Math.Exp(-alfa);

                // The step depends only on the parent, so retries redraw just the Gaussian value.
                vlr = i.Valores[indrandom] + (novodesv * gerarndn);

                dentrolimites = ((vlr >= vlrmin) && (vlr <= vlrmax));
            } while (!dentrolimites);

            novo.DesvPad[indrandom] = novodesv;
            novo.Valores[indrandom] = vlr;

            return novo;
        }
    }
}
