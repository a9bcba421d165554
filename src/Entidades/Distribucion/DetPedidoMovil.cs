/*
 * Describes one line of a mobile order: product, type, unit, discount, quantity, price, subtotal,
 * cost, delivered amount, volume, weight and bulk, plus optional Product and ListaPrecioProducto
 * objects.
 */
using Entidades.Base;

namespace Entidades.Distribucion
{
    public class DetPedidoMovil : Entity
    {
        public long IdDetPedido { get; set; }

        public long IdPedido { get; set; }

        public string IdProducto { get; set; }

        public long IdTipo { get; set; }

        public double Unidad { get; set; }

        public double Descuento { get; set; }

        public double Cantidad { get; set; }

        public double Precio { get; set; }

        /// <summary>
        /// SubTotal is stored, not computed, so it can differ from Cantidad times Precio unless the
        /// caller sets it.
        /// </summary>
        public double SubTotal { get; set; }

        public long Tipo { get; set; }

        public long Estado { get; set; }

        public double Costo { get; set; }

        public double Entregado { get; set; }
        public double Volumen { get; set; }

        public double Peso { get; set; }

        public double Bulto { get; set; }
        /// <summary>
        /// product and priceListProduct start as null, and IdProducto is not synced with them.
        /// </summary>
        public Product product { get; set; } //base

        public ListaPrecioProducto priceListProduct { get; set; } //base
    }
}
