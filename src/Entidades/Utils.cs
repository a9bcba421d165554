/*
 * Turns decimal amounts into Spanish words. MontoLiteral rounds to cents, has NumeroLiteral spell
 * the whole part, then appends the cents as a fraction over 100. NumeroLiteral breaks the integer
 * into millions, thousands, hundreds, tens and units, calling itself to spell how many millions or
 * thousands there are. Both methods are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Entidades
{
    public class Utils
    {
        public Utils() { }

        /// <summary>
        /// Zero or negative amounts return an empty string, and amounts under one give only cents,
        /// so 0.50 becomes "50/100 Centavos".
        /// </summary>
        public static string MontoLiteral(decimal Monto)
        {
            decimal Centavos = new decimal();
            string Literal = "";
            // Rounding the whole amount first lets 1.995 carry into "Dos con 00/100" instead of
            // "Un con 100/100".
            Monto = Math.Round(Monto, 2);
            if (Monto > decimal.Zero)
            {
                // Example: 1250.50 spells 1250 as "mil doscientos cincuenta", finds 0.50 left
                // over, and returns "Mil doscientos cincuenta con 50/100 " with a trailing space.
                if (Monto >= decimal.One)
                {
                    Literal = NumeroLiteral(Monto);
                    // Floor strips the whole part, so only the fraction is left for the cents.
                    Centavos = Math.Round(Monto - Math.Floor(Monto), 2);
                    if (Centavos > decimal.Zero)
                    {
                        // Scale the fraction to whole cents, 0.50 to 50, before printing it over
                        // 100.
                        Centavos = Math.Floor(Centavos * 100);
                        // Only the first character is upper-cased; the remaining words stay
                        // lower-case.
                        Literal = Literal[0].ToString().ToUpper() + Literal.Substring(1, Literal.Length - 1);
                        Literal = Literal + " con " + Centavos.ToString() + "/100 ";
                        Centavos = Centavos * decimal.One / 100;
                    }
                    else if (Literal[0].ToString().ToUpper() != "0")
                    {
                        // A whole amount such as 3 still gets the " con 00/100 " ending.
                        Literal = Literal[0].ToString().ToUpper() + Literal.Substring(1, Literal.Length - 1);
                        Literal = Literal +  " con 00/100 ";
                    }
                    else
                    {
                        Literal = "0";
                    }
                }
                else
                {
                    Literal = Math.Floor(Monto * 100).ToString() + "/100 Centavos";
                }
            }
            return Literal;
        }

        /// <summary>
        /// Spells the integer part in lower-case Spanish; Math.Floor drops any fraction, and zero
        /// or negative input gives an empty string. A value outside the long range makes
        /// Convert.ToInt64 throw OverflowException.
        /// </summary>
        public static string NumeroLiteral(decimal Numero)
        {
            List<string> Unidad = new List<string>() { "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez", "once", "doce", "trece", "catorce", "quince"};
            List<string> Decena = new List<string>() { "dieci", "veint", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
            List<string> Centena = new List<string>() { "ciento ", "doscientos ", "trescientos ", "cuatrocientos ", "quinientos ", "seiscientos ", "setecientos ", "ochocientos ", "novecientos " };
            List<string> Plural = new List<string>() { " mil ", " millones " };
            long Entero = System.Convert.ToInt64(Math.Floor(Numero));
            StringBuilder sb = new StringBuilder();
            long Num = 0;
            string Agregar = "";
            // Each pass removes the largest group still present and appends its words, so the text
            // runs from millions down to units.
            while (Entero > 0)
            {
                if (Entero >= 1000000)
                {
                    // The count of millions is spelled by a recursive call, so 3500000 appends
                    // "tres millones " and leaves 500000 for the thousands branch.
                    Num = Entero / 1000000;
                    Entero = Entero % 1000000;
                    if (Num == 1)
                    {
                        sb.Append("un millon ");
                    }
                    else
                    {
                        sb.Append(NumeroLiteral(Num) + Plural[1]);
                    }
                }
                else if (Entero >= 1000)
                {
                    Num = Entero / 1000;
                    Entero = Entero % 1000;
                    if (Num == 1)
                    {
                        sb.Append("mil ");
                    }
                    else
                    {
                        sb.Append(NumeroLiteral(Num) + Plural[0]);
                    }
                }
                else if (Entero >= 100)
                {
                    // Exactly 100 gives "cien"; otherwise the Centena entry with its trailing
                    // space is used, so 120 becomes "ciento " and then "veinte".
                    Num = Entero / 100;
                    Entero %= 100;
                    if ((Num == 1) & (Entero == 0))
                    {
                        sb.Append("cien");
                    }
                    else
                    {
                        sb.Append(Centena[System.Convert.ToInt32(Num - 1)]);
                    }
                }
                else if (Entero > 15)
                {
                    // For 16 to 99, 20 to 29 attach "e" or "i" to "veint", 31 to 99 with a nonzero
                    // unit use " y ", and round tens and 16 to 19 add nothing.
                    if (Entero >= 20 & Entero < 30)
                    {
                        Agregar = Entero % 10 == 0 ? "e" : "i";
                    }
                    else if (Entero % 10 != 0 & Entero > 30)
                    {
                        Agregar = " y ";
                    }
                    else
                    {
                        Agregar = "";
                    }
                    // Example: 35 appends "treinta y " and leaves 5, which the next pass spells as
                    // "cinco".
                    Num = Entero / 10;
                    Entero %= 10;
                    sb.Append(Decena[System.Convert.ToInt32(Num - 1)] + Agregar);
                }
                else
                {
                    // Values 1 to 15 are read straight from Unidad by index, which ends the loop.
                    sb.Append(Unidad[System.Convert.ToInt32(Entero - 1)]);
                    Entero = 0;
                }
            }
            // Trim removes the trailing space left by group words such as "mil " or "ciento ".
            return sb.ToString().Trim();
        }
    }
}
