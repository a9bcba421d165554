/*
 * Holds a product id, name, price and an integer count for a sales report.
 */
namespace Entidades.Reports
{
    public class CantVentas : Entity
    {

        public string IdProducto { get; set; }
        public string NombreProduct { get; set; }

        public decimal PrecioProduct { get; set; }

        public int Cantidad { get; set; }

    }
}
