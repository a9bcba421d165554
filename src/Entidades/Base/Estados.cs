namespace Entidades.Base
{
    /// <summary>
    /// Status catalog entry.
    /// </summary>
    public class Estados : Entity
    {
        public int IdEstado { get; set; }

        /// <summary>
        /// Tipo de Estado
        /// </summary>
        public string Estado { get; set; }

        /// <summary>
        /// Tipo de Embarque: Embarque y/o Saldo de Embarque
        /// </summary>

        public string Tipo { get; set; }
    }
}
