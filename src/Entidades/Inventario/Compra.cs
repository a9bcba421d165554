using System;
using System.Collections.Generic;
using Entidades.Base;

namespace Entidades.Inventario
{
    /// <summary>
    /// Purchase header with its detail lines and amounts. It has three status members:
    /// enuStatusType, StatusType and the statusType inherited from Entity.
    /// </summary>
    public class Compra : Entity
    {
        /// <summary>
        /// A separate field; setting it does not change the StatusType property.
        /// </summary>
        public StatusType enuStatusType;

        /// <summary>
        /// Identificador del Compra
        /// </summary>
        public long IdCompra { get; set; }

        /// <summary>
        /// El identificador de la Empresa
        /// </summary>
        public string IdEmpresa { get; set; }

        /// <summary>
        /// Identificador de Sucursal
        /// </summary>
        public string IdSucursal { get; set; }

        /// <summary>
        /// El identificador del cliente que hizo el Compra
        /// </summary>
        public string IdCliente { get; set; }

        /// <summary>
        /// Identificador de Almacén
        /// </summary>
        public string IdAlmacen { get; set; }

        /// <summary>
        /// identificador de la gestion
        /// </summary>
        public long IdGestion { get; set; }

        /// <summary>
        /// Identificador del Tipo de Compra
        /// </summary>
        public string IdTipoCompra { get; set; }

        /// <summary>
        /// La fecha de registro del Compra
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Numero de control del Compra registrado
        /// </summary>
        public long NroDoc { get; set; }

        /// <summary>
        /// Numero del Documento del Compra registrado
        /// </summary>
        public long Doc { get; set; }

        /// <summary>
        /// Descripción del Compra registrado
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Tipo de cambio del Compra registrado
        /// </summary>
        public decimal Tc { get; set; }

        /// <summary>
        ///Descuento del registro
        /// </summary>
        public decimal Descuento { get; set; }

        /// <summary>
        /// Monto del Compra del registro
        /// </summary>
        public decimal MontoCompra { get; set; }

        /// <summary>
        /// Monto Pagado del Compra
        /// </summary>
        public decimal MontoPagado { get; set; }

        /// <summary>
        /// Monto Saldo del Compra según la fecha
        /// </summary>
        public decimal MontoSaldo { get; set; }

        /// <summary>
        /// Monto Devuelto del registro
        /// </summary>
        public decimal MontoDevuelto { get; set; }

        /// <summary>
        /// Estado del registro del Compra Consolidado, anulado
        /// </summary>
        public long Estado { get; set; }

        /// <summary>
        /// Usuario del registro del compra
        /// </summary>
        public string IdUsuario { get; set; }

        /// <summary>
        /// Fecha y hora del registro del Compra
        /// </summary>
        public string IdFecha { get; set; }

        /// <summary>
        /// Identificador de Cuenta
        /// </summary>
        public string IdCuenta { get; set; }

        /// <summary>
        /// lista del detalle del Compra
        /// </summary>
        public List<DetailCompras> lstCompraDetail { get; set; }

        /// <summary>
        /// StatusType differs from the inherited statusType only by case, so each holds its own
        /// value.
        /// </summary>
        public StatusType StatusType { get; set; }
    }
}
