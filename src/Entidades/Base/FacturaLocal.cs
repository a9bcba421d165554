/*
 * Mutable record for an issued invoice: company, dosage, branch, shift and period ids, buyer tax
 * number and name, authorization number and dates, a control code, a status, audit fields and sync
 * fields. Its amounts are decimals, apart from the integer Ticket and Numero.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    public class FacturaLocal : Entity
    {
        public long IdFactura { get; set; }
        public string IdEmpresa { get; set; }
        public long IdDosificacion { get; set; }
        public string IdSucursal { get; set; }
        public long IdTurno { get; set; }
        public long IdGestion { get; set; }
        public long IdMes { get; set; }
        public string Nit { get; set; }
        public string Nombre { get; set; }
        public long NroAutorizacion { get; set; }
        /// <summary>
        /// FechaLimite and NroAutorizacion share names with Dossage fields; this class holds its
        /// own values and nothing here links the two.
        /// </summary>
        public DateTime FechaEmision { get; set; }
        public DateTime FechaLimite { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Kept as a ready string; no control-code calculation happens in this class.
        /// </summary>
        public string CodigoControl { get; set; }
        /// <summary>
        /// Totals, change, paid, tax and discount amounts are independent properties; none is
        /// computed from the others or from the detail lines.
        /// </summary>
        public decimal TotalFactura { get; set; }
        public decimal Vuelto { get; set; }
        public decimal Pagado { get; set; }
        public decimal TotalICE { get; set; }
        public decimal ImporteExento { get; set; }
        public decimal ImporteNeto { get; set; }
        public decimal DebitoFiscal { get; set; }
        public decimal Costo { get; set; }
        public long Estado { get; set; }
        public string IdUsuario { get; set; }
        public DateTime IdFecha { get; set; }
        /// <summary>
        /// Lower-case name kept as is; any rename would change the property name that binding or
        /// serialization sees.
        /// </summary>
        public long migra { get; set; }
        public long NroDoc { get; set; }
        public decimal Bono { get; set; }
        public decimal Descuento { get; set; }
        public int Ticket { get; set; }
        public int Numero { get; set; }
        public decimal Servicio { get; set; }
        public string IdAlmacen { get; set; }
        public decimal Tarjeta { get; set; }
        /// <summary>
        /// IdFacturaAnterior and EstadoSync follow the same pattern as Dossage, TurnoLocal and
        /// DetFacturaLocal, the four types listed in JsonSyncFacturaLocal.
        /// </summary>
        public long IdFacturaAnterior { get; set; }
        public int EstadoSync { get; set; }
    }
}
