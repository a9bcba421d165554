/*
 * Holds Matricula and Fundo strings, two decimal amounts and an installment count; nothing here
 * computes anything from them or checks them against each other.
 */
namespace Entidades
{
    public class SimulacaoEmprestimo
    {
        private string matricula;

        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }

        private string fundo;

        public string Fundo
        {
            get { return fundo; }
            set { fundo = value; }
        }

        /// <summary>
        /// Both amounts are decimal with no range check, so ValorEmprestimo may exceed
        /// SalarioLiquido or be zero.
        /// </summary>
        private decimal salarioLiquido;

        public decimal SalarioLiquido
        {
            get { return salarioLiquido; }
            set { salarioLiquido = value; }
        }

        private decimal valorEmprestimo;

        public decimal ValorEmprestimo
        {
            get { return valorEmprestimo; }
            set { valorEmprestimo = value; }
        }

        /// <summary>
        /// Accepts any int, zero and negatives included.
        /// </summary>
        private int numeroParcelas;

        public int NumeroParcelas
        {
            get { return numeroParcelas; }
            set { numeroParcelas = value; }
        }
    }
}
