/*
 * Represents one purchase ledger entry: counterpart tax id and name, date, customs number, invoice
 * and authorization numbers, control code, decimal amounts, account ids, and the user and
 * timestamp of the entry. Every amount is an independent settable property; nothing here derives
 * ImporteNeto or CreditoFiscal from the others, so callers must keep them consistent.
 */
using System;

namespace Entidades.Base
{
    /// <summary>
    /// Clase que administra las transacciones del Libro de Compras
    /// </summary>
    public class LibroCompras : Entity
    {
        public long IdCompra { get; set; }

        public string IdEmpresa { get; set; }

        public string IdSucursal { get; set; }

        public long IdGestion { get; set; }

        public long IdMes { get; set; }

        public string Nit { get; set; }

        public string Nombre { get; set; }

        public DateTime Fecha { get; set; }

        public string NroAduana { get; set; }

        public long NroFactura { get; set; }

        public string NroAutorizacion { get; set; }

        public string CodigoControl { get; set; }

        /// <summary>
        /// Amounts use decimal, so cents are held exactly rather than as binary fractions.
        /// </summary>
        public decimal ImporteFactura { get; set; }

        public decimal ImporteICE { get; set; }

        public decimal ImporteNeto { get; set; }

        public decimal ImporteExentos { get; set; }

        public decimal CreditoFiscal { get; set; }

        public decimal Descuento { get; set; }

        public int Espe { get; set; }

        public int Tipo { get; set; }

        public int Estado { get; set; }

        public string IdUsuario { get; set; }

        public DateTime IdFecha { get; set; }

        /// <summary>
        /// Clasificador de la Libro de Compras
        /// </summary>
        public string IdCuentaD { get; set; }
        /// <summary>
        /// IdCuentaD and IdCuentaH are two separate account codes with no link between them in this
        /// type.
        /// </summary>
        public string IdCuentaH { get; set; }

        /// <summary>
        /// Identificador del Tipo de Compra
        /// </summary>
        public long IdCom { get; set; }

        /// <summary>
        /// Descripción del Glosa
        /// </summary>
        public string Descripcion { get; set; }

        public string Foto { get; set; }
        /// <summary>
        /// IdCompraAnterior and EstadoSync are plain stored values; nothing in this type updates
        /// them when other fields change.
        /// </summary>
        public long IdCompraAnterior { get; set; }
        public int EstadoSync { get; set; }

    }
}
