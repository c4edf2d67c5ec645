/*
 * Six-hump camel back test function: the constructor sets a ±5 box, two dimensions, 100
 * generations and alpha 1.01, and Resultado evaluates its two-variable polynomial.
 */
using System;
using System.Collections.Generic;

namespace ProgrEvolucionaria
{
    /// <summary>
    /// Representa a função objetiva Six-Hump Camel Back.
    /// </summary>
    public class Funcao6HumpCamelBack : FuncaoTeste
    {
        public Funcao6HumpCamelBack(double desvpad) : base(desvpad)
        {
            VlrXmin = -5.0;
            VlrXmax = 5.0;
            DimensaoRecom = 2;
            GeracoesRecom = 100;
            AlfaParam = 1.01;
        }

        public override double Resultado(List<double> valores)
        {
            // Reads only indexes 0 and 1, so a shorter list throws; at (0, 0) every term is zero
            // and the result is 0.
            return 4 * Math.Pow(valores[0], 2)
                - 2.1 * Math.Pow(valores[0], 4)
                + Math.Pow(valores[0], 6) / 3
                + valores[0] * valores[1]
                - 4 * Math.Pow(valores[1], 2)
                + 4 * Math.Pow(valores[1], 4);
        }
    }
}
