/*
 * Checks the display strings DocBancarioDTO derives from its raw fields: the year-month
 * competence, the document status text, the due date and the net value. It also checks that
 * reading them leaves the thread culture unchanged. Both current cultures are saved first and
 * restored in finally, so a failing assertion cannot pass a changed culture on to other tests.
 */
using System;
using System.Globalization;
using System.Threading;
using Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class BancoTests
    {
        [Fact]
        public void J21_DocumentosBancarios()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            CultureInfo culturaInterfaz = Thread.CurrentThread.CurrentUICulture;
            try
            {
                DocBancarioDTO abierto = new DocBancarioDTO { CompFinanceira = 202403, SituacaoDocumento = 1, DataVencimento = new DateTime(2024, 4, 10), ValorLiquido = 1234.5m };
                DocBancarioDTO financiado = new DocBancarioDTO { CompFinanceira = 202512, SituacaoDocumento = 8 };

                // CompFinanceira is a yyyyMM number shown as MM-yyyy, so 202403 gives 03-2024. A
                // four-digit 2024 and the default 0, both checked below, give an empty string.
                Assert.Equal("03-2024", abierto.CompFinanceiraString);
                Assert.Equal("12-2025", financiado.CompFinanceiraString);
                Assert.Equal("Aberto", abierto.SituacaoDocumentoDescricao);
                Assert.Equal("Financiado Parcialmente Quitado", financiado.SituacaoDocumentoDescricao);
                Assert.Equal("", new DocBancarioDTO { SituacaoDocumento = 9 }.SituacaoDocumentoDescricao);
                Assert.Equal("10/04/2024", abierto.DataVencimentoString);
                // Some culture data put a non-breaking space after the currency symbol, so it is
                // turned into a plain space before the comparison.
                Assert.Equal("R$ 1.234,50", abierto.ValorLiquidoString.Replace('\u00a0', ' '));
                Assert.Equal(cultura, Thread.CurrentThread.CurrentCulture);
                Assert.Equal("", new DocBancarioDTO().CompFinanceiraString);
                Assert.Equal("", new DocBancarioDTO { CompFinanceira = 2024 }.CompFinanceiraString);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
                Thread.CurrentThread.CurrentUICulture = culturaInterfaz;
            }
        }
    }
}
