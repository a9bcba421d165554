/*
 * Describes one product line of an order: order number, service, location, product id and name,
 * description, quantity, time, line id and comanda number.
 */
namespace Entidades.Base
{
    public class PedidosProductosCocina : Entity
    {
        public long NroPedido { get; set; }

        public string Servicio { get; set; }

        public string Ubicacion { get; set; }

        public string IdProducto { get; set; }

        public string Producto { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Cantidad is text here, while DetPedidoMovil stores quantity as double.
        /// </summary>
        public string Cantidad { get; set; }

        public long Tiempo { get; set; }

        public long IdDetPedido { get; set; }

        public long Comanda { get; set; }
    }
}
