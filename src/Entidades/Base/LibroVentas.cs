/*
 * Represents one sales ledger entry: counterpart tax id and name, date, invoice and authorization
 * numbers, control code, decimal totals and taxes, account ids, and the user and timestamp of the
 * entry. Totals such as TotalFactura, ImporteNeto and DebitoFiscal are stored independently, so
 * callers must keep them consistent.
 */
using System;

namespace Entidades.Base
{
    /// <summary>
    /// Clase que administra las transacciones del Libro de Ventas
    /// </summary>
    public class LibroVentas : Entity
    {
        public long IdVenta { get; set; }

        public string IdEmpresa { get; set; }

        public string IdSucursal { get; set; }

        public long IdGestion { get; set; }

        public long IdMes { get; set; }

        public string Nit { get; set; }

        public string Nombre { get; set; }

        public DateTime Fecha { get; set; }

        public long NroFactura { get; set; }

        public string NroAutorizacion { get; set; }

        public string CodigoControl { get; set; }

        /// <summary>
        /// Amounts use decimal, so cents are held exactly rather than as binary fractions.
        /// </summary>
        public decimal TotalFactura { get; set; }

        public decimal TotalICE { get; set; }

        public decimal ImporteExentos { get; set; }

        public decimal ImporteNeto { get; set; }

        public decimal DebitoFiscal { get; set; }

        public decimal Gravada { get; set; }

        public decimal Descuento { get; set; }

        public int Espe { get; set; }

        public int Tipo { get; set; }

        public int Estado { get; set; }

        public string IdUsuario { get; set; }

        public DateTime IdFecha { get; set; }

        /// <summary>
        /// Clasificador de la Libro de Ventas
        /// </summary>
        public string IdCuentaD { get; set; }
        public string IdCuentaH { get; set; }

        /// <summary>
        /// Identificado del Tipo de Venta
        /// </summary>
        public long IdCom { get; set; }
        /// <summary>
        /// IdVentaAnterior and EstadoSync are plain stored values; nothing in this type updates
        /// them when other fields change.
        /// </summary>
        public long IdVentaAnterior { get; set; }
        public int EstadoSync { get; set; }

    }
}
