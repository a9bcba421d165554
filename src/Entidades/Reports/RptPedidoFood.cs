/*
 * Flat report row joining an order header (id, descriptions, date, user, seller) with one of its
 * lines (line id, product, quantity, price, subtotal, comanda). Unlike the report types beside it,
 * it does not derive from Entity, so it has no statusType or Clone.
 */
using System;
using Entidades.Base;

namespace Entidades.Reports
{
    public class RptPedidoFood
    {
        public long IdPedido { get; set; }

        public string DescripcionPedido { get; set; }

        public string Descripcion { get; set; }

        public DateTime Fecha { get; set; }

        public string IdUsuario { get; set; }

        public string IdVendedor { get; set; }

        public long IdDetPedido { get; set; }

        public string IdProducto { get; set; }

        public string DescripcionProducto { get; set; }

        public double Cantidad { get; set; }

        public double Precio { get; set; }

        public double SubTotal { get; set; }

        public int Comanda { get; set; }

        public string Producto { get; set; }
    }
}
