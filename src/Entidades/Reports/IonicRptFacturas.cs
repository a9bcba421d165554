using System;

namespace Entidades.Reports
{
    /// <summary>
    /// Report row for an invoice: id, branch, date, tax id, name and net amount.
    /// </summary>
    public class IonicRptFacturas : Entity
    {
        public long IdFactura;
        public string IdSucursal;
        public DateTime Fecha;
        public string Nit;
        public string Nombre;
        public decimal ImporteNeto;

    }
}
