namespace Entidades.Base
{
    /// <summary>
    /// Holds the Estado enum; its numeric values are what get stored.
    /// </summary>
    public class Clasificadores : Entity
    {
        /// <summary>
        /// Estado del documento
        /// </summary>
        public enum Estado
        {
            /// <summary>
            /// Estado del Documento Consolidado original
            /// </summary>
            Consolidado = 2,
            /// <summary>
            /// The value 33 is fixed; changing it changes what is stored.
            /// </summary>
            Visita = 33,
        }

    }

    
}
