namespace Entidades.Base
{
    /// <summary>
    /// Clase que administra las sucursales del negocio.
    /// </summary>
    public class Sucursal :Entity
    {
        /// <summary>
        /// Branch record, with the IP address stored as text.
        /// </summary>
        public string IdSucursal { get; set; }

        public string Descripcion { get; set; }

        public string DireccionIP { get; set; }
    }
}
