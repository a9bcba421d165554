/*
 * Carries one mobile order: local and server ids, warehouse, customer, seller, user, branch, sale
 * type, invoice and dosificacion ids, amounts, coordinates, delivery data and state. It nests a
 * customer, reason, carrier and seller object, lists of DetPedidoMovil lines and PagoCliente
 * payments, and one payment summary. Monto, Saldo and the other totals are stored, not computed
 * from the lines, so whoever fills the order must keep them in step.
 */
using System;
using System.Collections.Generic;

using Entidades.Base;

namespace Entidades.Distribucion
{
    public class PedidoMovil : Entity
    {
        /// <summary>
        /// IdPedido and IdPedidoServer are two separate ids; nothing here links or copies one to
        /// the other.
        /// </summary>
        public long IdPedido { get; set; }
        public long IdPedidoServer { get; set; }
        public string IdAlmacen { get; set; }

        public string IdCliente { get; set; }

        public string IdVendedor { get; set; }

        public string IdUsuario { get; set; }

        public string IdSucursal { get; set; }
        public string IdTipoVenta { get; set; }
        public long IdFactura { get; set; }
        public long IdDosificacion { get; set; }
        public long tipo { get; set; }
        public long IdMotivo { get; set; }

        public string Nit { get; set; }

        public string nombre { get; set; }

        public DateTime fecha { get; set; }

        /// <summary>
        /// NroDoc is nullable, so an order without a document number reads as null rather than 0.
        /// </summary>
        public long? NroDoc { get; set; }

        /// <summary>
        /// Money fields are decimal while Volumen is double, so arithmetic mixing them needs an
        /// explicit cast.
        /// </summary>
        public decimal Monto { get; set; }

        public decimal Anticipo { get; set; }

        public decimal Descuento { get; set; }

        public decimal Saldo { get; set; }

        public string latitud { get; set; }

        public string longitud { get; set; }

        public long estado { get; set; }

        /// <summary>
        /// Cuando el documento es anulado, se envia este parametro con los datos generados
        /// </summary>
        public string ControlCode { get; set; }

        public string IdEnvio { get; set; }

        public string IdEntrega { get; set; }

        public string Descripcion { get; set; }

        public double Volumen { get; set; }

        /// <summary>
        /// FecEnt and Entregado are non-nullable, so an order with no delivery time set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FecEnt { get; set; }

        public DateTime Entregado { get; set; }

        public decimal Peso { get; set; }

        public decimal Bulto { get; set; }

        public decimal Costo { get; set; }
        public string IdTipoNota { get; set; }

        public string MotivoUsuario { get; set; }

        /// <summary>
        /// Cuando aparece el cliente en el detalle del pedido.
        /// </summary>
        public Clientes Cliente { get; set; }

        /// <summary>
        /// Cliente and customer are two separate properties of the same type; setting one leaves
        /// the other unchanged.
        /// </summary>
        public Clientes customer { get; set; }

        /// <summary>
        /// Para todos aquellos pedidos reprogramados, este apartado se crea para ser enviado a los controladores de SincPedidos
        /// </summary>
        public Motivo Motivo { get; set; }

        public Transportista Transportista { get; set; }

        public VendedorDistribucion Vendedor { get; set; }

        /// <summary>
        /// The line and payment lists start as null, so callers must create them before adding
        /// items.
        /// </summary>
        public List<DetPedidoMovil> collectionDetPedidosMobil { get; set; }

        public List<PagoCliente> collectionPagos { get; set; }

        /// <summary>
        /// resumePagos is a single PagoCliente kept apart from collectionPagos; it is not computed
        /// from that list here.
        /// </summary>
        public PagoCliente resumePagos { get; set; }
    }
}
