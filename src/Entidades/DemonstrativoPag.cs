/*
 * Carries a Competencia and Matricula pair as plain strings with no format check; both stay null
 * until assigned.
 */
namespace Entidades
{
    public class DemonstrativoPag
    {
        private string competencia;

        public string Competencia
        {
            get { return competencia; }
            set { competencia = value; }
        }
        
        private string matricula;

        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }
    }
}
