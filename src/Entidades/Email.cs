/*
 * Wraps one e-mail address string; Associado keeps a list of these.
 */
namespace Entidades
{
    public class Email
    {
        private string emailAssociado;

        public string EmailAssociado
        {
            get { return emailAssociado; }
            set { emailAssociado = value; }
        }
    }
}
