/*
 * Evaluates a formula by recursive descent. Calculate strips the spaces and commas, and then Suma,
 * Producto, Potencia, Unario and Primario each parse one level of precedence and call the next,
 * all moving the shared cursor pos through texto. Sums and products fold from left to right, ^
 * nests to the right, and a '(' starts again at Suma. Leftover text, a missing ')' or a missing
 * number raises FormatException.
 */
using System;
using System.Globalization;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Evaluates the arithmetic price formulas of the price lists: numbers with '.' as decimal
    /// point (',' thousands separators, as the forms format amounts, are skipped), + - * / ^,
    /// unary signs and parentheses.
    /// </summary>
    public class MathParser
    {
        /// <summary>
        /// texto and pos hold the state of a single call, and Calculate resets both, so calls on
        /// one instance must not overlap.
        /// </summary>
        private string texto;
        private int pos;

        public double Calculate(string expresion)
        {
            texto = (expresion ?? "").Replace(" ", "").Replace(",", "");
            pos = 0;
            double valor = Suma();
            if (pos < texto.Length)
            {
                // The message quotes the formula as passed, but the character comes from the
                // stripped text. Null or empty input fails earlier, in Primario, at position 0.
                throw new FormatException("Caracter inesperado '" + texto[pos] + "' en la formula " + expresion);
            }
            return valor;
        }

        private double Suma()
        {
            double valor = Producto();
            while (pos < texto.Length && (texto[pos] == '+' || texto[pos] == '-'))
            {
                char op = texto[pos++];
                double derecho = Producto();
                valor = op == '+' ? valor + derecho : valor - derecho;
            }
            return valor;
        }

        private double Producto()
        {
            double valor = Potencia();
            while (pos < texto.Length && (texto[pos] == '*' || texto[pos] == '/'))
            {
                char op = texto[pos++];
                double derecho = Potencia();
                // This is double division, so a zero divisor gives Infinity or NaN instead of an
                // exception.
                valor = op == '*' ? valor * derecho : valor / derecho;
            }
            return valor;
        }

        /// <summary>
        /// Recursing into itself makes ^ right-associative: 2^3^2 = 2^9 = 512. Because the base
        /// comes from Unario, -2^2 is (-2)^2 = 4, and 2^-1 is 0.5.
        /// </summary>
        private double Potencia()
        {
            double valor = Unario();
            if (pos < texto.Length && texto[pos] == '^')
            {
                pos++;
                valor = Math.Pow(valor, Potencia());
            }
            return valor;
        }

        private double Unario()
        {
            if (pos < texto.Length && (texto[pos] == '-' || texto[pos] == '+'))
            {
                char op = texto[pos++];
                double v = Unario();
                return op == '-' ? -v : v;
            }
            return Primario();
        }

        private double Primario()
        {
            if (pos < texto.Length && texto[pos] == '(')
            {
                pos++;
                double valor = Suma();
                if (pos >= texto.Length || texto[pos] != ')')
                {
                    throw new FormatException("Falta ')' en la formula " + texto);
                }
                pos++;
                return valor;
            }
            int inicio = pos;
            while (pos < texto.Length && (char.IsDigit(texto[pos]) || texto[pos] == '.'))
            {
                pos++;
            }
            if (inicio == pos)
            {
                throw new FormatException("Se esperaba un numero en la posicion " + pos + " de la formula " + texto);
            }
            // Digits and dots are taken greedily, so "1.2.3" or a lone "." reaches double.Parse
            // and throws FormatException there.
            return double.Parse(texto.Substring(inicio, pos - inicio), CultureInfo.InvariantCulture);
        }
    }
}
