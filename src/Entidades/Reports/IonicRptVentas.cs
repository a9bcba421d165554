namespace Entidades.Reports
{
    /// <summary>
    /// Report row for a product's sales at a branch: group, number, quantity, price and subtotal,
    /// as public fields.
    /// </summary>
    public class IonicRptVentas : Entity
    {
        public string IdProducto;
        public string Producto;
        public string IdSucursal;
        public string Grupo;
        public decimal Nro;
        public decimal Cantidad;
        public decimal Precio;
        public decimal SubTotal;
    }
}
