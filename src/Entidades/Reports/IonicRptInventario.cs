namespace Entidades.Reports
{
    /// <summary>
    /// Report row for a product in a warehouse: group, name, available quantity, cost and sale
    /// value.
    /// </summary>
    public class IonicRptInventario  : Entity
    {
        public string  IdProducto;
        public string  IdAlmacen;
        public string  IdGrupo;
        public string  Producto;
        public decimal Dispone;
        public decimal Costo;
        public decimal Venta;
    }
}
