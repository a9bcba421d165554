/*
 * Represents an electronic voucher record: type, issuer reference, consecutive number, key,
 * status, date, XML and its Base64 form, currency, service and merchandise totals, tax totals,
 * confirmation data, provider data and an issuer id. Only nine properties,
 * IdComprobanteElectronico, NumeroConsecutivo, CampoAuxiliar, TipoComprobante, IdEmitio, Clave,
 * Estado, Fecha and XML, raise PropertyChanged, and only when the value changes. The others assign
 * without notifying, so a bound view does not refresh when they change. The DataRow constructor
 * fills a subset: required columns first, then the optional IdFactura, xMLBase64, TotalComprobante
 * and IdEmisorCE columns only when the table has them, and it builds CampoAuxiliar from idEmitio
 * and IdFactura.
 */
namespace BelbeFen.PuntoVenta.Entidades
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Modelo de comprobante eleectrónico
    /// </summary>
    public class ComprobanteElectronico : INotifyPropertyChanged
    {
        // Campos tabla
        private Nullable<int> idComprobanteElectronico;
        /// <summary>
        /// Text fields start null; the DataRow constructor keeps that convention by mapping DBNull
        /// to null.
        /// </summary>
        private String tipoComprobante = null;
        private String idEmitio = null;
        private String numeroConsecutivo = null;
        private String clave = null;
        private String estado = null;
        private Nullable<DateTime> fecha;
        private String xML = null;
        private String campoAuxiliar = null;
        private String xMLBase64 = null;
        private String codigoMoneda = null;
        /// <summary>
        /// Of the totals, the DataRow constructor only fills totalComprobante; the rest stay null
        /// until a caller sets them.
        /// </summary>
        private Nullable<decimal> totalServGravada;
        private Nullable<decimal> totalServExcenta;
        private Nullable<decimal> totalMercaderiaGravada;
        private Nullable<decimal> totalMercaderiaExcenta;
        private Nullable<decimal> totalGravada;
        private Nullable<decimal> totalExcenta;
        private Nullable<decimal> totalVenta;
        private Nullable<decimal> totalVentaNeta;
        private Nullable<decimal> totalImpuesto;
        private Nullable<decimal> totalComprobante;
        /// <summary>
        /// No confirmation or provider field is read from the row; they carry values only through
        /// their setters.
        /// </summary>
        private String confirmaClaveEmisor;
        private Nullable<DateTime> confirmaFechaEmisionDoc;
        private Nullable<decimal> confirmaTotalImpuesto;
        private Nullable<decimal> confirmaTotalFactura;
        private String confirmaConsecutivoReceptor = null;
        private String identificacionProveedor;
        private String nombreProveedor;
        private Nullable<decimal> totalDescuento;
        private Nullable<DateTime> fechaConfirmacion;

        /// <summary>
        /// These per-tax totals are never loaded from the row and stay null unless assigned.
        /// </summary>
        private Nullable<decimal> totalImpuesto1;
        private Nullable<decimal> totalImpuesto2;
        private Nullable<decimal> totalImpuesto4;
        private Nullable<decimal> totalImpuesto13;        

        /// <summary>
        /// An auto-property with no notification; the DataRow constructor sets it only when an
        /// IdEmisorCE column exists and holds a value.
        /// </summary>
        public Nullable<int> IdEmisorCE { get; set; }

        /// <summary>
        /// Identificador una factura electrónica
        /// </summary>
        public Nullable<int> IdComprobanteElectronico
        {
            get { return this.idComprobanteElectronico; }
            set
            {
                // The lifted comparison treats null and null as equal, so a repeated null
                // assignment raises no event.
                if (this.idComprobanteElectronico != value)
                {
                    this.idComprobanteElectronico = value;
                    this.OnNotifyPropertyChanged("IdComprobanteElectronico");
                }
            }
        }

        /// <summary>
        /// Numero consecutivo del comprobante
        /// </summary>
        public String NumeroConsecutivo
        {
            get { return this.numeroConsecutivo; }
            set
            {
                if (this.numeroConsecutivo != value)
                {
                    this.numeroConsecutivo = value;
                    this.OnNotifyPropertyChanged("NumeroConsecutivo");
                }
            }
        }

        /// <summary>
        /// Campo auxiliar para mostrar en grid
        /// </summary>
        public String CampoAuxiliar
        {
            get { return this.campoAuxiliar; }
            set
            {
                if (this.campoAuxiliar != value)
                {
                    this.campoAuxiliar = value;
                    this.OnNotifyPropertyChanged("CampoAuxiliar");
                }
            }
        }

        public String TipoComprobante
        {
            get { return this.tipoComprobante; }
            set
            {
                if (this.tipoComprobante != value)
                {
                    this.tipoComprobante = value;
                    this.OnNotifyPropertyChanged("TipoComprobante");
                }
            }
        }

        public String IdEmitio
        {
            get { return this.idEmitio; }
            set
            {
                if (this.idEmitio != value)
                {
                    this.idEmitio = value;
                    this.OnNotifyPropertyChanged("IdEmitio");
                }
            }
        }

        public String Clave
        {
            get { return this.clave; }
            set
            {
                if (this.clave != value)
                {
                    this.clave = value;
                    this.OnNotifyPropertyChanged("Clave");
                }
            }
        }

        public String Estado
        {
            get { return this.estado; }
            set
            {
                if (this.estado != value)
                {
                    this.estado = value;
                    this.OnNotifyPropertyChanged("Estado");
                }
            }
        }

        public Nullable<DateTime> Fecha
        {
            get { return this.fecha; }
            set
            {
                if (this.fecha != value)
                {
                    this.fecha = value;
                    this.OnNotifyPropertyChanged("Fecha");
                }
            }
        }

        public String XML
        {
            get { return this.xML; }
            set
            {
                if (this.xML != value)
                {
                    this.xML = value;
                    this.OnNotifyPropertyChanged("XML");
                }
            }
        }

        /// <summary>
        /// From here on, setters assign unconditionally and raise no PropertyChanged, so writes to
        /// these members do not update bindings.
        /// </summary>
        public String CodigoMoneda
        {
            get { return this.codigoMoneda; }
            set
            {
                this.codigoMoneda = value;
            }
        }

        public decimal? TotalMercaderiaGravada
        {
            get { return this.totalMercaderiaGravada; }
            set
            {
                this.totalMercaderiaGravada = value;
            }
        }

        public decimal? TotalMercaderiaExcenta
        {
            get { return this.totalMercaderiaExcenta; }
            set
            {
                this.totalMercaderiaExcenta = value;
            }
        }

        public decimal? TotalGravada
        {
            get { return this.totalGravada; }
            set
            {
                this.totalGravada = value;
            }
        }

        public decimal? TotalExcenta
        {
            get { return this.totalExcenta; }
            set
            {
                this.totalExcenta = value;
            }
        }

        public decimal? TotalVenta
        {
            get { return this.totalVenta; }
            set
            {
                this.totalVenta = value;
            }
        }

        public decimal? TotalVentaNeta
        {
            get { return this.totalVentaNeta; }
            set
            {
                this.totalVentaNeta = value;
            }
        }

        public decimal? TotalImpuesto
        {
            get { return this.totalImpuesto; }
            set
            {
                this.totalImpuesto = value;
            }
        }

        public decimal? TotalComprobante
        {
            get { return this.totalComprobante; }
            set
            {
                this.totalComprobante = value;
            }
        }

        public String ConfirmaClaveEmisor
        {
            get { return this.confirmaClaveEmisor; }
            set
            {
                this.confirmaClaveEmisor = value;
            }
        }

        public Nullable<DateTime> ConfirmaFechaEmisionDoc
        {
            get { return this.confirmaFechaEmisionDoc; }
            set
            {
                this.confirmaFechaEmisionDoc = value;
            }
        }

        public decimal? ConfirmaTotalImpuesto
        {
            get { return this.confirmaTotalImpuesto; }
            set
            {
                this.confirmaTotalImpuesto = value;
            }
        }

        public decimal? ConfirmaTotalFactura
        {
            get { return this.confirmaTotalFactura; }
            set
            {
                this.confirmaTotalFactura = value;
            }
        }

        public String ConfirmaConsecutivoReceptor
        {
            get { return this.confirmaConsecutivoReceptor; }
            set
            {
                this.confirmaConsecutivoReceptor = value;
            }
        }

        public decimal? TotalServGravada
        {
            get { return this.totalServGravada; }
            set
            {
                this.totalServGravada = value;
            }
        }

        public decimal? TotalServExcenta
        {
            get { return this.totalServExcenta; }
            set
            {
                this.totalServExcenta = value;
            }
        }

        public String IdentificacionProveedor
        {
            get { return this.identificacionProveedor; }
            set
            {
                this.identificacionProveedor = value;
            }
        }

        public String NombreProveedor
        {
            get { return this.nombreProveedor; }
            set
            {
                this.nombreProveedor = value;
            }
        }

        public Nullable<decimal> TotalDescuento
        {
            get { return this.totalDescuento; }
            set
            {
                this.totalDescuento = value;
            }
        }

        public String XMLBase64
        {
            get { return this.xMLBase64; }
            set
            {
                this.xMLBase64 = value;
            }
        }

        public Nullable<decimal> TotalImpuesto1
        {
            get { return this.totalImpuesto1; }
            set
            {
                this.totalImpuesto1 = value;
            }
        }

        public Nullable<decimal> TotalImpuesto2
        {
            get { return this.totalImpuesto2; }
            set
            {
                this.totalImpuesto2 = value;
            }
        }

        public Nullable<decimal> TotalImpuesto4
        {
            get { return this.totalImpuesto4; }
            set
            {
                this.totalImpuesto4 = value;
            }
        }

        public Nullable<decimal> TotalImpuesto13
        {
            get { return this.totalImpuesto13; }
            set
            {
                this.totalImpuesto13 = value;
            }
        }

        /// <summary>
        /// Like the totals, this value is neither loaded by the DataRow constructor nor announced
        /// by PropertyChanged.
        /// </summary>
        private String tipoConfirmacionComprobanteElectronico;

        /// <summary>
        /// Tipo de confirmación que se está enviando
        /// </summary>
        public String TipoConfirmacionComprobanteElectronico
        {
            get { return this.tipoConfirmacionComprobanteElectronico; }
            set
            {
                this.tipoConfirmacionComprobanteElectronico = value;
            }
        }

        public ComprobanteElectronico() { }

        /// <summary>
        /// Required columns are idComprobanteElectronico, tipoComprobante, idEmitio,
        /// numeroConsecutivo, clave, estado, fecha and xML; if any is absent the indexer throws
        /// ArgumentException. The remaining reads first check Columns.Contains.
        /// </summary>
        public ComprobanteElectronico(DataRow datosEntidad)
        {
            if (datosEntidad["idComprobanteElectronico"] != DBNull.Value)
            {
                // Unboxing cast, so the column must hold an int; another numeric type throws
                // InvalidCastException.
                this.idComprobanteElectronico = (int)datosEntidad["idComprobanteElectronico"];
            }

            this.tipoComprobante = datosEntidad["tipoComprobante"] != DBNull.Value ? datosEntidad["tipoComprobante"].ToString() : null;
            this.idEmitio = datosEntidad["idEmitio"] != DBNull.Value ? datosEntidad["idEmitio"].ToString() : null;
            this.numeroConsecutivo = datosEntidad["numeroConsecutivo"] != DBNull.Value ? datosEntidad["numeroConsecutivo"].ToString() : null;
            this.clave = datosEntidad["clave"] != DBNull.Value ? datosEntidad["clave"].ToString() : null;
            this.estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
            
            if (datosEntidad["fecha"] != DBNull.Value)
            {
                // Convert.ToDateTime also accepts a string and parses it with the current culture,
                // unlike the direct DateTime casts used elsewhere. An unparsable string throws
                // FormatException.
                this.fecha = Convert.ToDateTime(datosEntidad["fecha"]);
            }

            // On DBNull the field keeps its initial null, matching the ternary pattern used for
            // the other text columns.
            if (datosEntidad["xML"] != DBNull.Value)
            {
                this.xML = datosEntidad["xML"].ToString();
            }

            // Armar campo a mostrar
            this.campoAuxiliar = idEmitio;

            // Verificar si existe el campo factura
            if (datosEntidad.Table.Columns.Contains("IdFactura"))
            {
                // DBNull.ToString() returns an empty string, so a DBNull IdFactura fails
                // IsNullOrEmpty and adds nothing. The ?. and ?? only cover a null value.
                // CampoAuxiliar therefore stays equal to idEmitio unless the column exists and
                // holds a non-empty value.
                if (!String.IsNullOrEmpty(datosEntidad["IdFactura"]?.ToString() ?? ""))
                {
                    // String concatenation treats a null idEmitio as empty. With idEmitio "A" and
                    // IdFactura 57 the result is "A  / Fact: 57" (two spaces before the slash);
                    // with a null idEmitio it is "  / Fact: 57".
                    this.campoAuxiliar += "  / Fact: " + datosEntidad["IdFactura"]?.ToString();
                }
            }

            // When the column is absent, or present but DBNull, xMLBase64 stays null, so callers
            // cannot tell those two cases apart.
            if (datosEntidad.Table.Columns.Contains("xMLBase64"))
            {
                this.xMLBase64 = datosEntidad["xMLBase64"] != DBNull.Value ? datosEntidad["xMLBase64"].ToString() : null;
            }

            // This is the only total loaded from the row; the column must hold a decimal for the
            // cast to succeed.
            if(datosEntidad.Table.Columns.Contains("TotalComprobante"))
            {
                if (datosEntidad["TotalComprobante"] != DBNull.Value)
                {
                    this.totalComprobante = (decimal)datosEntidad["TotalComprobante"];
                }
            }

            // This goes through the auto-property, which raises no event; the unboxing cast
            // requires an int column.
            if (datosEntidad.Table.Columns.Contains("IdEmisorCE"))
            {
                if (datosEntidad["IdEmisorCE"] != DBNull.Value)
                {
                    this.IdEmisorCE = (int)datosEntidad["IdEmisorCE"];
                }
            }            
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers receive this instance and the property name; with no subscribers, the notifying
        /// setters only store the value.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
