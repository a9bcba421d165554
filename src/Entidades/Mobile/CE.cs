/*
 * Holds an electronic voucher header and loads it from one DataRow. The DataRow constructor reads
 * the required ids with direct casts and turns text columns into null on DBNull. Non-nullable
 * numbers, dates and flags keep their type defaults when the cell is DBNull. Three columns are
 * read only if the row's table has them, so queries that omit XML, CodigoActividad or
 * RespuestaMensajeHacienda still load. Detail lines go in ListaCEDetalle, which both constructors
 * start empty and neither fills.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Entidades.Mobile
{
    public class CE
    {
        public int IdComprobanteElectronico { get; set; }
        public string NumeroGuia { get; set; }
        public int IdEmisorFacturaElectronica { get; set; }
        public string Tipo { get; set; }
        public string Clave { get; set; }
        public string Numero { get; set; }
        public int IdTerminal { get; set; }
        public string TipoIdentificacionReceptor { get; set; }
        public string IdentificacionReceptor { get; set; }
        public string CorreoReceptor { get; set; }
        public string TelefonoReceptor { get; set; }
        /// <summary>
        /// FechaRegistro is not nullable, so a DBNull column leaves DateTime.MinValue, not null.
        /// </summary>
        public DateTime FechaRegistro { get; set; }
        public string ModoPago { get; set; }
        public decimal SubTotal { get; set; }
        public decimal DescuentoPorcentaje { get; set; }
        public decimal DescuentoMonto { get; set; }
        public decimal TotalImpuestos { get; set; }
        public decimal Total { get; set; }
        public string EstadoHacienda { get; set; }
        public bool PedienteEnviarHacienda { get; set; }
        public string Observaciones { get; set; }
        public string Moneda { get; set; }
        public decimal TipoCambioCompra { get; set; }
        /// <summary>
        /// Unlike the other numbers, DiasVencimiento is nullable, so a DBNull column keeps it null
        /// rather than zero.
        /// </summary>
        public Nullable<int> DiasVencimiento { get; set; }
        public decimal TotalImpuestosNeto { get; set; }
        public string TipoExoneracion { get; set; }
        public string ExoneracionNumero { get; set; }
        public string ExoneracionInstitucion { get; set; }
        public Nullable<System.DateTime> ExoneracionFechaEmision { get; set; }
        public Nullable<decimal> ExoneracionMonto { get; set; }
        public Nullable<decimal> ExoneracionPorcentaje { get; set; }
        public string CodigoActividad { get; set; }
        public string ANombreDe { get; set; }
        public string ReferenciaTipoDocumento { get; set; }
        public string ReferenciaCodigoReferencia { get; set; }
        public Nullable<DateTime> ReferenciaFecha { get; set; }
        public string ReferenciaNumeroDocumento { get; set; }
        public string ReferenciaRazon { get; set; }
        public string RespuestaMensajeHacienda { get; set; }
        public string XML { get; set; }
        /// <summary>
        /// This is a public field, not a property; both constructors set it to a new empty list so
        /// callers can Add without a null check.
        /// </summary>
        public List<Entidades.Mobile.CEDetalle> ListaCEDetalle;

        /// <summary>
        /// Parameterless constructor for building a voucher in code; every other member keeps its
        /// type default.
        /// </summary>
        public CE()
        {
            this.ListaCEDetalle = new List<CEDetalle>();
        }
        /// <summary>
        /// The row must have every column that is read without a Contains test, otherwise the
        /// DataRow indexer throws ArgumentException.
        /// </summary>
        public CE(DataRow datosEntidad)
        {
            
            this.ListaCEDetalle = new List<CEDetalle>();

           
            // IdComprobanteElectronico, IdEmisorFacturaElectronica and IdTerminal are cast with no
            // DBNull test, so a null in any of them throws InvalidCastException.
            this.IdComprobanteElectronico = (int)datosEntidad["IdComprobanteElectronico"];
            this.NumeroGuia = datosEntidad["NumeroGuia"] != DBNull.Value ? datosEntidad["NumeroGuia"].ToString() : null;
            this.IdEmisorFacturaElectronica = (int)datosEntidad["IdEmisorFacturaElectronica"];
            this.Tipo = datosEntidad["Tipo"] != DBNull.Value ? datosEntidad["Tipo"].ToString() : null;
            this.Clave = datosEntidad["Clave"] != DBNull.Value ? datosEntidad["Clave"].ToString() : null;
            this.Numero = datosEntidad["Numero"] != DBNull.Value ? datosEntidad["Numero"].ToString() : null;
            this.IdTerminal = (int)datosEntidad["IdTerminal"];
            this.TipoIdentificacionReceptor = datosEntidad["TipoIdentificacionReceptor"] != DBNull.Value ? datosEntidad["TipoIdentificacionReceptor"].ToString() : null;
            this.IdentificacionReceptor = datosEntidad["IdentificacionReceptor"] != DBNull.Value ? datosEntidad["IdentificacionReceptor"].ToString() : null;
            this.CorreoReceptor = datosEntidad["CorreoReceptor"] != DBNull.Value ? datosEntidad["CorreoReceptor"].ToString() : null;
            this.TelefonoReceptor = datosEntidad["TelefonoReceptor"] != DBNull.Value ? datosEntidad["TelefonoReceptor"].ToString() : null;
            if (datosEntidad["FechaRegistro"] != DBNull.Value)
            {
                // The cast needs a boxed DateTime; a date read as text would throw.
                this.FechaRegistro = (DateTime)datosEntidad["FechaRegistro"];
            }
            this.ModoPago = datosEntidad["ModoPago"] != DBNull.Value ? datosEntidad["ModoPago"].ToString() : null;
            // Lower-case names such as subTotal still find a column named SubTotal, because
            // DataTable column lookup by name falls back to a case-insensitive match.
            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                this.SubTotal = (decimal)datosEntidad["subTotal"];
            }
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                this.DescuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }
            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                this.DescuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }
            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                this.TotalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }
            if (datosEntidad["total"] != DBNull.Value)
            {
                // A DBNull total leaves Total at zero, which cannot be told apart from a real zero
                // amount.
                this.Total = (decimal)datosEntidad["total"];
            }
            this.EstadoHacienda = datosEntidad["estadoHacienda"] != DBNull.Value ? datosEntidad["estadoHacienda"].ToString() : null;
            // A DBNull pedienteEnviarHacienda flag reads as false.
            if (datosEntidad["pedienteEnviarHacienda"] != DBNull.Value)
            {
                this.PedienteEnviarHacienda = (bool)datosEntidad["pedienteEnviarHacienda"];
            }
            this.Observaciones = datosEntidad["observaciones"] != DBNull.Value ? datosEntidad["observaciones"].ToString() : null;
            this.IdTerminal = (int)datosEntidad["IdTerminal"];
            // When Moneda is DBNull the currency falls back to the literal CRC, unlike the other
            // text columns, which become null.
            this.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "CRC";
            if (datosEntidad["TipoCambioCompra"] != DBNull.Value)
            {
                this.TipoCambioCompra = (decimal)datosEntidad["TipoCambioCompra"];
            }
            if (datosEntidad["DiasVencimiento"] != DBNull.Value)
            {
                this.DiasVencimiento = (int)datosEntidad["DiasVencimiento"];
            }

            this.TipoExoneracion = datosEntidad["TipoExoneracion"] != DBNull.Value ? datosEntidad["TipoExoneracion"].ToString() : null;
            this.ExoneracionNumero = datosEntidad["ExoneracionNumero"] != DBNull.Value ? datosEntidad["ExoneracionNumero"].ToString() : null;
            this.ExoneracionInstitucion = datosEntidad["ExoneracionInstitucion"] != DBNull.Value ? datosEntidad["ExoneracionInstitucion"].ToString() : null;
            // exoneracionFechaEmision is written in lower case and resolves through the same
            // case-insensitive lookup.
            if (datosEntidad["exoneracionFechaEmision"] != DBNull.Value)
            {
                this.ExoneracionFechaEmision = (DateTime)datosEntidad["exoneracionFechaEmision"];
            }
            if (datosEntidad["ExoneracionMonto"] != DBNull.Value)
            {
                this.ExoneracionMonto = (decimal)datosEntidad["ExoneracionMonto"];
            }
            if (datosEntidad["ExoneracionPorcentaje"] != DBNull.Value)
            {
                this.ExoneracionPorcentaje = (decimal)datosEntidad["ExoneracionPorcentaje"];
            }
            // TotalImpuestosNeto is read separately from totalImpuestos; this constructor computes
            // neither from the other or from ExoneracionMonto.
            if (datosEntidad["TotalImpuestosNeto"] != DBNull.Value)
            {
                this.TotalImpuestosNeto = (decimal)datosEntidad["TotalImpuestosNeto"];
            }
            // CodigoActividad is optional in the result set: if the table lacks the column, the
            // property stays null instead of the indexer throwing.
            if (datosEntidad.Table.Columns.Contains("CodigoActividad"))
            {
                this.CodigoActividad = datosEntidad["CodigoActividad"] != DBNull.Value ? datosEntidad["CodigoActividad"].ToString() : null;
            }

            // aNombreDe and the Referencia columns have no Contains guard, so every row passed
            // here must include them; their text values are copied through ToString.
            this.ANombreDe = datosEntidad["aNombreDe"] != DBNull.Value ? datosEntidad["aNombreDe"].ToString() : null;
            this.ReferenciaTipoDocumento = datosEntidad["ReferenciaTipoDocumento"] != DBNull.Value ? datosEntidad["ReferenciaTipoDocumento"].ToString() : null;
            this.ReferenciaCodigoReferencia = datosEntidad["ReferenciaCodigoReferencia"] != DBNull.Value ? datosEntidad["ReferenciaCodigoReferencia"].ToString() : null;
            // ReferenciaFecha is nullable, so a DBNull date stays null, unlike FechaRegistro.
            if (datosEntidad["ReferenciaFecha"] != DBNull.Value)
            {
                this.ReferenciaFecha = (DateTime)datosEntidad["ReferenciaFecha"];
            }
            this.ReferenciaNumeroDocumento = datosEntidad["ReferenciaNumeroDocumento"] != DBNull.Value ? datosEntidad["ReferenciaNumeroDocumento"].ToString() : null;
            this.ReferenciaRazon = datosEntidad["ReferenciaRazon"] != DBNull.Value ? datosEntidad["ReferenciaRazon"].ToString() : null;
            // The XML column is read only when the query includes it, so a query that leaves out
            // the stored document still builds a CE with XML null.
            if (datosEntidad.Table.Columns.Contains("XML"))
            {
                this.XML = datosEntidad["XML"] != DBNull.Value ? datosEntidad["XML"].ToString() : null;
            }

            // RespuestaMensajeHacienda follows the same optional-column rule.
            if (datosEntidad.Table.Columns.Contains("RespuestaMensajeHacienda"))
            {
                this.RespuestaMensajeHacienda = datosEntidad["RespuestaMensajeHacienda"] != DBNull.Value ? datosEntidad["RespuestaMensajeHacienda"].ToString() : null;
            }

        }
    }
}
