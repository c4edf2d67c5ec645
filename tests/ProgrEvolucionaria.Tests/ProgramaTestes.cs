/*
 * Runs the program's entry point with no arguments while capturing console output. It then checks
 * that the last two non-empty lines report the initial and final best fitness, and that the final
 * value is not greater than the initial one.
 */
using System;
using System.IO;
using Xunit;

namespace ProgrEvolucionaria.Tests
{
    public class ProgramaTestes
    {
        [Fact]
        public void ExecucaoTerminaComMelhorFitnessInicialEFinal()
        {
            TextWriter original = Console.Out;
            StringWriter saida = new StringWriter();
            Console.SetOut(saida);
            try
            {
                // The object[] wraps an empty string array, matching a Main(string[]) parameter.
                typeof(Populacao).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring inside finally keeps a failing run from leaving Console redirected for
                // later tests.
                Console.SetOut(original);
            }

            // RemoveEmptyEntries drops the trailing blank from the final newline, so the last two
            // entries are the report lines.
            string[] linhas = saida.ToString().Split(Environment.NewLine,
                StringSplitOptions.RemoveEmptyEntries);
            string inicial = linhas[linhas.Length - 2];
            string final = linhas[linhas.Length - 1];

            Assert.StartsWith("Melhor fitness inicial: ", inicial);
            Assert.StartsWith("Melhor fitness final: ", final);
            Assert.True(double.Parse(final.Substring("Melhor fitness final: ".Length))
                <= double.Parse(inicial.Substring("Melhor fitness inicial: ".Length)));
        }
    }
}
