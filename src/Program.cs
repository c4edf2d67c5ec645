/*
 * Runs one experiment: 100 individuals in 30 dimensions with Gaussian mutation on the generalized
 * Schwefel function, initial step 1 and 10 comparisons per selection, then prints the best fitness
 * before and after.
 */
using System;

namespace ProgrEvolucionaria
{
    class Program
    {
        static void Main(string[] args)
        {
            Populacao p;
            double melhorFitness = 10000;
            // Populacao does not store the -5.12 and 5.12 arguments; initial values and mutation
            // use the function's own ±500 bounds.
            p = new Populacao(100, 5000, 10, 30, new MutacaoGaussiana(),-5.12, 5.12,
                new FuncaoSchwefelGen(1));
           
            p.Individuos.ForEach(i1 =>
            {
                if (i1.Fitness < melhorFitness)
                    melhorFitness = i1.Fitness;
            });

            // Generation 1 is the initial population, so the loop runs GeracaoFinal - 1 = 4999
            // times.
            for (int i = 1; i < p.GeracaoFinal; i++)
            {
                p.CriarGeracaoNova();
                p.Selecionar();
                Console.Clear();
                Console.Write(i);
            }

            // Ascending sort puts the lowest fitness first, the best for this minimizing search.
            p.Individuos.Sort((i1, i2) => i1.Fitness.CompareTo(i2.Fitness));
            Console.WriteLine();
            Console.WriteLine("Melhor fitness inicial: " + melhorFitness);
            Console.WriteLine("Melhor fitness final: " + p.Individuos[0].Fitness);
        }
    }
}
