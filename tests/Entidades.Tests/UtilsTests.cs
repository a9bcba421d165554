/*
 * Pins the Spanish spelled-out output of Utils.NumeroLiteral and Utils.MontoLiteral. NumeroLiteral
 * writes the integer part in lower case and drops any fraction. MontoLiteral writes a capitalized
 * amount followed by cents as NN/100 and a trailing space. Both return an empty string for zero,
 * and MontoLiteral does so for negatives too.
 */
using Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class UtilsTests
    {
        [Fact]
        public void J16_MontosEnLetras()
        {
            // 125.50 becomes "Ciento veinticinco", then "con 50/100 " with the trailing space
            // kept.
            Assert.Equal("Ciento veinticinco con 50/100 ", Utils.MontoLiteral(125.50m));
            Assert.Equal("dos mil diecisiete", Utils.NumeroLiteral(2017m));
            Assert.Equal("", Utils.MontoLiteral(0m));
            Assert.Equal("", Utils.NumeroLiteral(0m));
        }

        [Theory]
        [InlineData(100, "cien")]
        [InlineData(101, "ciento un")]
        [InlineData(20, "veinte")]
        [InlineData(29, "veintinueve")]
        [InlineData(30, "treinta")]
        [InlineData(31, "treinta y un")]
        [InlineData(16, "dieciseis")]
        [InlineData(15, "quince")]
        [InlineData(99.99, "noventa y nueve")]
        [InlineData(1000000, "un millon")]
        [InlineData(2500000, "dos millones quinientos mil")]
        [InlineData(345678, "trescientos cuarenta y cinco mil seiscientos setenta y ocho")]
        public void NumeroLiteral_EscribeLasPalabras(decimal numero, string palabras)
        {
            Assert.Equal(palabras, Utils.NumeroLiteral(numero));
        }

        [Theory]
        [InlineData(0.75, "75/100 Centavos")]
        [InlineData(20, "Veinte con 00/100 ")]
        [InlineData(1.995, "Dos con 00/100 ")]
        [InlineData(-5, "")]
        public void MontoLiteral_CentavosYMontosRedondos(decimal monto, string texto)
        {
            Assert.Equal(texto, Utils.MontoLiteral(monto));
        }
    }
}
