/*
 * Mutable record for a mobile order: payment type and dates, decimal total, client and address,
 * coordinates as doubles, status and audit user and date.
 */
using System;

namespace Entidades.Base
{
    public class OrderMobile : Entity
    {
        public long IdPedido { get; set; }
        public string TipoPago { get; set; }
        public DateTime FechaPedido { get; set; }
        public DateTime FechaPago { get; set; }
        public decimal Total { get; set; }
        public string Cliente { get; set; }
        public string Direccion { get; set; }
        /// <summary>
        /// Coordinates are doubles here, while PedidoMobil and SeguimientoMovil store them as
        /// strings.
        /// </summary>
        public double Latitud { get; set; }
        public double Longitud { get; set; }
        public int Estado { get; set; }
        public string IdUsuario { get; set; }
        public DateTime IdFecha { get; set; }
    }
}
