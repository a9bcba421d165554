/*
 * Declares, in two namespaces, an enum naming a mobile order line's relations and the line itself:
 * numeric ids, unit, discount, quantity, price and subtotal as doubles.
 */
using Entidades;
namespace Entidades.Distribucion
{
    public enum relDetPedidoMovil
    {
        Producto,
        TipoPrecio
    }
}
namespace Entidades.Base
{
    public class DetPedidoMovil : Entity
    {
        public long IdDetPedido { get; set; }
        public long IdPedido { get; set; }
        /// <summary>
        /// Unlike DetPedidoFood and DetFacturaLocal, the product id here is numeric, not a string.
        /// </summary>
        public long IdProducto { get; set; }
        public long IdTipo { get; set; }
        public double Unidad { get; set; }
        public double Descuento { get; set; }
        public double Cantidad { get; set; }
        public double Precio { get; set; }
        public double SubTotal { get; set; }
        public long Tipo { get; set; }
        public long Estado { get; set; }
    }
}
