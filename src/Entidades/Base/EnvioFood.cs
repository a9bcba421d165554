/*
 * Mutable record for a food order delivery, linking order, branch, client and seller ids with a
 * date, amounts to pay, paid and returned, a status and audit user and date.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    public class EnvioFood : Entity
    {
        public long IdEnvio { get; set; }
        public long IdPedido { get; set; }
        public string IdSucursal { get; set; }
        public string IdCliente { get; set; }
        public string IdVendedor { get; set; }
        public DateTime fecha { get; set; }
        /// <summary>
        /// No arithmetic here ties pagar, pagado and devuelto together; each is stored as assigned.
        /// </summary>
        public double pagar { get; set; }
        public double pagado { get; set; }
        public double devuelto { get; set; }
        public int Estado { get; set; }
        public string IdUsuario { get; set; }
        public DateTime IdFecha { get; set; }
    }
}
