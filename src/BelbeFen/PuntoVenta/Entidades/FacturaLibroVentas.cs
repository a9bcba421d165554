/*
 * Builds one sales-ledger invoice record from a single ADO.NET DataRow, copying every column into
 * a nullable backing field that is exposed through a get/set property. All the work happens in the
 * constructor, so the row must already hold the expected columns. Only Moneda and TipoCambioCompra
 * are checked for presence; indexing any other column that is absent throws. Once constructed, the
 * object holds no link to the row, and later edits to either side do not affect the other.
 */
using System;
using System.Data;
using System.Linq;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class FacturaLibroVentas
    {
        /// <summary>
        /// Reads the row column by column; a DBNull leaves the field null, except where a default
        /// is written. Direct casts unbox, so the stored type must match exactly (Int32 for the
        /// int? fields, Decimal for decimals, DateTime, Boolean), or an InvalidCastException is
        /// thrown.
        /// </summary>
        public FacturaLibroVentas(DataRow datosEntidad)
        {
            // The ternary form and the if form used further down give the same result, because a
            // field that is not assigned stays null.
            nombreCliente = datosEntidad["nombreCliente"] != DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;
            Login = datosEntidad["Login"] != DBNull.Value ? datosEntidad["Login"].ToString() : null;
            Identificacion = datosEntidad["Identificacion"] != DBNull.Value ? datosEntidad["Identificacion"].ToString() : null;
            // An unboxing cast, so a column typed double or int holding 5 fails here rather than
            // becoming 5m.
            ventasGravadas = datosEntidad["ventasGravadas"] != DBNull.Value ? (decimal?)datosEntidad["ventasGravadas"] : null;
            ventasExcentas = datosEntidad["ventasExcentas"] != DBNull.Value ? (decimal?)datosEntidad["ventasExcentas"] : null;
            totalExoneracionMonto = datosEntidad["totalExoneracionMonto"] != DBNull.Value ? (decimal?)datosEntidad["totalExoneracionMonto"] : null;
            // Unlike the other amounts, this uses Convert.ToDecimal, so any numeric column type is
            // accepted (an int 5 becomes 5m), and DBNull gives 0 instead of null. NotaCliente is
            // therefore never null right after construction.
            notaCliente = datosEntidad["notaCliente"] != DBNull.Value ? Convert.ToDecimal(datosEntidad["notaCliente"]) : 0;
            Tipo = datosEntidad["Tipo"] != DBNull.Value ? datosEntidad["Tipo"].ToString() : null;


            // Each of these four is read from the column with exactly the same name and follows
            // the same unboxing rule as the other decimal columns.
            iVA_1 = datosEntidad["iVA_1"] != DBNull.Value ? (decimal?)datosEntidad["iVA_1"] : null;
            iVA_2 = datosEntidad["iVA_2"] != DBNull.Value ? (decimal?)datosEntidad["iVA_2"] : null;
            iVA_4 = datosEntidad["iVA_4"] != DBNull.Value ? (decimal?)datosEntidad["iVA_4"] : null;
            iVA_13 = datosEntidad["iVA_13"] != DBNull.Value ? (decimal?)datosEntidad["iVA_13"] : null;
            

            // A column that exists with DBNull leaves the id null, but a column missing from the
            // table throws before this check.
            if (datosEntidad["idFactura"] != DBNull.Value)
                idFactura = (int)datosEntidad["idFactura"];

            if (datosEntidad["idCliente"] != DBNull.Value)
                idCliente = (int)datosEntidad["idCliente"];

            if (datosEntidad["idCaja"] != DBNull.Value)
                idCaja = (int)datosEntidad["idCaja"];

            if (datosEntidad["numero"] != DBNull.Value)
                numero = (int)datosEntidad["numero"];

            if (datosEntidad["tipoComprobanteElectronico"] != DBNull.Value)
                tipoComprobanteElectronico = datosEntidad["tipoComprobanteElectronico"].ToString();

            if (datosEntidad["numeroComprobanteElectronico"] != DBNull.Value)
                numeroComprobanteElectronico = datosEntidad["numeroComprobanteElectronico"].ToString();

            if (datosEntidad["clave"] != DBNull.Value)
                clave = datosEntidad["clave"].ToString();

            // The value must be stored as DateTime; a date held as a string is not parsed and
            // throws.
            if (datosEntidad["fechaRegistro"] != DBNull.Value)
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];

            if (datosEntidad["modoPago"] != DBNull.Value)
                modoPago = datosEntidad["modoPago"].ToString();

            if (datosEntidad["subTotal"] != DBNull.Value)
                subTotal = (decimal)datosEntidad["subTotal"];

            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
                descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];

            if (datosEntidad["descuentoMonto"] != DBNull.Value)
                descuentoMonto = (decimal)datosEntidad["descuentoMonto"];

            if (datosEntidad["totalImpuestos"] != DBNull.Value)
                totalImpuestos = (decimal)datosEntidad["totalImpuestos"];

            if (datosEntidad["total"] != DBNull.Value)
                total = (decimal)datosEntidad["total"];

            if (datosEntidad["vuelto"] != DBNull.Value)
                vuelto = (decimal)datosEntidad["vuelto"];

            if (datosEntidad["estado"] != DBNull.Value)
                estado = datosEntidad["estado"].ToString();

            if (datosEntidad["estadoHacienda"] != DBNull.Value)
                estadoHacienda = datosEntidad["estadoHacienda"].ToString();

            // Needs a Boolean column; a bit-like integer 1 would fail the unboxing cast.
            if (datosEntidad["pedienteEnviarHacienda"] != DBNull.Value)
                pedienteEnviarHacienda = (bool)datosEntidad["pedienteEnviarHacienda"];


            if (datosEntidad["observaciones"] != DBNull.Value)
                observaciones = datosEntidad["observaciones"].ToString();

            // Optional column: rows from a table without Moneda still load, and both the missing
            // and the DBNull cases end with moneda set to "01", so Moneda is never null after
            // construction.
            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
            }
            else
            {
                moneda = "01";
            }

            // The && short-circuits, so the cell is read only when the column exists. Otherwise
            // tipoCambioCompra stays null, with no default given.
            if (datosEntidad.Table.Columns.Contains("TipoCambioCompra") && datosEntidad["TipoCambioCompra"] != DBNull.Value)
            {
                tipoCambioCompra = (decimal)datosEntidad["TipoCambioCompra"];
            }

        }
        /// <summary>
        /// Backing fields for the properties below. Each is nullable so that a DBNull cell can be
        /// kept as null instead of a zero or a default date.
        /// </summary>
        int? idFactura;
        int? idCliente;
        int? idCaja;
        int? numero;
        string tipoComprobanteElectronico;
        string numeroComprobanteElectronico;
        string clave;
        DateTime? fechaRegistro;
        string modoPago;
        decimal? subTotal;
        decimal? descuentoPorcentaje;
        decimal? descuentoMonto;
        decimal? totalImpuestos;
        decimal? total;
        decimal? vuelto;
        string estado;
        string estadoHacienda;
        bool? pedienteEnviarHacienda;
        string observaciones;
        string moneda;
        decimal? tipoCambioCompra;

        /// <summary>
        /// Login, Identificacion and Tipo are fields despite their capitalised names; the public
        /// access to them goes through Login1, Identificacion1 and Tipo1.
        /// </summary>
        string nombreCliente;
        string Login;
        string Identificacion;
        decimal? ventasGravadas;
        decimal? ventasExcentas;
        decimal? totalExoneracionMonto;
        decimal? notaCliente;
        string Tipo;

        decimal? iVA_1;
        decimal? iVA_2;
        decimal? iVA_4;
        decimal? iVA_13;

        /// <summary>
        /// Plain pass-through accessors with no checks; setters accept null and any value,
        /// including ones the constructor would never produce.
        /// </summary>
        public int? IdFactura { get { return idFactura; } set { idFactura = value; } }
        public int? IdCliente { get { return idCliente; } set { idCliente = value; } }
        public int? IdCaja { get { return idCaja; } set { idCaja = value; } }
        public int? Numero { get { return numero; } set { numero = value; } }
        public string TipoComprobanteElectronico { get { return tipoComprobanteElectronico; } set { tipoComprobanteElectronico = value; } }
        public string NumeroComprobanteElectronico { get { return numeroComprobanteElectronico; } set { numeroComprobanteElectronico = value; } }
        public string Clave { get { return clave; } set { clave = value; } }
        public DateTime? FechaRegistro { get { return fechaRegistro; } set { fechaRegistro = value; } }
        public string ModoPago { get { return modoPago; } set { modoPago = value; } }
        public decimal? SubTotal { get { return subTotal; } set { subTotal = value; } }
        public decimal? DescuentoPorcentaje { get { return descuentoPorcentaje; } set { descuentoPorcentaje = value; } }
        public decimal? DescuentoMonto { get { return descuentoMonto; } set { descuentoMonto = value; } }
        public decimal? TotalImpuestos { get { return totalImpuestos; } set { totalImpuestos = value; } }
        public decimal? Total { get { return total; } set { total = value; } }
        public decimal? Vuelto { get { return vuelto; } set { vuelto = value; } }
        public string Estado { get { return estado; } set { estado = value; } }
        public string EstadoHacienda { get { return estadoHacienda; } set { estadoHacienda = value; } }
        public bool? PedienteEnviarHacienda { get { return pedienteEnviarHacienda; } set { pedienteEnviarHacienda = value; } }
        public string Observaciones { get { return observaciones; } set { observaciones = value; } }
        public string Moneda { get { return moneda; } set { moneda = value; } }
        public decimal? TipoCambioCompra { get { return tipoCambioCompra; } set { tipoCambioCompra = value; } }
        public string NombreCliente { get { return nombreCliente; } set { nombreCliente = value; } }
        /// <summary>
        /// The public names end in 1 because the fields already use the plain names Login,
        /// Identificacion and Tipo.
        /// </summary>
        public string Login1 { get { return Login; } set { Login = value; } }
        public string Identificacion1 { get { return Identificacion; } set { Identificacion = value; } }
        public decimal? VentasGravadas { get { return ventasGravadas; } set { ventasGravadas = value; } }
        public decimal? VentasExcentas { get { return ventasExcentas; } set { ventasExcentas = value; } }
        public decimal? TotalExoneracionMonto { get { return totalExoneracionMonto; } set { totalExoneracionMonto = value; } }
        public decimal? NotaCliente { get { return notaCliente; } set { notaCliente = value; } }
        public string Tipo1 { get { return Tipo; } set { Tipo = value; } }

        /// <summary>
        /// Expose the four iVA_ fields without change; null means the row held DBNull in that
        /// column.
        /// </summary>
        public decimal? IVA_1 { get { return iVA_1; } set { iVA_1 = value; } }
        public decimal? IVA_2 { get { return iVA_2; } set { iVA_2 = value; } }
        public decimal? IVA_4 { get { return iVA_4; } set { iVA_4 = value; } }
        public decimal? IVA_13 { get { return iVA_13; } set { iVA_13 = value; } }
    }
}
