/*
 * Carries one confirmation record for an electronic voucher as a set of nullable fields. The
 * record can be built empty or copied from a database row, and its fields are then read or changed
 * through matching properties. The row constructor always reads a fixed core of columns and reads
 * newer columns only when the row's table defines them. The class does no arithmetic and checks
 * nothing across fields, so totals, dates and codes stay exactly as the row or the caller supplied
 * them. Only three setters raise change notifications, and only when the new value differs from
 * the stored one.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Plain data holder with no behavior beyond storing and exposing values. Because it implements
    /// INotifyPropertyChanged, a bound view can react to edits of SubTipo, CodigoActividad and
    /// TipoAccion. Edits to every other property are stored without any notification, so a view
    /// bound to those will not refresh on its own.
    /// </summary>
    public class ConfirmacionComprobanteElectronico : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable key fields stay null when the row holds DBNull, or in an object made by the
        /// parameterless constructor. A null here therefore means "not loaded or not assigned"
        /// rather than zero.
        /// </summary>
        private int? idConfirmacionComprobanteElectronico;
        private int? idComprobanteElectronico;
        private string tipoComprobante;
        private string tipoConfirmacionComprobanteElectronico;
        /// <summary>
        /// Dates use DateTime? so a missing database value stays null instead of turning into
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? fechaDeRegistro;
        private string numeroConsecutivo;
        private string clave;
        private DateTime? fechaEmision;
        private string condicionVenta;
        private string plazoCredito;
        private string medioPago;
        private string codigoMoneda;
        /// <summary>
        /// Money and rate fields are decimal? and are filled by a direct unboxing cast in the row
        /// constructor. The database column must therefore hand back a boxed decimal; a double or
        /// int value would throw InvalidCastException.
        /// </summary>
        private decimal? tipoCambio;
        private decimal? totalServGravados;
        private decimal? totalServExentos;
        private decimal? totalMercanciasGravadas;
        private decimal? totalMercanciasExentas;
        private decimal? totalGravado;
        private decimal? totalExento;
        private decimal? totalVenta;
        private decimal? totalDescuentos;
        private decimal? totalVentaNeta;
        private decimal? totalImpuesto;
        private decimal? totalComprobante;
        /// <summary>
        /// The reference-information fields, NumeroResolucion, FechaResolucion and Observaciones
        /// are never read by the row constructor. After loading from a row they stay null until a
        /// caller sets them through their properties.
        /// </summary>
        private string informacionReferenciaTipoDocumento;
        private string informacionReferenciaNumero;
        private DateTime? informacionReferenciaFechaEmision;
        private string informacionReferenciaCodigo;
        private string informacionReferenciaRazon;
        private string numeroResolucion;
        /// <summary>
        /// Held as text, not as DateTime. Whatever string is assigned is kept as is, with no
        /// parsing or format check.
        /// </summary>
        private string fechaResolucion;
        private string observaciones;
        private string identificacionProveedor;
        private string nombreProveedor;
        private string nombreComercialProveedor;
        private string tipoAccion;
        /// <summary>
        /// Detail lines attached to this record. Both constructors start it as an empty list, so
        /// callers can add lines without a null check. The public setter still accepts null, and
        /// after that the empty-list guarantee no longer holds.
        /// </summary>
        private List<ConfirmacionComprobanteElectronicoDetalle> listaConfirmacionComprobanteElectronicoDetalle;
        /// <summary>
        /// The receptor fields, uRLReceptor and the tax-breakdown fields below are read only when
        /// their column exists in the source table. A row from a query without them leaves these
        /// fields null instead of failing.
        /// </summary>
        private string receptorNombre;
        private string receptorTipoIdentificacion;
        private string receptorIdentificacion;
        private string receptorIdentificacionExtranjero;
        private string uRLReceptor;
        private string codigoActividad;
        private decimal? totalImpuesto1;
        private decimal? totalImpuesto2;
        private decimal? totalImpuesto4;
        private decimal? totalImpuesto13;
        /// <summary>
        /// The exoneration, returned-VAT and other-charges totals are not read by the row
        /// constructor. They are null after loading from a row and can only be filled through their
        /// setters.
        /// </summary>
        private decimal? totalServExonerado;
        private decimal? totalMercanciasExonerada;
        private decimal? totalExonerado;
        private decimal? totalIVADevuelto;
        private decimal? totalOtrosCargos;
        private string condicionImpuesto;
        private string subTipo;
        /// <summary>
        /// Auto-property loaded only from an optional column. It is null when the column is absent
        /// or DBNull, so callers should treat null as distinct from false.
        /// </summary>
        public bool? PendienteDeRevisar { get; set; }

        /// <summary>
        /// Empty record for code that fills the properties itself. Only the detail list is created;
        /// every other field starts null.
        /// </summary>
        public ConfirmacionComprobanteElectronico()
        {
            this.ListaConfirmacionComprobanteElectronicoDetalle = new List<ConfirmacionComprobanteElectronicoDetalle>();
        }

        /// <summary>
        /// Copies one DataRow into the fields. Core columns such as
        /// idConfirmacionComprobanteElectronico, clave and the totals are read by name without a
        /// Contains check, so the row's table must define them; a missing one makes the DataRow
        /// indexer throw ArgumentException. Newer columns are guarded by Columns.Contains and are
        /// simply skipped when absent. The constructor writes fields directly, so no
        /// PropertyChanged event is raised while loading. The detail list is left empty; detail
        /// rows are not read here.
        /// </summary>
        public ConfirmacionComprobanteElectronico(DataRow datosEntidad)
        {
            this.ListaConfirmacionComprobanteElectronicoDetalle = new List<ConfirmacionComprobanteElectronicoDetalle>();
            // The integer ids use an unboxing cast to int. The column must yield a boxed Int32
            // exactly; a long or short value would throw InvalidCastException even if the number
            // fits.
            if (datosEntidad["idConfirmacionComprobanteElectronico"] != DBNull.Value)
            {
                this.idConfirmacionComprobanteElectronico = (int)datosEntidad["idConfirmacionComprobanteElectronico"];
            }
            if (datosEntidad["idComprobanteElectronico"] != DBNull.Value)
            {
                this.idComprobanteElectronico = (int)datosEntidad["idComprobanteElectronico"];
            }
            // Text columns are turned into strings with ToString. DBNull becomes null rather than
            // an empty string, so later code can tell a missing value from a blank one.
            this.tipoComprobante = datosEntidad["tipoComprobante"] != DBNull.Value ? datosEntidad["tipoComprobante"].ToString() : null;
            this.tipoConfirmacionComprobanteElectronico = datosEntidad["tipoConfirmacionComprobanteElectronico"] != DBNull.Value ? datosEntidad["tipoConfirmacionComprobanteElectronico"].ToString() : null;
            this.identificacionProveedor = datosEntidad["identificacionProveedor"] != DBNull.Value ? datosEntidad["identificacionProveedor"].ToString() : null;
            this.nombreProveedor = datosEntidad["nombreProveedor"] != DBNull.Value ? datosEntidad["nombreProveedor"].ToString() : null;
            this.nombreComercialProveedor = datosEntidad["nombreComercialProveedor"] != DBNull.Value ? datosEntidad["nombreComercialProveedor"].ToString() : null;
            // Dates go through Convert.ToDateTime rather than a cast. That accepts a stored
            // DateTime and also a convertible value such as a date string, which makes these
            // columns more tolerant of their source type than the numeric ones.
            if (datosEntidad["fechaDeRegistro"] != DBNull.Value)
            {
                this.fechaDeRegistro = Convert.ToDateTime(datosEntidad["fechaDeRegistro"]);
            }
            if (datosEntidad["fechaEmision"] != DBNull.Value)
            {
                this.fechaEmision = Convert.ToDateTime(datosEntidad["fechaEmision"]);
            }
            this.numeroConsecutivo = datosEntidad["numeroConsecutivo"] != DBNull.Value ? datosEntidad["numeroConsecutivo"].ToString() : null;
            this.clave = datosEntidad["clave"] != DBNull.Value ? datosEntidad["clave"].ToString() : null;
            this.condicionVenta = datosEntidad["condicionVenta"] != DBNull.Value ? datosEntidad["condicionVenta"].ToString() : null;
            this.plazoCredito = datosEntidad["plazoCredito"] != DBNull.Value ? datosEntidad["plazoCredito"].ToString() : null;
            this.medioPago = datosEntidad["medioPago"] != DBNull.Value ? datosEntidad["medioPago"].ToString() : null;
            this.codigoMoneda = datosEntidad["codigoMoneda"] != DBNull.Value ? datosEntidad["codigoMoneda"].ToString() : null;
            this.tipoAccion = datosEntidad["tipoAccion"] != DBNull.Value ? datosEntidad["tipoAccion"].ToString() : null;
            // The exchange rate and each total below follow the same rule. DBNull leaves the field
            // null, and any other value must be a boxed decimal.
            if (datosEntidad["tipoCambio"] != DBNull.Value)
            {
                this.tipoCambio = (decimal)datosEntidad["tipoCambio"];
            }
            if (datosEntidad["totalServGravados"] != DBNull.Value)
            {
                this.totalServGravados = (decimal)datosEntidad["totalServGravados"];
            }
            if (datosEntidad["totalServExentos"] != DBNull.Value)
            {
                this.totalServExentos = (decimal)datosEntidad["totalServExentos"];
            }
            if (datosEntidad["totalMercanciasGravadas"] != DBNull.Value)
            {
                this.totalMercanciasGravadas = (decimal)datosEntidad["totalMercanciasGravadas"];
            }
            if (datosEntidad["totalMercanciasExentas"] != DBNull.Value)
            {
                this.totalMercanciasExentas = (decimal)datosEntidad["totalMercanciasExentas"];
            }
            if (datosEntidad["totalGravado"] != DBNull.Value)
            {
                this.totalGravado = (decimal)datosEntidad["totalGravado"];
            }
            if (datosEntidad["totalExento"] != DBNull.Value)
            {
                this.totalExento = (decimal)datosEntidad["totalExento"];
            }
            if (datosEntidad["totalVenta"] != DBNull.Value)
            {
                this.totalVenta = (decimal)datosEntidad["totalVenta"];
            }
            if (datosEntidad["totalDescuentos"] != DBNull.Value)
            {
                this.totalDescuentos = (decimal)datosEntidad["totalDescuentos"];
            }
            if (datosEntidad["totalVentaNeta"] != DBNull.Value)
            {
                this.totalVentaNeta = (decimal)datosEntidad["totalVentaNeta"];
            }
            if (datosEntidad["totalImpuesto"] != DBNull.Value)
            {
                this.totalImpuesto = (decimal)datosEntidad["totalImpuesto"];
            }
            if (datosEntidad["totalComprobante"] != DBNull.Value)
            {
                this.totalComprobante = (decimal)datosEntidad["totalComprobante"];
            }
            if (datosEntidad["totalVentaNeta"] != DBNull.Value)
            {
                this.totalVentaNeta = (decimal)datosEntidad["totalVentaNeta"];
            }
            if (datosEntidad["totalVentaNeta"] != DBNull.Value)
            {
                this.totalVentaNeta = (decimal)datosEntidad["totalVentaNeta"];
            }
            // From here on every column is optional. Each read is guarded by Columns.Contains on
            // the row's table, so the same constructor works for older and newer query shapes.
            if (datosEntidad.Table.Columns.Contains("ReceptorNombre"))
            {
                this.receptorNombre = datosEntidad["ReceptorNombre"] != DBNull.Value ? datosEntidad["ReceptorNombre"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("ReceptorTipoIdentificacion"))
            {
                this.receptorTipoIdentificacion = datosEntidad["ReceptorTipoIdentificacion"] != DBNull.Value ? datosEntidad["ReceptorTipoIdentificacion"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("ReceptorIdentificacion"))
            {
                this.receptorIdentificacion = datosEntidad["ReceptorIdentificacion"] != DBNull.Value ? datosEntidad["ReceptorIdentificacion"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("ReceptorIdentificacionExtranjero"))
            {
                this.receptorIdentificacionExtranjero = datosEntidad["ReceptorIdentificacionExtranjero"] != DBNull.Value ? datosEntidad["ReceptorIdentificacionExtranjero"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("uRLReceptor"))
            {
                this.uRLReceptor = datosEntidad["uRLReceptor"] != DBNull.Value ? datosEntidad["uRLReceptor"].ToString() : null;
            }
            // A two-step guard: the column must exist, and its value must not be DBNull. Only then
            // is it cast to decimal; in every other case totalImpuesto1 stays null. The same
            // pattern applies to totalImpuesto2, totalImpuesto4 and totalImpuesto13.
            if (datosEntidad.Table.Columns.Contains("totalImpuesto1"))
            {
                if (datosEntidad["totalImpuesto1"] != DBNull.Value)
                {
                    this.totalImpuesto1 = (decimal)datosEntidad["totalImpuesto1"];
                }
            }
            if (datosEntidad.Table.Columns.Contains("totalImpuesto2"))
            {
                if (datosEntidad["totalImpuesto2"] != DBNull.Value)
                {
                    this.totalImpuesto2 = (decimal)datosEntidad["totalImpuesto2"];
                }
            }
            if (datosEntidad.Table.Columns.Contains("totalImpuesto4"))
            {
                if (datosEntidad["totalImpuesto4"] != DBNull.Value)
                {
                    this.totalImpuesto4 = (decimal)datosEntidad["totalImpuesto4"];
                }
            }
            // Sets the auto-property through its setter rather than through a field. The value
            // must be a boxed bool, so a bit column surfaced as an integer would throw
            // InvalidCastException.
            if (datosEntidad.Table.Columns.Contains("PendienteDeRevisar"))
            {
                if (datosEntidad["PendienteDeRevisar"] != DBNull.Value)
                {
                    this.PendienteDeRevisar = (bool)datosEntidad["PendienteDeRevisar"];
                }
            }
            if (datosEntidad.Table.Columns.Contains("totalImpuesto13"))
            {
                if (datosEntidad["totalImpuesto13"] != DBNull.Value)
                {
                    this.totalImpuesto13 = (decimal)datosEntidad["totalImpuesto13"];
                }
            }
            // Read with the text pattern: when the column is present, DBNull gives null. When the
            // column is absent, condicionImpuesto is left untouched and stays null.
            if (datosEntidad.Table.Columns.Contains("CondicionImpuesto"))
            {
                this.condicionImpuesto = datosEntidad["CondicionImpuesto"] != DBNull.Value ? datosEntidad["CondicionImpuesto"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("codigoActividad"))
            {
                this.codigoActividad = datosEntidad["codigoActividad"] != DBNull.Value ? datosEntidad["codigoActividad"].ToString() : null;
            }
            // SubTipo is written straight to its field, which bypasses the setter. No change
            // notification fires during loading, even though later edits through the property do
            // raise one.
            if (datosEntidad.Table.Columns.Contains("SubTipo"))
            {
                if (datosEntidad["SubTipo"] != DBNull.Value)
                {
                    this.subTipo = datosEntidad["SubTipo"] != DBNull.Value ? datosEntidad["SubTipo"].ToString() : null;
                }
            }
        }

        /// <summary>
        /// The property accessors from here to CondicionImpuesto pass values straight through to
        /// their backing fields. They do no validation and raise no notification, so assigning them
        /// never informs a bound view.
        /// </summary>
        public int? IdConfirmacionComprobanteElectronico
        {
            get
            {
                return this.idConfirmacionComprobanteElectronico;
            }
            set
            {
                this.idConfirmacionComprobanteElectronico = value;
            }
        }

        public int? IdComprobanteElectronico
        {
            get
            {
                return this.idComprobanteElectronico;
            }
            set
            {
                this.idComprobanteElectronico = value;
            }
        }

        public string TipoComprobante
        {
            get
            {
                return this.tipoComprobante;
            }
            set
            {
                this.tipoComprobante = value;
            }
        }

        public string TipoConfirmacionComprobanteElectronico
        {
            get
            {
                return this.tipoConfirmacionComprobanteElectronico;
            }
            set
            {
                this.tipoConfirmacionComprobanteElectronico = value;
            }
        }

        public DateTime? FechaDeRegistro
        {
            get
            {
                return this.fechaDeRegistro;
            }
            set
            {
                this.fechaDeRegistro = value;
            }
        }

        public string NumeroConsecutivo
        {
            get
            {
                return this.numeroConsecutivo;
            }
            set
            {
                this.numeroConsecutivo = value;
            }
        }

        public string Clave
        {
            get
            {
                return this.clave;
            }
            set
            {
                this.clave = value;
            }
        }

        public DateTime? FechaEmision
        {
            get
            {
                return this.fechaEmision;
            }
            set
            {
                this.fechaEmision = value;
            }
        }

        public string CondicionVenta
        {
            get
            {
                return this.condicionVenta;
            }
            set
            {
                this.condicionVenta = value;
            }
        }

        public string PlazoCredito
        {
            get
            {
                return this.plazoCredito;
            }
            set
            {
                this.plazoCredito = value;
            }
        }

        public string MedioPago
        {
            get
            {
                return this.medioPago;
            }
            set
            {
                this.medioPago = value;
            }
        }

        public string CodigoMoneda
        {
            get
            {
                return this.codigoMoneda;
            }
            set
            {
                this.codigoMoneda = value;
            }
        }

        /// <summary>
        /// No range check is made here. A null or zero rate is stored as given, and any conversion
        /// that uses it happens outside this class.
        /// </summary>
        public decimal? TipoCambio
        {
            get
            {
                return this.tipoCambio;
            }
            set
            {
                this.tipoCambio = value;
            }
        }

        public decimal? TotalServGravados
        {
            get
            {
                return this.totalServGravados;
            }
            set
            {
                this.totalServGravados = value;
            }
        }

        public decimal? TotalServExentos
        {
            get
            {
                return this.totalServExentos;
            }
            set
            {
                this.totalServExentos = value;
            }
        }

        public decimal? TotalMercanciasGravadas
        {
            get
            {
                return this.totalMercanciasGravadas;
            }
            set
            {
                this.totalMercanciasGravadas = value;
            }
        }

        public decimal? TotalMercanciasExentas
        {
            get
            {
                return this.totalMercanciasExentas;
            }
            set
            {
                this.totalMercanciasExentas = value;
            }
        }

        public decimal? TotalGravado
        {
            get
            {
                return this.totalGravado;
            }
            set
            {
                this.totalGravado = value;
            }
        }

        public decimal? TotalExento
        {
            get
            {
                return this.totalExento;
            }
            set
            {
                this.totalExento = value;
            }
        }

        public decimal? TotalVenta
        {
            get
            {
                return this.totalVenta;
            }
            set
            {
                this.totalVenta = value;
            }
        }

        public decimal? TotalDescuentos
        {
            get
            {
                return this.totalDescuentos;
            }
            set
            {
                this.totalDescuentos = value;
            }
        }

        public decimal? TotalVentaNeta
        {
            get
            {
                return this.totalVentaNeta;
            }
            set
            {
                this.totalVentaNeta = value;
            }
        }

        public decimal? TotalImpuesto
        {
            get
            {
                return this.totalImpuesto;
            }
            set
            {
                this.totalImpuesto = value;
            }
        }

        public decimal? TotalComprobante
        {
            get
            {
                return this.totalComprobante;
            }
            set
            {
                this.totalComprobante = value;
            }
        }

        public string InformacionReferenciaTipoDocumento
        {
            get
            {
                return this.informacionReferenciaTipoDocumento;
            }
            set
            {
                this.informacionReferenciaTipoDocumento = value;
            }
        }

        public string InformacionReferenciaNumero
        {
            get
            {
                return this.informacionReferenciaNumero;
            }
            set
            {
                this.informacionReferenciaNumero = value;
            }
        }

        public DateTime? InformacionReferenciaFechaEmision
        {
            get
            {
                return this.informacionReferenciaFechaEmision;
            }
            set
            {
                this.informacionReferenciaFechaEmision = value;
            }
        }

        public string InformacionReferenciaCodigo
        {
            get
            {
                return this.informacionReferenciaCodigo;
            }
            set
            {
                this.informacionReferenciaCodigo = value;
            }
        }

        public string InformacionReferenciaRazon
        {
            get
            {
                return this.informacionReferenciaRazon;
            }
            set
            {
                this.informacionReferenciaRazon = value;
            }
        }

        public string NumeroResolucion
        {
            get
            {
                return this.numeroResolucion;
            }
            set
            {
                this.numeroResolucion = value;
            }
        }

        /// <summary>
        /// Exposes the text field unchanged. Callers that need a date must parse it themselves.
        /// </summary>
        public string FechaResolucion
        {
            get
            {
                return this.fechaResolucion;
            }
            set
            {
                this.fechaResolucion = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return this.observaciones;
            }
            set
            {
                this.observaciones = value;
            }
        }

        public string IdentificacionProveedor
        {
            get
            {
                return this.identificacionProveedor;
            }
            set
            {
                this.identificacionProveedor = value;
            }
        }

        public string NombreProveedor
        {
            get
            {
                return this.nombreProveedor;
            }
            set
            {
                this.nombreProveedor = value;
            }
        }

        public string NombreComercialProveedor
        {
            get
            {
                return this.nombreComercialProveedor;
            }
            set
            {
                this.nombreComercialProveedor = value;
            }
        }

        /// <summary>
        /// Returns the stored list reference, not a copy. Adding to or removing from the returned
        /// list changes this record's details directly.
        /// </summary>
        public List<ConfirmacionComprobanteElectronicoDetalle> ListaConfirmacionComprobanteElectronicoDetalle
        {
            get
            {
                return this.listaConfirmacionComprobanteElectronicoDetalle;
            }
            set
            {
                this.listaConfirmacionComprobanteElectronicoDetalle = value;
            }
        }

        public string ReceptorNombre
        {
            get
            {
                return this.receptorNombre;
            }
            set
            {
                this.receptorNombre = value;
            }
        }

        public string ReceptorTipoIdentificacion
        {
            get
            {
                return this.receptorTipoIdentificacion;
            }
            set
            {
                this.receptorTipoIdentificacion = value;
            }
        }

        public string ReceptorIdentificacion
        {
            get
            {
                return this.receptorIdentificacion;
            }
            set
            {
                this.receptorIdentificacion = value;
            }
        }

        public string ReceptorIdentificacionExtranjero
        {
            get
            {
                return this.receptorIdentificacionExtranjero;
            }
            set
            {
                this.receptorIdentificacionExtranjero = value;
            }
        }

        public string URLReceptor
        {
            get
            {
                return this.uRLReceptor;
            }
            set
            {
                this.uRLReceptor = value;
            }
        }

        public decimal? TotalImpuesto1
        {
            get
            {
                return this.totalImpuesto1;
            }
            set
            {
                this.totalImpuesto1 = value;
            }
        }

        public decimal? TotalImpuesto2
        {
            get
            {
                return this.totalImpuesto2;
            }
            set
            {
                this.totalImpuesto2 = value;
            }
        }

        public decimal? TotalImpuesto4
        {
            get
            {
                return this.totalImpuesto4;
            }
            set
            {
                this.totalImpuesto4 = value;
            }
        }

        public decimal? TotalImpuesto13
        {
            get
            {
                return this.totalImpuesto13;
            }
            set
            {
                this.totalImpuesto13 = value;
            }
        }

        /// <summary>
        /// Like the other exoneration and charge totals, this is only ever filled through the
        /// setter, because the row constructor does not read a matching column.
        /// </summary>
        public decimal? TotalServExonerado
        {
            get
            {
                return this.totalServExonerado;
            }
            set
            {
                this.totalServExonerado = value;
            }
        }

        public decimal? TotalMercanciasExonerada
        {
            get
            {
                return this.totalMercanciasExonerada;
            }
            set
            {
                this.totalMercanciasExonerada = value;
            }
        }

        public decimal? TotalExonerado
        {
            get
            {
                return this.totalExonerado;
            }
            set
            {
                this.totalExonerado = value;
            }
        }

        public decimal? TotalIVADevuelto
        {
            get
            {
                return this.totalIVADevuelto;
            }
            set
            {
                this.totalIVADevuelto = value;
            }
        }

        public decimal? TotalOtrosCargos
        {
            get
            {
                return this.totalOtrosCargos;
            }
            set
            {
                this.totalOtrosCargos = value;
            }
        }

        public string CondicionImpuesto
        {
            get
            {
                return this.condicionImpuesto;
            }
            set
            {
                this.condicionImpuesto = value;
            }
        }

        /// <summary>
        /// Auto-property that no constructor sets. It stays null until a caller assigns it, and
        /// assigning it raises no change event.
        /// </summary>
        public bool? EsDeOtroReceptor { get; set; }

        /// <summary>
        /// One of the three properties that notify. A bound view sees edits made through this
        /// setter, but not the value loaded by the row constructor.
        /// </summary>
        public string SubTipo
        {
            get
            {
                return this.subTipo;
            }
            set
            {
                // String == compares content ordinally, so assigning an equal string is a no-op
                // and raises no event. For example, setting "A" when "A" is already stored returns
                // here, while null to "A" or "A" to null continues.
                if (value == this.subTipo)
                    return;
                this.subTipo = value;
                // The event is raised only after the field is updated, so a handler that reads
                // SubTipo gets the new value.
                this.OnNotifyPropertyChanged("SubTipo");
            }
        }

        /// <summary>
        /// Same equal-value guard and notify-after-store order as SubTipo. The row constructor
        /// fills codigoActividad directly, so loading it raises nothing.
        /// </summary>
        public string CodigoActividad
        {
            get
            {
                return this.codigoActividad;
            }
            set
            {
                // Skipping equal values keeps handlers from firing, and reacting, when a binding
                // writes back an unchanged value.
                if (value == this.codigoActividad)
                    return;
                this.codigoActividad = value;
                this.OnNotifyPropertyChanged("CodigoActividad");
            }
        }

        /// <summary>
        /// Raised only by the setters of SubTipo, CodigoActividad and TipoAccion. Each event
        /// carries the property's name as a literal string, which must match the property name for
        /// bindings to pick it up.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared raise helper for the three notifying setters. The sender is this instance and the
        /// args hold the changed property's name.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null. Returning early avoids a
            // NullReferenceException when the record is used outside any binding.
            if (this.PropertyChanged == null)
                return;
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The row constructor loads tipoAccion from a required column. After that, changes made
        /// through this setter notify bound views, while the loaded value itself never triggers an
        /// event.
        /// </summary>
        public string TipoAccion
        {
            get
            {
                return this.tipoAccion;
            }
            set
            {
                // Same rule as the other notifying setters: only a value that differs by ordinal
                // string comparison is stored and announced.
                if (value == this.tipoAccion)
                    return;
                this.tipoAccion = value;
                this.OnNotifyPropertyChanged("TipoAccion");
            }
        }
    }
}
