/*
 * Declares a food order with its detail lines and an enum naming its relations. The order holds
 * buyer tax number and name, date, amount, status, user, client and seller ids, plus a status
 * marker stored twice.
 */
using System;
using System.Collections.Generic;
using Entidades;

namespace Entidades.Base
{
    public enum relPedidoFood
    {
        DetailPedidoFood,
        Cliente,
        Usuario,
        Vendedor,
    }

    public class PedidoFood : Entity
    {
        /// <summary>
        /// A public field separate from the StatusType property below; setting one leaves the other
        /// unchanged.
        /// </summary>
        public StatusType enuStatusType;
        public long IdPedido { get; set; }
        public string Nit { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public DateTime Fecha { get; set; }
        public double Monto { get; set; }
        public int Estado { get; set; }
        public string IdUsuario { get; set; }
        public string IdCliente { get; set; }
        public string IdVendedor { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned; Monto is not computed from these lines
        /// here.
        /// </summary>
        public List<DetPedidoFood> CollectionDetailOrder { get; set; }
        public StatusType StatusType { get; set; }
    }
}
