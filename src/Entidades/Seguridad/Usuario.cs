namespace Entidades.Seguridad
{
    /// <summary>
    /// Clase para hacer la administracion de Usuarios
    /// </summary>
    public class Usuario:Entity
    {

        /// <summary>
        /// User key; password is kept as a plain string property.
        /// </summary>
        public string idUsuario { get; set; }

        public string password { get; set; }
    }
}
