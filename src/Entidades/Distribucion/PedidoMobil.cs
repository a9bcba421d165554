/*
 * Declares, across three namespaces, an enum naming a mobile order's relations, the order record
 * and a long-backed status enum. The order holds warehouse, client, seller, branch, invoice and
 * dosage ids, decimal amounts, coordinates as strings, a control code, delivery ids and client and
 * reason objects.
 */
using System;
using Entidades;
using Entidades.Distribucion;

namespace Entidades.Distribucion
{
    public enum relPedidoMovil
    {
        Cliente,
        Motivo,
        Vendedor,
        DetPedidoMovil,
        Transportista,
        PagoCliente
    }
}

namespace Entidades.Base
{
    public class PedidoMobil : Entity
    {
        public long IdPedido { get; set; }
        /// <summary>
        /// Kept apart from IdPedido, so one order can carry its own id and a separate server id.
        /// </summary>
        public long IdPedidoServer { get; set; }
        public string IdAlmacen { get; set; }
        public string IdCliente { get; set; }
        public string IdVendedor { get; set; }
        public string IdSucursal { get; set; }
        public long IdFactura { get; set; }
        public long IdDosificacion { get; set; }
        public long Tipo { get; set; }
        public long IdMotivo { get; set; }
        public string Nit { get; set; }
        public string Nombre { get; set; }
        public DateTime Fecha { get; set; }
        public long NroDoc { get; set; }
        public decimal Monto { get; set; }
        public decimal Anticipo { get; set; }
        public decimal Descuento { get; set; }
        /// <summary>
        /// Saldo is stored as assigned; nothing here computes it from Monto, Anticipo and
        /// Descuento.
        /// </summary>
        public decimal Saldo { get; set; }
        public string Latitud { get; set; }
        public string Longitud { get; set; }
        public long Estado { get; set; }
        public string ControlCode { get; set; }
        public string IdEnvio { get; set; }
        public string IdEntrega { get; set; }
        /// <summary>
        /// The Cliente and Motivo objects sit beside IdCliente and IdMotivo; nothing here keeps
        /// each pair in step.
        /// </summary>
        public Clientes Cliente { get; set; }
        public Motivo Motivo { get; set; }
    }
}

namespace Entidades
{
    /// <summary>
    /// Backed by long, matching PedidoMobil.Estado, so a stored status casts to it directly; values
    /// without a member stay unnamed.
    /// </summary>
    public enum Estado : long
    {
        Visita=33,
        Consolidado=2
    }
}
