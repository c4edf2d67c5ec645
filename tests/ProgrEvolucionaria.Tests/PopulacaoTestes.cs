/*
 * Drives Populacao through its cycle. Construction fills Tamanho individuals inside the function's
 * bounds with fitness already computed. CriarGeracaoNova then appends as many children again,
 * marked generation 2. Selecionar cuts back to Tamanho, keeping the lowest-fitness individual and
 * leaving Winning at 0. Further tests check how widely initial values spread and that repeated
 * cycles improve on Shekel foxholes.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ProgrEvolucionaria.Tests
{
    public class PopulacaoTestes
    {
        [Fact]
        public void GeracaoCriaFilhosESelecionaOsMelhores()
        {
            FuncaoTeste funcao = new FuncaoSphereModel(1);
            Populacao p = new Populacao(20, 10, 10, 5, new MutacaoGaussiana(), -100, 100, funcao);

            Assert.Equal(p.Tamanho, p.Individuos.Count);
            Assert.All(p.Individuos, i =>
            {
                Assert.All(i.Valores, v => Assert.InRange(v, funcao.VlrXmin, funcao.VlrXmax));
                Assert.Equal(funcao.Resultado(i.Valores), i.Fitness);
            });

            // Must run before Selecionar: the count doubles here and returns to Tamanho only after
            // selection.
            p.CriarGeracaoNova();

            Assert.Equal(2 * p.Tamanho, p.Individuos.Count);
            // Children are appended after the first Tamanho entries, so Skip isolates them.
            Assert.All(p.Individuos.Skip(p.Tamanho), i =>
            {
                Assert.Equal(2, i.Geracao);
                Assert.Equal(funcao.Resultado(i.Valores), i.Fitness);
            });

            // The best is captured before selection; lower fitness is better, matching the
            // ascending order.
            Individuo melhor = p.Individuos.OrderBy(i => i.Fitness).First();
            p.Selecionar();

            Assert.Equal(p.Tamanho, p.Individuos.Count);
            Assert.Contains(melhor, p.Individuos);
            Assert.All(p.Individuos, i => Assert.Equal(0, i.Winning));
        }

        [Fact]
        public void ValoresIniciaisCobremOIntervalo()
        {
            List<double> valores = new Populacao(100, 1, 10, 30, new MutacaoGaussiana(), -5.12, 5.12,
                new FuncaoRastrign(1)).Individuos.SelectMany(i => i.Valores).ToList();

            // A value below -5 shows the lower end of the range is actually reached.
            Assert.True(valores.Min() < -5);
            // Fewer than 1% of values may equal 5.12 exactly, which rejects values piling up on
            // the upper bound.
            Assert.True(valores.Count(v => v == 5.12) < valores.Count / 100);
        }

        [Fact]
        public void ShekelFoxholesSaiDoPlanalto()
        {
            Populacao p = new Populacao(100, 100, 10, 2, new MutacaoGaussiana(), -65.536, 65.536,
                new FuncaoShekelFoxholes(1));

            // Each iteration creates children and then selects, the order the population needs.
            for (int i = 1; i < p.GeracaoFinal; i++)
            {
                p.CriarGeracaoNova();
                p.Selecionar();
            }

            // At least one individual must end with fitness below 500.
            Assert.True(p.Individuos.Min(i => i.Fitness) < 500);
        }
    }
}
