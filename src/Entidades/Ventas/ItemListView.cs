namespace Entidades.Ventas
{
    /// <summary>
    /// Clase que abstrae un elemento en la ListView de Xml de Factura Electrónica
    /// </summary>
    public class ItemListView
    {
        public string Descripcion { get; set; }
        /// <summary>
        /// Marks a parent node, so child elements can be shown under it.
        /// </summary>
        public bool EsPadre { get; set; }
    }
}
