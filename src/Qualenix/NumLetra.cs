/*
 * Parses the amount as an invariant-culture decimal, drops its sign and rounds it to cents. The
 * recursive Escribir writes the whole part in words, and the cents stay as digits over 100.
 * Escribir splits off millions, then thousands, then hundreds, and reads the rest from the
 * Unidades and Decenas tables.
 */
using System;
using System.Globalization;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Writes an amount in Spanish words for the printed documents, e.g. "1234.5" with "COP"
    /// gives "MIL DOSCIENTOS TREINTA Y CUATRO COP CON 50/100".
    /// </summary>
    public class NumLetra
    {
        private static readonly string[] Unidades = { "", "UN", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE", "DIEZ",
            "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISEIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE", "VEINTE",
            "VEINTIUN", "VEINTIDOS", "VEINTITRES", "VEINTICUATRO", "VEINTICINCO", "VEINTISEIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE" };
        private static readonly string[] Decenas = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };
        private static readonly string[] Centenas = { "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS", "SEISCIENTOS", "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS" };

        public string Convertir(string numero, bool mayusculas, string moneda)
        {
            decimal valor = decimal.Parse(numero.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // Math.Round on a decimal rounds half to even, so 0.125 becomes 0.12 and 0.135 becomes
            // 0.14. The sign is lost, so -5 reads the same as 5.
            valor = Math.Round(Math.Abs(valor), 2);
            // A whole part above long.MaxValue makes this cast throw OverflowException.
            long entero = (long)Math.Truncate(valor);
            int centavos = (int)((valor - entero) * 100);
            string letras = (entero == 0 ? "CERO" : Escribir(entero)) + " " + moneda + " CON " + centavos.ToString("00") + "/100";
            // ToLower uses the current culture and also lowers the currency code.
            return mayusculas ? letras : letras.ToLower();
        }

        private static string Escribir(long n)
        {
            if (n >= 1000000)
            {
                long millones = n / 1000000;
                // For 2,500,000, millones is 2, which gives DOS MILLONES, and the remainder 500000
                // adds QUINIENTOS MIL.
                string texto = millones == 1 ? "UN MILLON" : Escribir(millones) + " MILLONES";
                return n % 1000000 == 0 ? texto : texto + " " + Escribir(n % 1000000);
            }
            if (n >= 1000)
            {
                long miles = n / 1000;
                string texto = miles == 1 ? "MIL" : Escribir(miles) + " MIL";
                return n % 1000 == 0 ? texto : texto + " " + Escribir(n % 1000);
            }
            if (n >= 100)
            {
                // Exactly 100 is CIEN, while 101 to 199 use CIENTO, so 101 gives CIENTO UN.
                if (n == 100) return "CIEN";
                return n % 100 == 0 ? Centenas[n / 100] : Centenas[n / 100] + " " + Escribir(n % 100);
            }
            // Below 30, Unidades holds every word, including the fused VEINTI forms. From 30 up, a
            // Decenas word is joined with Y, so 45 gives CUARENTA Y CINCO.
            if (n < 30) return Unidades[n];
            return n % 10 == 0 ? Decenas[n / 10] : Decenas[n / 10] + " Y " + Unidades[n % 10];
        }
    }
}
