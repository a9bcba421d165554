/*
 * Stores one phone entry as three strings: Tipo, DddTelefone and NumTelefone. Keeping them as
 * strings preserves any leading zeros, and nothing checks their length or format.
 */
namespace Entidades
{
    public class Telefone
    {
        private string tipo;

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        private string dddTelefone;

        public string DddTelefone
        {
            get { return dddTelefone; }
            set { dddTelefone = value; }
        }
        private string numTelefone;

        public string NumTelefone
        {
            get { return numTelefone; }
            set { numTelefone = value; }
        }
    }
}
