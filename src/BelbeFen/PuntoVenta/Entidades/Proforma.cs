/*
 * Proforma holds one record's header data (amounts, discount, taxes, currency, state, client,
 * table, waiter) plus its item lists, for use in a data-bound point-of-sale view. Most setters
 * compare the new value with the stored one and raise PropertyChanged only on a real change, so
 * bound controls refresh without redundant events. The DataRow constructor fills an instance from
 * a query row. It reads a fixed set of columns unconditionally and a further set only when the
 * row's table contains them. Both constructors create an empty Cliente and three empty
 * ProformaItem lists, so callers can use them without null checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using Entidades.Restaurante;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Implements INotifyPropertyChanged for UI binding. Some members (IdClienteSucursal,
    /// BackgroundColor, MontoServicio, ListadoProformaItem, IdMesa, Mesa, ANombre and the public
    /// fields) raise no event, so bindings to them do not refresh on change.
    /// </summary>
    public class Proforma : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only through OnNotifyPropertyChanged. The name passed there is a literal string
        /// that must match the property name exactly, or bound controls will not update.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Most backing fields are nullable so that a DBNull column in the row constructor leaves
        /// the value null instead of a zero or default date.
        /// </summary>
        private int? idProforma;
        private int? numero;
        private DateTime? fechaRegsitro;
        private String modoPago;
        private decimal? subTotal;
        private decimal? descuentoPorcentaje;
        private decimal? descuentoMonto;
        private decimal? totalImpuestos;
        private decimal? total;
        private String estado;
        private String observaciones;
        private int? idCliente;
        private int? vence;
        /// <summary>
        /// Plain auto-property with no change event; the row constructor sets it only when the
        /// IdClienteSucursal column exists and is not DBNull.
        /// </summary>
        public int? IdClienteSucursal { get; set; }
        private int? idMesa;
        private String numeroFactura;
        /// <summary>
        /// Non-nullable, so it starts at 0; neither constructor reads it from the row.
        /// </summary>
        private decimal pendienteCobrar;

        public string BackgroundColor { get; set; }
        public decimal? MontoServicio { get; set; }


        public decimal PendienteCobrar
        {
            get
            {
                return pendienteCobrar;
            }
            set
            {
                // Skipping equal values keeps a re-assignment of the same amount from firing a
                // change event.
                if (value != pendienteCobrar)
                {
                    pendienteCobrar = value;
                    OnNotifyPropertyChanged("PendienteCobrar");
                }
            }
        }

        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnNotifyPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Kept separate from IdClienteSucursal; neither property is set from the other in this
        /// class.
        /// </summary>
        private int? idClienteSucursalCompuesto;
        public int? IdClienteSucursalCompuesto
        {
            get { return idClienteSucursalCompuesto; }
            set
            {
                if (value != idClienteSucursalCompuesto)
                {
                    idClienteSucursalCompuesto = value;
                    OnNotifyPropertyChanged("IdClienteSucursalCompuesto");
                }
            }
        }

        private String usuario;

        public string Usuario
        {
            get { return usuario; }
            set
            {
                // For strings, != compares text, so assigning an equal string raises no event even
                // when it is a different instance.
                if (value != usuario)
                {
                    usuario = value;
                    OnNotifyPropertyChanged("Usuario");
                }
            }
        }

        private String mesero;
        public string Mesero
        {
            get { return mesero; }
            set
            {
                if (value != mesero)
                {
                    mesero = value;
                    OnNotifyPropertyChanged("Mesero");
                }
            }
        }

        public String NumeroFactura
        {
            get { return numeroFactura; }
            set
            {
                if (value != numeroFactura)
                {
                    numeroFactura = value;
                    OnNotifyPropertyChanged("NumeroFactura");
                }
            }
        }

        private decimal? tipoCambioCompra;
        public decimal? TipoCambioCompra
        {
            get { return tipoCambioCompra; }
            set
            {
                if (value != tipoCambioCompra)
                {
                    tipoCambioCompra = value;
                    OnNotifyPropertyChanged("TipoCambioCompra");
                }
            }
        }

        private String moneda;
        public String Moneda
        {
            get { return moneda; }
            set
            {
                if (moneda != value)
                {
                    moneda = value;
                    OnNotifyPropertyChanged("Moneda");
                }
            }
        }

        private Cliente cliente;
        public Cliente Cliente
        {
            get { return cliente; }
            set
            {
                if (cliente != value)
                {
                    cliente = value;
                    OnNotifyPropertyChanged("Cliente");
                }
            }
        }

        private List<ProformaItem> listadoProformaItem;
        /// <summary>
        /// The setter raises no PropertyChanged. Adding or removing items in the List raises
        /// nothing either, because List&lt;T&gt; has no change notification.
        /// </summary>
        public List<ProformaItem> ListadoProformaItem
        {
            get { return listadoProformaItem; }
            set
            {
                if (listadoProformaItem != value)
                {
                    listadoProformaItem = value;
                }
            }
        }
        /// <summary>
        /// Public fields, not properties. Both constructors start them as empty lists, and no
        /// change events are raised for them.
        /// </summary>
        public List<ProformaItem> listadoProformaItemAEliminar;
        public List<ProformaItem> listaItemsAImprimir;

        public int? IdProforma
        {
            get { return idProforma; }
            set
            {
                if (value != idProforma)
                {
                    idProforma = value;
                    OnNotifyPropertyChanged("IdProforma");
                }
            }
        }

        public int? Vence
        {
            get { return vence; }
            set
            {
                if (value != vence)
                {
                    vence = value;
                    OnNotifyPropertyChanged("Vence");
                }
            }
        }

        public int? IdCliente
        {
            get { return idCliente; }
            set
            {
                if (value != idCliente)
                {
                    idCliente = value;
                    OnNotifyPropertyChanged("IdCliente");
                }
            }
        }

        public int? Numero
        {
            get { return numero; }
            set
            {
                if (value != numero)
                {
                    numero = value;
                    OnNotifyPropertyChanged("Numero");
                }
            }
        }

        /// <summary>
        /// The property name keeps the spelling of the fechaRegsitro column that the row
        /// constructor reads.
        /// </summary>
        public DateTime? FechaRegsitro
        {
            get { return fechaRegsitro; }
            set
            {
                if (value != fechaRegsitro)
                {
                    fechaRegsitro = value;
                    OnNotifyPropertyChanged("FechaRegsitro");
                }
            }
        }

        public String ModoPago
        {
            get { return modoPago; }
            set
            {
                if (value != modoPago)
                {
                    modoPago = value;
                    OnNotifyPropertyChanged("ModoPago");
                }
            }
        }

        public decimal? SubTotal
        {
            get { return subTotal; }
            set
            {
                if (value != subTotal)
                {
                    subTotal = value;
                    OnNotifyPropertyChanged("SubTotal");
                }
            }
        }

        public decimal? DescuentoPorcentaje
        {
            get { return descuentoPorcentaje; }
            set
            {
                if (value != descuentoPorcentaje)
                {
                    descuentoPorcentaje = value;
                    OnNotifyPropertyChanged("DescuentoPorcentaje");
                }
            }
        }

        public decimal? DescuentoMonto
        {
            get { return descuentoMonto; }
            set
            {
                if (value != descuentoMonto)
                {
                    descuentoMonto = value;
                    OnNotifyPropertyChanged("DescuentoMonto");
                }
            }
        }

        public decimal? TotalImpuestos
        {
            get { return totalImpuestos; }
            set
            {
                if (value != totalImpuestos)
                {
                    totalImpuestos = value;
                    OnNotifyPropertyChanged("TotalImpuestos");
                }
            }
        }

        public decimal? Total
        {
            get { return total; }
            set
            {
                if (value != total)
                {
                    total = value;
                    OnNotifyPropertyChanged("Total");
                }
            }
        }

        public String Estado
        {
            get { return estado; }
            set
            {
                if (value != estado)
                {
                    estado = value;
                    OnNotifyPropertyChanged("Estado");
                }
            }
        }

        public String Observaciones
        {
            get { return observaciones; }
            set
            {
                if (value != observaciones)
                {
                    observaciones = value;
                    OnNotifyPropertyChanged("Observaciones");
                }
            }
        }

        /// <summary>
        /// Plain setter without change notification, unlike the neighbouring properties.
        /// </summary>
        public int? IdMesa
        {
            get { return idMesa; }
            set { idMesa = value; }
        }

        private Mesa mesa;
        /// <summary>
        /// Public flags default to false and are not set by either constructor.
        /// </summary>
        public bool imprimirTiquete;
        public bool usa10Servicio;

        public Mesa Mesa
        {
            get { return mesa; }
            set { mesa = value; }
        }

        private string aNombre;
        public string ANombre
        {
            get { return aNombre; }
            set { aNombre = value; }
        }

        /// <summary>
        /// Creates empty child objects so Cliente.Nombre and the three item lists can be used right
        /// away.
        /// </summary>
        public Proforma()
        {
            cliente = new Cliente();
            listadoProformaItem = new List<ProformaItem>();
            listadoProformaItemAEliminar = new List<ProformaItem>();
            listaItemsAImprimir = new List<ProformaItem>();
        }

        /// <summary>
        /// Columns idProforma through observaciones are indexed without a Contains check, so the
        /// row's table must have them, or the DataRow indexer throws. The casts unbox directly, so
        /// each column must hold exactly int, decimal or DateTime; a long or double value would
        /// throw InvalidCastException. Values go through the property setters, but the event is
        /// still unsubscribed during construction, so nothing is notified.
        /// </summary>
        public Proforma(DataRow datosEntidad)
        {
            cliente = new Cliente();
            listadoProformaItem = new List<ProformaItem>();
            listadoProformaItemAEliminar = new List<ProformaItem>();
            listaItemsAImprimir = new List<ProformaItem>();

            // A DBNull column is skipped, leaving the nullable property null.
            if (datosEntidad["idProforma"] != DBNull.Value)
                IdProforma = (int)datosEntidad["idProforma"];

            if (datosEntidad["numero"] != DBNull.Value)
                Numero = (int)datosEntidad["numero"];

            if (datosEntidad["fechaRegsitro"] != DBNull.Value)
                FechaRegsitro = (DateTime)datosEntidad["fechaRegsitro"];

            if (datosEntidad["modoPago"] != DBNull.Value)
                ModoPago = datosEntidad["modoPago"].ToString();

            if (datosEntidad["subTotal"] != DBNull.Value)
                SubTotal = (decimal)datosEntidad["subTotal"];

            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
                DescuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];

            if (datosEntidad["descuentoMonto"] != DBNull.Value)
                DescuentoMonto = (decimal)datosEntidad["descuentoMonto"];

            if (datosEntidad["totalImpuestos"] != DBNull.Value)
                TotalImpuestos = (decimal)datosEntidad["totalImpuestos"];

            if (datosEntidad["tipoCambioCompra"] != DBNull.Value)
                TipoCambioCompra = (decimal)datosEntidad["tipoCambioCompra"];

            if (datosEntidad["idCliente"] != DBNull.Value)
                IdCliente = (int)datosEntidad["idCliente"];

            if (datosEntidad["total"] != DBNull.Value)
                Total = (decimal)datosEntidad["total"];

            if (datosEntidad["estado"] != DBNull.Value)
                Estado = datosEntidad["estado"].ToString();

            if (datosEntidad["moneda"] != DBNull.Value)
                Moneda = datosEntidad["moneda"].ToString();

            if (datosEntidad["observaciones"] != DBNull.Value)
                Observaciones = datosEntidad["observaciones"].ToString();

            // This sets cliente.Nombre only when the column exists; a DBNull value sets it to
            // null. The aNombre block below may overwrite it.
            if (datosEntidad.Table.Columns.Contains("nombreCliente"))
                cliente.Nombre = datosEntidad["nombreCliente"] != DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("Vence") && datosEntidad["Vence"] != DBNull.Value)
                Vence = (int)datosEntidad["Vence"];

            if (datosEntidad.Table.Columns.Contains("idMesa") && datosEntidad["idMesa"] != DBNull.Value)
                IdMesa = (int)datosEntidad["idMesa"];

            // This runs after nombreCliente, so a non-empty aNombre replaces the client name. For
            // example, with aNombre "X", cliente.Nombre becomes "A nombre de: X" whatever
            // nombreCliente held. A null or empty aNombre leaves the earlier name.
            if (datosEntidad.Table.Columns.Contains("aNombre"))
            {
                ANombre = datosEntidad["aNombre"] != DBNull.Value ? datosEntidad["aNombre"].ToString() : null;
                if (!string.IsNullOrEmpty(ANombre))
                    cliente.Nombre = "A nombre de: " + ANombre;
            }

            if (datosEntidad.Table.Columns.Contains("NumeroFactura"))
                NumeroFactura = datosEntidad["NumeroFactura"] != DBNull.Value ? datosEntidad["NumeroFactura"].ToString() : null;

            // This runs after the moneda column is read, so a missing, null, empty or whitespace
            // currency becomes "01". It writes the field directly, so no PropertyChanged is raised
            // for this default.
            if (String.IsNullOrWhiteSpace(moneda))
                moneda = "01";

            if (datosEntidad.Table.Columns.Contains("Mesero"))
                Mesero = datosEntidad["Mesero"] != DBNull.Value ? datosEntidad["Mesero"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("Usuario"))
                Usuario = datosEntidad["Usuario"] != DBNull.Value ? datosEntidad["Usuario"].ToString() : null;

            // IdClienteSucursal is optional. It is set only when the column exists and holds a
            // value, otherwise it stays null.
            if (datosEntidad.Table.Columns.Contains("IdClienteSucursal") && datosEntidad["IdClienteSucursal"] != DBNull.Value)
                IdClienteSucursal = (int)datosEntidad["IdClienteSucursal"];
        }

        /// <summary>
        /// Called by the notifying setters with their own property name. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Public flags default to false; neither constructor sets them.
        /// </summary>
        public bool VieneDeProforma = false;
        public bool GenerarFacturaComoServicioRestaurante = false;
    }
}
