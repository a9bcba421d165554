/*
 * Two small result holders: Respuesta pairs a validity flag with a message, and Utilitaria<T>
 * pairs any value with a descriptive text.
 */
namespace Entidades
{
    public class Respuesta
    {
        public bool Valida { get; set; }
        public string Mensaje { get; set; }
    }

    public class Utilitaria<T>
    {
        public T Valor { get; set; }
        public string Descripcion { get; set; }

        /// <summary>
        /// Sets both properties at once; their setters stay public, so callers can still change
        /// them afterwards.
        /// </summary>
        public Utilitaria(T valor, string descripcion)
        {
            Valor = valor;
            Descripcion = descripcion;
        }
    }

}
