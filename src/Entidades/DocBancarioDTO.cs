/*
 * Holds one bank document's stored values and adds read-only string properties that turn them into
 * display text: CompFinanceira as MM-yyyy, the due date and net value in pt-BR format, and the
 * status code as a Portuguese label. The derived properties have no backing fields, so they are
 * recomputed on every read from whatever the plain properties hold at that moment.
 */
using System;

namespace Entidades
{
    /// <summary>
    /// Análogo à entidade DocBancario, porém no nível de serviço, como um DTO, com as regras de apresentação embutidas.
    /// </summary>
    [Serializable]
    public class DocBancarioDTO
    {
        private int id = 0;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int compFinanceira = 0;

        public int CompFinanceira
        {
            get { return compFinanceira; }
            set { compFinanceira = value; }
        }

        /// <summary>
        /// Reorders yyyyMM into MM-yyyy, for example 202403 gives "03-2024". A value with fewer
        /// than six digits, including the default zero, gives an empty string.
        /// </summary>
        public string CompFinanceiraString
        {
            get
            {
                // Only the digit count is checked; characters 0 to 3 are read as the year and 4 to
                // 5 as the month, so any digits after the sixth do not appear in the result.
                if (CompFinanceira.ToString().Length < 6)
                    return "";
                return CompFinanceira.ToString().Substring(4, 2) + "-" + CompFinanceira.ToString().Substring(0, 4);
            }
        }
                
        /// <summary>
        /// Defaults to DateTime.MinValue, so an unset date still formats through
        /// DataVencimentoString, giving "01/01/0001" in the pt-BR short date pattern.
        /// </summary>
        private DateTime dataVencimento = DateTime.MinValue;

        public DateTime DataVencimento
        {
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        public string DataVencimentoString
        {
            get
            {
                // Formats with pt-BR and leaves the calling thread's culture as it was.
                return DataVencimento.ToString("d", new System.Globalization.CultureInfo("pt-BR"));
            }
        }
               
        /// <summary>
        /// Zero by default, and SituacaoDocumentoDescricao maps zero to an empty string.
        /// </summary>
        private short situacaoDocumento = 0;

        public short SituacaoDocumento
        {
            get { return situacaoDocumento; }
            set { situacaoDocumento = value; }
        }

        public string SituacaoDocumentoDescricao
        {
            get
            {
                // Codes 1 through 8 map to fixed Portuguese labels, for example 2 gives "Quitado"
                // and 6 gives "Financiado Aberto"; zero, negatives and anything above 8 fall to
                // default and return an empty string.
                switch (this.SituacaoDocumento)
                {
                    case 1:
                        return "Aberto";
                    case 2:
                        return "Quitado";
                    case 3:
                        return "Parcialmente Quitado";
                    case 4:
                        return "Cancelado";
                    case 5:
                        return "Agrupado";
                    case 6:
                        return "Financiado Aberto";
                    case 7:
                        return "Financiado Quitado";
                    case 8:
                        return "Financiado Parcialmente Quitado";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Valor, ValorLiquido, ValorJuros and ValorMulta are stored independently; nothing here
        /// derives ValorLiquido from the others, so callers must set each one.
        /// </summary>
        private decimal valor;

        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        private decimal valorLiquido;

        public decimal ValorLiquido
        {
            get { return valorLiquido; }
            set { valorLiquido = value; }
        }

        /// <summary>
        /// Currency text in pt-BR, for example 1234.5 gives "R$ 1.234,50". Like
        /// DataVencimentoString, it leaves the thread culture as it was.
        /// </summary>
        public string ValorLiquidoString
        {
            get
            {
                // A new CultureInfo is built on every read, so the text does not depend on the
                // server's regional settings.
                return this.ValorLiquido.ToString("C", new System.Globalization.CultureInfo("pt-BR"));
            }
        }

        private decimal valorJuros;

        public decimal ValorJuros
        {
            get { return valorJuros; }
            set { valorJuros = value; }
        }

        private decimal valorMulta;

        public decimal ValorMulta
        {
            get { return valorMulta; }
            set { valorMulta = value; }
        }

        private string observacao;

        public string Observacao
        {
            get { return observacao; }
            set { observacao = value; }
        }

        /// <summary>
        /// Bank, branch and account numbers, NossoNumero and IPTE are kept as strings, so leading
        /// zeros survive.
        /// </summary>
        private string numeroBanco;

        public string NumeroBanco
        {
            get { return numeroBanco; }
            set { numeroBanco = value; }
        }

        private string numeroAgenciaBancaria;

        public string NumeroAgenciaBancaria
        {
            get { return numeroAgenciaBancaria; }
            set { numeroAgenciaBancaria = value; }
        }

        private string numeroContaCorrente;

        public string NumeroContaCorrente
        {
            get { return numeroContaCorrente; }
            set { numeroContaCorrente = value; }
        }

        private string nossoNumero;

        public string NossoNumero
        {
            get { return nossoNumero; }
            set { nossoNumero = value; }
        }

        private string ipte;

        public string IPTE
        {
            get { return ipte; }
            set { ipte = value; }
        }

        /// <summary>
        /// With no initializer, CodigoCarteira is zero until set.
        /// </summary>
        private int codigoCarteira;

        public int CodigoCarteira
        {
            get { return codigoCarteira; }
            set { codigoCarteira = value; }
        }
    }
}
