using System;

namespace Entidades.Reports
{
    /// <summary>
    /// Report row for a purchase line: date, purchase and provider ids, warehouse, provider, group,
    /// product, quantity, cost and subtotal, as public fields.
    /// </summary>
    public class IonicRptCompras : Entity
    {
        public DateTime Fecha;
        public long IdCompra;
        public string IdProveedor;
        public string IdAlmacen;
        public string Proveedor;
        public string IdGrupo;
        public string Producto;
        public decimal Cantidad;
        public decimal Costo;
        public decimal SubTotal;
    }
}
