/*
 * Compra is a bindable record of one purchase from a supplier, with its totals,
 * electronic-document fields and item and payment lines. It can be created empty, or filled from a
 * DataRow. In that row a fixed set of core columns must always be present. A second set is
 * optional and is read only when the table contains it. Core descriptive properties raise
 * PropertyChanged only when their value changes. The tax breakdown totals, the line lists and a
 * few later fields are plain properties that notify nothing. The item, payment and to-delete lists
 * are never null after construction, so callers can add to them directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Holds header data only; its amounts are stored as given and nothing here adds up the item
    /// lines or checks that SubTotal, Descuento, Impuestos and Total agree.
    /// </summary>
    public class Compra : INotifyPropertyChanged
    {
        private int? idCompra;
        private int? idProveedor;
        private DateTime? fechaRegistro;
        private string modoPago;
        private decimal? subTotal;
        private decimal? descuento;
        private decimal? impuestos;
        private decimal? total;
        private int? numero;
        private string tipoComprobanteElectronico;
        private string numeroComprobanteElectronico;
        private string clave;
        private string estado;
        private string estadoHacienda;
        /// <summary>
        /// Nullable bool: null means the row had DBNull, which differs from an explicit false.
        /// </summary>
        private bool? pedienteEnviarHacienda;
        private string observaciones;
        private string moneda;
        private decimal? tipoCambioCompra;
        private int? diasVencimiento;
        /// <summary>
        /// The three lists are created empty by both constructors and never filled from the
        /// DataRow, so loading lines is left to whoever builds the Compra.
        /// </summary>
        private List<CompraItem> listadoCompraItem;
        private List<CompraMedioPago> listadoCompraMedioPago;
        /// <summary>
        /// Kept apart from listadoCompraItem so items the user removed can be tracked separately
        /// from the items still in the purchase.
        /// </summary>
        private List<CompraItem> listadoCompraItemAEliminar;
        private Proveedor proveedor;
        /// <summary>
        /// Set to false in both constructors, so it is only null if a caller assigns null
        /// afterwards.
        /// </summary>
        private bool? generarFacturaCompra;
        private int? idCompraAnular;
        private string tipoConfirmacionComprobanteElectronico;

        /// <summary>
        /// Auto-property with no notification; filled from ClaveCEOrigen only when the row has that
        /// column, otherwise null.
        /// </summary>
        public string ClaveCEOrigen { get; set; }

        /// <summary>
        /// Filled from the DataRow only when the optional column of the same name exists; DBNull
        /// becomes null.
        /// </summary>
        public string TipoConfirmacionComprobanteElectronico
        {
            get { return tipoConfirmacionComprobanteElectronico; }
            set
            {
                if (value == this.tipoConfirmacionComprobanteElectronico) return;
                this.tipoConfirmacionComprobanteElectronico = value;
                OnNotifyPropertyChanged("TipoConfirmacionComprobanteElectronico");
            }
        }
        
        public bool? GenerarFacturaCompra
        {
            get { return generarFacturaCompra; }
            set
            {
                // Lifted comparison: setting false when the field already holds false returns
                // early, but false over null raises GenerarFacturaCompra.
                if (value == this.generarFacturaCompra) return;
                this.generarFacturaCompra = value;
                OnNotifyPropertyChanged("GenerarFacturaCompra");
            }
        }
        
        /// <summary>
        /// The Proveedor is created by the constructors, and only its Nombre and Identificacion are
        /// filled from the row; IdProveedor is kept in its own field and is not copied into this
        /// object.
        /// </summary>
        public Proveedor Proveedor
        {
            get { return proveedor; }
            set
            {
                if (value == this.proveedor) return;
                this.proveedor = value;
                OnNotifyPropertyChanged("Proveedor");
            }
        }

        /// <summary>
        /// Read from the required numero column, which must unbox as int.
        /// </summary>
        public int? Numero
        {
            get
            {
                return this.numero;
            }
            set
            {
                if (value == this.numero) return;
                this.numero = value;
                OnNotifyPropertyChanged("Numero");
            }
        }

        public string TipoComprobanteElectronico
        {
            get
            {
                return this.tipoComprobanteElectronico;
            }
            set
            {
                if (value == this.tipoComprobanteElectronico) return;
                this.tipoComprobanteElectronico = value;
                OnNotifyPropertyChanged("TipoComprobanteElectronico");
            }
        }

        public string NumeroComprobanteElectronico
        {
            get
            {
                return this.numeroComprobanteElectronico;
            }
            set
            {
                if (value == this.numeroComprobanteElectronico) return;
                this.numeroComprobanteElectronico = value;
                OnNotifyPropertyChanged("NumeroComprobanteElectronico");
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
                if (value == this.clave) return;
                this.clave = value;
                OnNotifyPropertyChanged("Clave");
            }
        }

        public string Estado
        {
            get
            {
                return this.estado;
            }
            set
            {
                if (value == this.estado) return;
                this.estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }

        public string EstadoHacienda
        {
            get
            {
                return this.estadoHacienda;
            }
            set
            {
                if (value == this.estadoHacienda) return;
                this.estadoHacienda = value;
                OnNotifyPropertyChanged("EstadoHacienda");
            }
        }

        /// <summary>
        /// Spelled as the database column pedienteEnviarHacienda, which the DataRow constructor
        /// reads by that exact name; renaming one without the other breaks loading.
        /// </summary>
        public bool? PedienteEnviarHacienda
        {
            get
            {
                return this.pedienteEnviarHacienda;
            }
            set
            {
                if (value == this.pedienteEnviarHacienda) return;
                this.pedienteEnviarHacienda = value;
                OnNotifyPropertyChanged("PedienteEnviarHacienda");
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
                if (value == this.observaciones) return;
                this.observaciones = value;
                OnNotifyPropertyChanged("Observaciones");
            }
        }

        /// <summary>
        /// Loaded from the required moneda column; unlike CobroCuentaPorCobrar, DBNull here yields
        /// null with no default value.
        /// </summary>
        public string Moneda
        {
            get
            {
                return this.moneda;
            }
            set
            {
                if (value == this.moneda) return;
                this.moneda = value;
                OnNotifyPropertyChanged("Moneda");
            }
        }

        /// <summary>
        /// Kept next to Moneda; nothing in this class applies it to the amounts.
        /// </summary>
        public decimal? TipoCambioCompra
        {
            get
            {
                return this.tipoCambioCompra;
            }
            set
            {
                if (value == this.tipoCambioCompra) return;
                this.tipoCambioCompra = value;
                OnNotifyPropertyChanged("TipoCambioCompra");
            }
        }

        /// <summary>
        /// Nullable int from the required diasVencimiento column; a null value is not treated as
        /// zero here.
        /// </summary>
        public int? DiasVencimiento
        {
            get
            {
                return this.diasVencimiento;
            }
            set
            {
                if (value == this.diasVencimiento) return;
                this.diasVencimiento = value;
                OnNotifyPropertyChanged("DiasVencimiento");
            }
        }

        public int? IdCompra
        {
            get
            {
                return this.idCompra;
            }
            set
            {
                if (value == this.idCompra) return;
                this.idCompra = value;
                OnNotifyPropertyChanged("IdCompra");
            }
        }

        public int? IdProveedor
        {
            get
            {
                return this.idProveedor;
            }
            set
            {
                if (value == this.idProveedor) return;
                this.idProveedor = value;
                OnNotifyPropertyChanged("IdProveedor");
            }
        }

        public DateTime? FechaRegistro
        {
            get
            {
                return this.fechaRegistro;
            }
            set
            {
                if (value == this.fechaRegistro) return;
                this.fechaRegistro = value;
                OnNotifyPropertyChanged("FechaRegistro");
            }
        }

        public string ModoPago
        {
            get
            {
                return this.modoPago;
            }
            set
            {
                if (value == this.modoPago) return;
                this.modoPago = value;
                OnNotifyPropertyChanged("ModoPago");
            }        
        }

        public decimal? SubTotal
        {
            get
            {
                return this.subTotal;
            }
            set
            {
                if (value == this.subTotal) return;
                this.subTotal = value;
                OnNotifyPropertyChanged("SubTotal");
            }
        }

        public decimal? Descuento
        {
            get
            {
                return this.descuento;
            }
            set
            {
                if (value == this.descuento) return;
                this.descuento = value;
                OnNotifyPropertyChanged("Descuento");
            }
        }

        public decimal? Impuestos
        {
            get
            {
                return this.impuestos;
            }
            set
            {
                if (value == this.impuestos) return;
                this.impuestos = value;
                OnNotifyPropertyChanged("Impuestos");
            }
        }

        public decimal? Total
        {
            get
            {
                return this.total;
            }
            set
            {
                if (value == this.total) return;
                this.total = value;
                OnNotifyPropertyChanged("Total");
            }
        }

        /// <summary>
        /// These list setters replace the reference without equality checks or events, so a bound
        /// view is not told about a new list or about items added to it.
        /// </summary>
        public List<CompraItem> ListadoCompraItem
        {
            get
            {
                return this.listadoCompraItem;
            }
            set
            {
                this.listadoCompraItem = value;
            }
        }

        public List<CompraMedioPago> ListadoCompraMedioPago
        {
            get
            {
                return this.listadoCompraMedioPago;
            }
            set
            {
                this.listadoCompraMedioPago = value;
            }
        }

        /// <summary>
        /// Has a public setter, so a caller can replace it with null despite the constructors
        /// creating it empty.
        /// </summary>
        public List<CompraItem> ListadoCompraItemAEliminar
        {
            get
            {
                return this.listadoCompraItemAEliminar;
            }
            set
            {
                this.listadoCompraItemAEliminar = value;
            }
        }

        /// <summary>
        /// The tax breakdown totals come only from optional columns and use plain setters with no
        /// PropertyChanged; each stays null when its column is missing or DBNull.
        /// </summary>
        private decimal? totalImpuesto1;
        private decimal? totalImpuesto2;
        private decimal? totalImpuesto4;
        private decimal? totalImpuesto13;
        private decimal? totalExento;
        private decimal? totalGravada;

        /// <summary>
        /// Read only when the row has codigoActividad; otherwise null.
        /// </summary>
        private string codigoActividad;

        /// <summary>
        /// Setting any of these breakdown totals raises no PropertyChanged, so a bound view does
        /// not refresh until some other property changes.
        /// </summary>
        public decimal? TotalImpuesto1
        {
            get { return totalImpuesto1; }
            set { totalImpuesto1 = value; }
        }

        public decimal? TotalImpuesto2
        {
            get { return totalImpuesto2; }
            set { totalImpuesto2 = value; }
        }

        public decimal? TotalImpuesto4
        {
            get { return totalImpuesto4; }
            set { totalImpuesto4 = value; }
        }

        public decimal? TotalImpuesto13
        {
            get { return totalImpuesto13; }
            set { totalImpuesto13 = value; }
        }

        public decimal? TotalExento
        {
            get { return totalExento; }
            set { totalExento = value; }
        }

        public decimal? TotalGravada
        {
            get { return totalGravada; }
            set { totalGravada = value; }
        }

        public string CodigoActividad
        {
            get { return codigoActividad; }
            set { codigoActividad = value; }
        }

        /// <summary>
        /// Plain property; the DataRow constructor sets it through this setter, and this setter
        /// raises nothing.
        /// </summary>
        public int? IdCompraAnular
        {
            get { return idCompraAnular; }
            set { idCompraAnular = value; }
        }

        /// <summary>
        /// Creates the supplier and the three lists so none of them starts null, and starts
        /// GenerarFacturaCompra at false.
        /// </summary>
        public Compra()
        {
            this.proveedor = new Entidades.Proveedor();
            this.listadoCompraItem = new List<CompraItem>();
            this.listadoCompraMedioPago = new List<CompraMedioPago>();
            this.listadoCompraItemAEliminar = new List<CompraItem>();
            // Assigned before any data so a new purchase reads false rather than null for this
            // flag.
            this.generarFacturaCompra = false;
        }

        /// <summary>
        /// Expects idCompra, idProveedor, fechaRegistro, modoPago, subTotal, descuento, impuestos,
        /// total, numero, the electronic-document columns, estado, estadoHacienda,
        /// pedienteEnviarHacienda, observaciones, moneda, tipoCambioCompra and diasVencimiento; a
        /// missing one throws. Every later column is optional and guarded with Columns.Contains.
        /// </summary>
        public Compra(DataRow datosEntidad)
        {
            this.proveedor = new Proveedor();
            this.listadoCompraItem = new List<CompraItem>();
            this.listadoCompraMedioPago = new List<CompraMedioPago>();
            this.listadoCompraItemAEliminar = new List<CompraItem>();
            // Defaulted before reading the row, so a table without GenerarFacturaCompra, or with
            // DBNull in it, still leaves false.
            this.generarFacturaCompra= false;
            // The DBNull check comes before each unboxing cast; the cast needs the exact CLR type,
            // so a numeric column returned as long or double would throw InvalidCastException.
            if (datosEntidad["idCompra"] != System.DBNull.Value)
            {
                this.idCompra = ((int)(datosEntidad["idCompra"]));
            }
            if (datosEntidad["idProveedor"] != System.DBNull.Value)
            {
                this.idProveedor = ((int)(datosEntidad["idProveedor"]));
            }
            if (datosEntidad["fechaRegistro"] != System.DBNull.Value)
            {
                this.fechaRegistro = ((System.DateTime)(datosEntidad["fechaRegistro"]));
            }
            // Text columns use the same pattern throughout: DBNull becomes null, and any other
            // value is converted with ToString.
            this.modoPago = datosEntidad["modoPago"] != System.DBNull.Value ? datosEntidad["modoPago"].ToString() : null;
            if (datosEntidad["subTotal"] != System.DBNull.Value)
            {
                this.subTotal = ((decimal)(datosEntidad["subTotal"]));
            }
            if (datosEntidad["descuento"] != System.DBNull.Value)
            {
                this.descuento = ((decimal)(datosEntidad["descuento"]));
            }
            if (datosEntidad["impuestos"] != System.DBNull.Value)
            {
                this.impuestos = ((decimal)(datosEntidad["impuestos"]));
            }
            if (datosEntidad["total"] != System.DBNull.Value)
            {
                this.total = ((decimal)(datosEntidad["total"]));
            }
            if (datosEntidad["numero"] != System.DBNull.Value)
            {
                this.numero = ((int)(datosEntidad["numero"]));
            }
            this.tipoComprobanteElectronico = datosEntidad["tipoComprobanteElectronico"] != System.DBNull.Value ? datosEntidad["tipoComprobanteElectronico"].ToString() : null;
            this.numeroComprobanteElectronico = datosEntidad["numeroComprobanteElectronico"] != System.DBNull.Value ? datosEntidad["numeroComprobanteElectronico"].ToString() : null;
            this.clave = datosEntidad["clave"] != System.DBNull.Value ? datosEntidad["clave"].ToString() : null;
            this.estado = datosEntidad["estado"] != System.DBNull.Value ? datosEntidad["estado"].ToString() : null;
            this.estadoHacienda = datosEntidad["estadoHacienda"] != System.DBNull.Value ? datosEntidad["estadoHacienda"].ToString() : null;
            // Must unbox as bool, so a bit column works but an integer flag column would throw.
            if (datosEntidad["pedienteEnviarHacienda"] != System.DBNull.Value)
            {
                this.pedienteEnviarHacienda = ((bool)(datosEntidad["pedienteEnviarHacienda"]));
            }
            this.observaciones = datosEntidad["observaciones"] != System.DBNull.Value ? datosEntidad["observaciones"].ToString() : null;
            this.moneda = datosEntidad["moneda"] != System.DBNull.Value ? datosEntidad["moneda"].ToString() : null;
            if (datosEntidad["tipoCambioCompra"] != System.DBNull.Value)
            {
                this.tipoCambioCompra = ((decimal)(datosEntidad["tipoCambioCompra"]));
            }
            if (datosEntidad["diasVencimiento"] != System.DBNull.Value)
            {
                this.diasVencimiento = ((int)(datosEntidad["diasVencimiento"]));
            }

            // Supplier name and identification are copied into the nested Proveedor only when the
            // query joined them in; otherwise they keep whatever the new Proveedor holds.
            if (datosEntidad.Table.Columns.Contains("NombreProveedor")) this.proveedor.Nombre = datosEntidad["NombreProveedor"] != System.DBNull.Value ? datosEntidad["NombreProveedor"].ToString() : null;
            if (datosEntidad.Table.Columns.Contains("IdentificacionProveedor")) this.proveedor.Identificacion = datosEntidad["IdentificacionProveedor"] != System.DBNull.Value ? datosEntidad["IdentificacionProveedor"].ToString() : null;
            // Needs both the column test and the DBNull test, since a bool cast on DBNull throws;
            // if either fails, the false set above remains.
            if (datosEntidad.Table.Columns.Contains("GenerarFacturaCompra") && datosEntidad["GenerarFacturaCompra"] != System.DBNull.Value) this.generarFacturaCompra = ((bool)(datosEntidad["GenerarFacturaCompra"]));
            if (datosEntidad.Table.Columns.Contains("TipoConfirmacionComprobanteElectronico")) this.tipoConfirmacionComprobanteElectronico = datosEntidad["TipoConfirmacionComprobanteElectronico"] != System.DBNull.Value ? datosEntidad["TipoConfirmacionComprobanteElectronico"].ToString() : null;

            // Each breakdown total is read only when its column exists and is not DBNull, so a row
            // may carry some totals and not others.
            if (datosEntidad.Table.Columns.Contains("TotalImpuesto1") && datosEntidad["TotalImpuesto1"] != System.DBNull.Value)
            {
                this.totalImpuesto1 = ((decimal)(datosEntidad["TotalImpuesto1"]));
            }
            if (datosEntidad.Table.Columns.Contains("TotalImpuesto2") && datosEntidad["TotalImpuesto2"] != System.DBNull.Value)
            {
                this.totalImpuesto2 = ((decimal)(datosEntidad["TotalImpuesto2"]));
            }
            if (datosEntidad.Table.Columns.Contains("TotalImpuesto4") && datosEntidad["TotalImpuesto4"] != System.DBNull.Value)
            {
                this.totalImpuesto4 = ((decimal)(datosEntidad["TotalImpuesto4"]));
            }
            if (datosEntidad.Table.Columns.Contains("TotalImpuesto13") && datosEntidad["TotalImpuesto13"] != System.DBNull.Value)
            {
                this.totalImpuesto13 = ((decimal)(datosEntidad["TotalImpuesto13"]));
            }
            if (datosEntidad.Table.Columns.Contains("TotalExento") && datosEntidad["TotalExento"] != System.DBNull.Value)
            {
                this.totalExento = ((decimal)(datosEntidad["TotalExento"]));
            }
            if (datosEntidad.Table.Columns.Contains("TotalGravada") && datosEntidad["TotalGravada"] != System.DBNull.Value)
            {
                this.totalGravada = ((decimal)(datosEntidad["TotalGravada"]));
            }
            // The column name is written in lower camel case here, while the neighbouring optional
            // columns use Pascal case; the name must match the one the query returns.
            if (datosEntidad.Table.Columns.Contains("codigoActividad"))
            {
                this.codigoActividad = datosEntidad["codigoActividad"] != System.DBNull.Value ? datosEntidad["codigoActividad"].ToString() : null;
            }

            // Assigned through the property rather than the field; that setter has no event, so
            // the effect is the same.
            if (datosEntidad.Table.Columns.Contains("IdCompraAnular") && datosEntidad["IdCompraAnular"] != System.DBNull.Value) 
                this.IdCompraAnular = (int)(datosEntidad["IdCompraAnular"]);
            // ClaveCEOrigen stays null both when the column is missing and when it holds DBNull,
            // so those two cases cannot be told apart afterwards.
            if (datosEntidad.Table.Columns.Contains("ClaveCEOrigen")) ClaveCEOrigen = datosEntidad["ClaveCEOrigen"] != System.DBNull.Value ? datosEntidad["ClaveCEOrigen"].ToString() : null;
        }

        /// <summary>
        /// Raised only by the notifying setters; fields written by the constructors and the plain
        /// properties never raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName)
        {
            // The handler is read twice, so an unsubscribe on another thread between the test and
            // the call could still fail.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
