/*
 * Declares a detail line of a food order and an enum naming its two related records. The line
 * carries product, branch, amounts as doubles, timing and a comanda number, plus navigation
 * objects for the product and a notification.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    /// <summary>
    /// Its two members name the same types as the Product and NotificacionLocal navigation
    /// properties below.
    /// </summary>
    public enum relDetailPedidoFood
    {
        ProductLocal,
        NotificacionLocal
    }

    public class DetPedidoFood : Entity
    {
        public long IdDetPedido { get; set; }
        public long IdPedido { get; set; }
        public string IdProducto { get; set; }
        public string IdSucursal { get; set; }
        public string Descripcion { get; set; }
        public double Costo { get; set; }
        public double Cantidad { get; set; }
        public double Precio { get; set; }
        public double SubTotal { get; set; }
        public int Tipo { get; set; }
        /// <summary>
        /// Inicio is non-nullable, so it defaults to DateTime.MinValue when unset, while Fin and
        /// Entrega can stay null.
        /// </summary>
        public DateTime Inicio { get; set; }
        public DateTime? Fin { get; set; }
        public DateTime? Entrega { get; set; }
        public int Comanda { get; set; }
        public ProductLocal Product { get; set; }

        public NotificacionLocal NotificacionLocal { get; set; }
        public int Estado { get; set; }
    }
}
