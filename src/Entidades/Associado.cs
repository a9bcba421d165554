/*
 * Holds one associado's record: identification strings, birth date, salary, the CodUregi and
 * NomeUregi pair, two settings with defaults, and lists of Endereco, Telefone and Email objects.
 * Every property is a plain get/set over its field with no validation, so callers are responsible
 * for the consistency of what they store.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class Associado
    {
        private string cpf;

        public string Cpf
        {
            get { return cpf; }
            set { cpf = value; }
        }
        private string nome;

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        private DateTime dataNascimento;

        public DateTime DataNascimento
        {
            get { return dataNascimento; }
            set { dataNascimento = value; }
        }
        private string matricula;

        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }
        /// <summary>
        /// Stored as decimal with no range check, so zero or negative values are kept exactly as
        /// set.
        /// </summary>
        private decimal salario;

        public decimal Salario
        {
            get { return salario; }
            set { salario = value; }
        }
        private string codUregi;

        public string CodUregi
        {
            get { return codUregi; }
            set { codUregi = value; }
        }
        private string nomeUregi;

        public string NomeUregi
        {
            get { return nomeUregi; }
            set { nomeUregi = value; }
        }

        /// <summary>
        /// Starts true, so a new instance reports SimularEmprestimo as enabled until a caller sets
        /// it to false.
        /// </summary>
        private bool simularEmprestimo = true;

        public bool SimularEmprestimo
        {
            get { return simularEmprestimo; }
            set { simularEmprestimo = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null, so reading Fundos on a new instance gives "" unless
        /// a caller assigns null.
        /// </summary>
        private string fundos = "";

        public string Fundos
        {
            get { return fundos; }
            set { fundos = value; }
        }
       
        /// <summary>
        /// The three list fields have no initializer, so Enderecos, Telefones and Emails are null
        /// on a new instance and a list must be assigned before adding to it.
        /// </summary>
        private List<Endereco> enderecos;
        public List<Endereco> Enderecos
        {
            get { return enderecos; }
            set { enderecos = value; }
        }
        private List<Telefone> telefones;
        public List<Telefone> Telefones
        {
            get { return telefones; }
            set { telefones = value; }
        }
        private List<Email> emails;
        public List<Email> Emails
        {
            get { return emails; }
            set { emails = value; }
        }
    }
}
