/*
 * Lévy-style mutation: the same loop as the other operators, but each coordinate moves by the
 * adapted step times a stable random variate shaped by the Beta given to the constructor.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    public class MutacaoLevy : Mutacao
    {
        Random aleatoria = new Random();
        /// <summary>
        /// Passed to LevyRand as its alpha for every draw.
        /// </summary>
        double Beta;

        public MutacaoLevy(double beta)
        {
            Nome = "Mutação Lévy";
            Beta = beta;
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
            double rndplevy, gerarndn;

            double denovo = GaussianRand();
            iset = 0;

            for (int j = 0; j < i.Valores.Count; j++)
            {
                do
                {
                    rndplevy = LevyRand(0, Beta);

                    gerarndn = GaussianRand();
                    novodesv = i.DesvPad[j] * Math.Exp(TauA(tamPop) * denovo + TauB(tamPop) * gerarndn);

                    if (novodesv < 0.0001)
                        novodesv = 0.0001;

                    vlr = i.Valores[j] + (novodesv * rndplevy);

                    dentrolimites = ((vlr >= vlrmin) && (vlr <= vlrmax));
                } while (!dentrolimites);

                novo.DesvPad[j] = novodesv;
                novo.Valores[j] = vlr;
            }

            return novo;
        }

        private double LevyRand(double median, double alpha)
        {
            double u, v, w;

            do
            {
                w = aleatoria.NextDouble();
            } while (w == 0);

            // NextDouble is below 1 and 0 was rejected, so w lies strictly inside (-π/2, π/2) and
            // Cos(w) is positive.
            w = Math.PI * (w - 0.5);
            double z;
            do
            {
                z = RandomExponential(1);
            } while (z == 0);

            // With alpha = 1, u is Sin(w)/Cos(w) = tan(w) and the exponent of v is 0, so v is 1
            // and the sample is tan(w), a Cauchy draw.
            u = Math.Sin(alpha * w) / Math.Pow(Math.Cos(w), 1 / alpha);
            v = Math.Pow(Math.Cos((1 - alpha) * w) / z, (1 - alpha) / alpha);
            
            return u * v;
        }

        /// <summary>
        /// Inverse-transform exponential draw: -mu·ln(u) with u in (0, 1), so the result is
        /// positive; mu = 1 gives mean 1.
        /// </summary>
        private double RandomExponential(int mu)
        {
            double u;

            do
            {
                u = aleatoria.NextDouble();
            } while (u == 0);

            return -mu * Math.Log(u);
        }
    }
}
