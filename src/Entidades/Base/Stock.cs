/*
 * Plain record of a product's stock in a warehouse.
 */
namespace Entidades.Base
{
    public class Stock : Entity
    {
        public string IdAlmacen { get; set; }
        public string nombre { get; set; }
        public string IdProducto { get; set; }
        public double stock { get; set; }
        /// <summary>
        /// Holds another Stock of the same type, so instances can nest.
        /// </summary>
        public Stock objStock { get; set; }
    }
}
