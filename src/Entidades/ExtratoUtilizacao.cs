/*
 * Holds a Competencia and Matricula as plain strings, the same shape as DemonstrativoPag; both
 * stay null until set.
 */
namespace Entidades
{
    public class ExtratoUtilizacao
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
