/*
 * Applies each mutation operator 50 times to a parent sitting on the search bounds. Each child
 * must stay in range, change exactly the expected number of coordinates and carry the generation
 * passed in, and the parent's lists must stay untouched. A separate test samples GaussianRand for
 * mean 0 and variance 1.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ProgrEvolucionaria.Tests
{
    public class MutacoesTestes
    {
        /// <summary>
        /// The int is how many of the four coordinates must differ from the parent: all four for
        /// the distribution-based operators, one for MutacaoPontoUnico.
        /// </summary>
        public static TheoryData<Mutacao, int> Operadores => new TheoryData<Mutacao, int>
        {
            { new MutacaoGaussiana(), 4 },
            { new MutacaoCauchy(), 4 },
            { new MutacaoLevy(1.5), 4 },
            { new MutacaoPontoUnico(), 1 },
        };

        /// <summary>
        /// The parent sits on both bounds, so half of all moves would leave [min, max].
        /// </summary>
        [Theory]
        [MemberData(nameof(Operadores))]
        public void FilhoFicaNosLimitesSemMudarOPai(Mutacao mutacao, int alteradas)
        {
            List<double> valores = new List<double> { -5.12, 5.12, -5.12, 5.12 };
            List<double> desvpads = new List<double> { 1, 1, 1, 1 };
            Individuo pai = new Individuo(1, valores.ToList(), desvpads.ToList());

            for (int n = 0; n < 50; n++)
            {
                Individuo filho = mutacao.Mutar(pai, 100, -5.12, 5.12, 1.01, 7);

                Assert.All(filho.Valores, v => Assert.InRange(v, -5.12, 5.12));
                // Uses exact inequality, so a coordinate that ends back on its starting bound
                // counts as unchanged and makes this count fail.
                Assert.Equal(alteradas, Enumerable.Range(0, 4).Count(j => filho.Valores[j] != valores[j]));
                Assert.Equal(7, filho.Geracao);
            }

            Assert.Equal(valores, pai.Valores);
            Assert.Equal(desvpads, pai.DesvPad);
        }

        [Fact]
        public void GaussianRandTemMedia0EVariancia1()
        {
            Mutacao mutacao = new MutacaoGaussiana();
            // With 100000 samples the mean's standard error is about 1/sqrt(100000) ≈ 0.0032, so
            // ±0.05 leaves a wide margin.
            List<double> amostra = Enumerable.Range(0, 100000).Select(n => mutacao.GaussianRand()).ToList();
            double media = amostra.Average();

            Assert.InRange(media, -0.05, 0.05);
            // Population variance taken about the sample mean, not about 0.
            Assert.InRange(amostra.Average(x => (x - media) * (x - media)), 0.9, 1.1);
        }
    }
}
