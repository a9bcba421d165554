using System;
using System.Collections.Generic;
using Entidades.Base;

namespace Entidades.Inventario
{
    /// <summary>
    /// Quote header with deposit, balance and detail lines.
    /// </summary>
    public class Proformas : Entity
    {
        /// <summary>
        /// Identificador de Proforma
        /// </summary>
        public long IdProforma { get; set; }

        /// <summary>
        /// Identificador de Empresa
        /// </summary>
        public string IdEmpresa { get; set; }

        /// <summary>
        /// Identificador de Almacen
        /// </summary>
        public string IdAlmacen { get; set; }

        /// <summary>
        /// Identificador del Cliente
        /// </summary>
        public string IdCliente { get; set; }

        /// <summary>
        /// Identificado del Vendedor
        /// </summary>
        public string IdVendedor { get; set; }

        /// <summary>
        /// Identificador del Usuario
        /// </summary>
        public string IdUsuario { get; set; }

        /// <summary>
        /// Identificador de la Sucursal
        /// </summary>
        public string IdSucursal { get; set; }

        /// <summary>
        /// Numero de la proforma
        /// </summary>
        public long? NroDoc { get; set; }

        /// <summary>
        /// Fecha de creacion de la proforma
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Fecha de validacion de la proforma
        /// </summary>
        public DateTime Valido { get; set; }

        /// <summary>
        /// Desscripcion de la proforma
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Descargo de la proforma
        /// </summary>
        public string Descargo { get; set; }

        /// <summary>
        /// Tipo de cambio
        /// </summary>
        public decimal Tc { get; set; }

        /// <summary>
        /// Monto de la proforma
        /// </summary>
        public decimal Monto { get; set; }

        /// <summary>
        /// monto del anticipo
        /// </summary>
        public decimal Anticipo { get; set; }

        /// <summary>
        /// Saldo de la proforma
        /// </summary>
        public decimal Saldo { get; set; }

        /// <summary>
        /// Status code, stored as loaded.
        /// </summary>
        public long Estado { get; set; }

        /// <summary>
        /// Coleccion del detalle de la proforma
        /// </summary>
        public List<DetProformas> collectionDetProforma { get; set; }



    }
}
