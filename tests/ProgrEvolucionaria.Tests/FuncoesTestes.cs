/*
 * Checks benchmark objective functions. Each is built by reflection with the single argument 1.0
 * and evaluated at its known minimizing point, stretched to the function's recommended dimension,
 * and the result must fall within a tolerance of the known minimum. A second theory checks that
 * the step function treats each coordinate separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ProgrEvolucionaria.Tests
{
    public class FuncoesTestes
    {
        /// <summary>
        /// The point is repeated over the function's recommended dimension.
        /// </summary>
        [Theory]
        [InlineData(typeof(FuncaoSphereModel), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoRastrign), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoAckley), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoGriewank), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoSchwefelProblem), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoStep), 0, 1e-9, 0.0)]
        [InlineData(typeof(FuncaoRosenbrock), 0, 1e-9, 1.0)]
        [InlineData(typeof(FuncaoSchwefelGen), -418.9829 * 30, 1e-2, -420.9687)]
        [InlineData(typeof(FuncaoGoldsteinPrice), 3, 1e-9, 0.0, -1.0)]
        [InlineData(typeof(Funcao6HumpCamelBack), -1.0316, 1e-4, 0.0898, -0.7126)]
        [InlineData(typeof(FuncaoHartman2), -3.3224, 1e-4, 0.20169, 0.150011, 0.476874, 0.275332, 0.311652, 0.6573)]
        [InlineData(typeof(FuncaoKowalik), 0.000307, 1e-6, 0.1928, 0.1908, 0.1231, 0.1358)]
        [InlineData(typeof(FuncaoShekelFoxholes), 0.998, 1e-3, -32.0, -32.0)]
        [InlineData(typeof(FuncaoQuarticNoise), 0.5, 0.5, 0.0)]
        public void MinimoConhecido(Type tipo, double esperado, double tolerancia, params double[] ponto)
        {
            FuncaoTeste funcao = (FuncaoTeste)Activator.CreateInstance(tipo, 1.0);
            // Coordinates cycle through the given point with j % ponto.Length; a two-value point
            // (0.0, -1.0) filling four dimensions becomes [0.0, -1.0, 0.0, -1.0].
            List<double> valores = Enumerable.Range(0, funcao.DimensaoRecom)
                .Select(j => ponto[j % ponto.Length]).ToList();

            // Both bounds are inclusive, so a result exactly at esperado ± tolerancia passes.
            Assert.InRange(funcao.Resultado(valores), esperado - tolerancia, esperado + tolerancia);
        }

        [Theory]
        [InlineData(1, 2.0)]
        [InlineData(1, -2.0)]
        [InlineData(1.09, 0.3, 0.7)]
        [InlineData(1.09, 0.7, 0.3)]
        public void StepArredondaCadaCoordenada(double esperado, params double[] valores)
        {
            // Compares to 9 decimal places; swapping 0.3 and 0.7 must give the same 1.09, so the
            // result cannot depend on coordinate position.
            Assert.Equal(esperado, new FuncaoStep(1).Resultado(valores.ToList()), 9);
        }
    }
}
