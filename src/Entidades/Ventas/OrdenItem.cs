/*
 * Carries an order line's keys; only IdOrdenItem and IdOrden are non-nullable.
 */
namespace Entidades.Ventas
{
    public class OrdenItem
    {
        public int IdOrdenItem { get; set; }
        public int IdOrden { get; set; }
        public int? IdFactura { get; set; }
        public int? IdItem { get; set; }
        public int? NumeroLinea { get; set; }
    }
}
