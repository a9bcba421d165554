/*
 * Bundles Matricula, Fundo and Emprestimo strings with a DataInicial and DataFinal pair, all plain
 * properties with no validation.
 */
using System;

namespace Entidades
{
    public class ExtratoEmprestimo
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

        private string emprestimo;

        public string Emprestimo
        {
            get { return emprestimo; }
            set { emprestimo = value; }
        }
        /// <summary>
        /// The dates are not checked against each other, so DataInicial may be later than
        /// DataFinal; unset dates stay at DateTime.MinValue.
        /// </summary>
        private DateTime dataInicial;

        public DateTime DataInicial
        {
            get { return dataInicial; }
            set { dataInicial = value; }
        }
        private DateTime dataFinal;

        public DateTime DataFinal
        {
            get { return dataFinal; }
            set { dataFinal = value; }
        }
    }
}
