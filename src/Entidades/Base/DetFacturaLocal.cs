/*
 * Mutable record for one invoice detail line, tied to its invoice, dosage, branch and product by
 * id fields, with decimal price, quantity and subtotal plus a previous-id and sync status.
 */
using Entidades;

namespace Entidades.Base
{
    public class DetFacturaLocal : Entity
    {
        public long IdDetFactura { get; set; }
        public long IdFactura { get; set; }
        public string IdEmpresa { get; set; }
        public long IdDosificacion { get; set; }
        public string IdSucursal { get; set; }
        public string IdProducto { get; set; }
        public decimal Precio { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Stored as assigned; nothing in this class derives it from Precio and Cantidad.
        /// </summary>
        public decimal SubTotal { get; set; }
        public string Descripcion { get; set; }
        public long IdDetFacturaAnterior { get; set; }
        public int EstadoSync { get; set; }
    }
}
