namespace Entidades.Base
{
    /// <summary>
    /// Plain record for a web option: id, owning module id, name, URL and status.
    /// </summary>
    public class WebOption : Entity
    {
        public long IdWebOpcion { get; set; }
        /// <summary>
        /// Holds a module id, the same type as WebModulos.IdWebModulos.
        /// </summary>
        public long IdWebModulo { get; set; }
        public string Nombre { get; set; }
        public string Url { get; set; }
        public long Estado { get; set; }
    }
}
