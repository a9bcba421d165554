/*
 * Holds one point-of-sale invoice with its totals, tax exemption, reference document, customer,
 * cash register, line items and payment methods. The object is either built empty or loaded from a
 * database DataRow, and most property setters raise PropertyChanged so bound views refresh. The
 * DataRow constructor reads a fixed set of columns directly and reads the rest only when the row's
 * table has them. It then fills in defaults and derived values: the currency code, the exemption
 * flag, the net tax, the display number and the invoice holder name. Both constructors create the
 * nested Caja, Cliente and the two lists, so they start non-null, and Clonar makes a shallow copy
 * that shares them with the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Entidades.Ventas;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Notifying setters compare the new value with the stored one and return early when they are
    /// equal, so assigning the same value raises no event. Auto-properties, expression-bodied
    /// properties and public fields here raise nothing when changed.
    /// </summary>
    public class Factura : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Most numeric and date fields are nullable, so a DBNull column or an unset value stays
        /// null instead of becoming zero or DateTime.MinValue.
        /// </summary>
        private int? idFactura;
        private int? idCliente;
        private int? idClienteSucursal;
        private int? idCaja;
        private int? numero;
        private string tipoComprobanteElectronico;
        private string numeroComprobanteElectronico;
        private string clave;
        private DateTime? fechaRegistro;
        private string modoPago;
        private decimal? subTotal;
        private decimal? descuentoPorcentaje;
        private decimal? descuentoMonto;
        private decimal? totalImpuestos;
        private decimal? total;
        private decimal? vuelto;
        private string estado;
        private string estadoHacienda;
        /// <summary>
        /// Filled from the row column "pedienteEnviarHacienda" with exactly this spelling, so
        /// renaming the field or property does not change which column is read.
        /// </summary>
        private bool? pedienteEnviarHacienda;
        private string observaciones;
        private string moneda;
        private decimal? tipoCambioCompra;
        /// <summary>
        /// Filled from the optional aNombreDe column, or from cliente.Nombre when that column gives
        /// nothing; exposed through ANombreDe without notification.
        /// </summary>
        private string aNombreDe;

        /// <summary>
        /// Reference-document fields, set in the DataRow constructor through their public
        /// properties rather than directly.
        /// </summary>
        private string referenciaTipoDocumento;
        private string referenciaCodigoReferencia;
        private DateTime? referenciaFecha;
        private string referenciaNumeroDocumento;
        private string referenciaRazon;

        /// <summary>
        /// Both constructors create these nested objects; the DataRow constructor writes Nombre
        /// into cliente and Login and IdTerminal into caja when the row has those columns.
        /// </summary>
        private Caja caja;
        private Cliente cliente;
        /// <summary>
        /// Both lists start empty in both constructors; Clonar shares them between copies.
        /// </summary>
        private List<FacturaItem> listadoFacturaItem;
        private List<FacturaMedioPago> listadoFacturaMedioPago;

        /// <summary>
        /// Plain auto-property with no change notification; loaded only when the row has a
        /// NombreComercial column.
        /// </summary>
        public string NombreComercial { get; set; }

        /// <summary>
        /// NumeroOrden and IdEmisorCE are filled by the DataRow constructor when their columns
        /// exist; the remaining properties in this group are not set by either constructor.
        /// </summary>
        public string NumeroOrden { get; set; }
        public bool? GeneraOrden { get; set; }
        public int? IdProforma { get; set; }
        public int? IdEmisorCE { get; set; }
        public global::Entidades.Ventas.Orden Orden { get; set; }
        public string Mesero { get; set; }
        public string Accion { get; set; }

        /// <summary>
        /// Stays null unless the row has a GeneraCE column holding a non-DBNull value.
        /// </summary>
        public bool? GeneraCE { get; set; }

        public string ActividadCliente { get; set; }
        public global::Entidades.RootExoneracion RootExoneracion { get; set; }
        /// <summary>
        /// Comparing two decimal? values with == is true when both are null, or when both have
        /// equal values, so 1.0 and 1.00 count as equal and raise no event.
        /// </summary>
        public decimal? ExoneracionArticulo
        {
            get
            {
                return exoneracionArticulo;
            }
            set
            {
                if (value == exoneracionArticulo)
                {
                    return;
                }

                exoneracionArticulo = value;
                OnNotifyPropertyChanged("ExoneracionArticulo");
            }
        }
        public decimal? ExoneracionInciso
        {
            get
            {
                return exoneracionInciso;
            }
            set
            {
                if (value == exoneracionInciso)
                {
                    return;
                }

                exoneracionInciso = value;
                OnNotifyPropertyChanged("ExoneracionInciso");
            }
        }
        /// <summary>
        /// Public field with no notification, false unless a caller sets it.
        /// </summary>
        public bool tiqueteElectronico = false;

        /// <summary>
        /// Neither constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public int? IdClienteSucursalCompuesto
        {
            get
            {
                return idClienteSucursalCompuesto;
            }
            set
            {
                if (value == idClienteSucursalCompuesto)
                {
                    return;
                }

                idClienteSucursalCompuesto = value;
                OnNotifyPropertyChanged("IdClienteSucursalCompuesto");
            }
        }

        public int? IdClienteSucursal
        {
            get
            {
                return idClienteSucursal;
            }
            set
            {
                if (value == idClienteSucursal)
                {
                    return;
                }

                idClienteSucursal = value;
                OnNotifyPropertyChanged("IdClienteSucursal");
            }
        }

        /// <summary>
        /// Wraps the public field esApartado. Writing that field directly skips this setter and
        /// raises no PropertyChanged.
        /// </summary>
        public bool? EsApartado
        {
            get
            {
                return esApartado;
            }
            set
            {
                if (value == esApartado)
                {
                    return;
                }

                esApartado = value;
                OnNotifyPropertyChanged("EsApartado");
            }
        }

        /// <summary>
        /// Public field left null by both constructors.
        /// </summary>
        public NotaCliente notaCliente;
        public bool imprimirTiquete = false;
        /// <summary>
        /// Also set to false explicitly in both constructors, so a new invoice never starts with it
        /// on.
        /// </summary>
        public bool usa10Servicio = false;
        /// <summary>
        /// Non-nullable, so it starts at 0. It is separate from DescuentoMonto and
        /// DescuentoPorcentaje and is not loaded from the DataRow.
        /// </summary>
        public decimal Descuento
        {
            get
            {
                return descuento;
            }
            set
            {
                if (value == descuento)
                {
                    return;
                }

                descuento = value;
                OnNotifyPropertyChanged("Descuento");
            }
        }

        /// <summary>
        /// Loaded only when the row has a ReferenciaTipoDocumento column; DBNull becomes null.
        /// </summary>
        public string ReferenciaTipoDocumento
        {
            get
            {
                return referenciaTipoDocumento;
            }
            set
            {
                if (value == referenciaTipoDocumento)
                {
                    return;
                }

                referenciaTipoDocumento = value;
                OnNotifyPropertyChanged("ReferenciaTipoDocumento");
            }
        }

        public string ReferenciaCodigoReferencia
        {
            get
            {
                return referenciaCodigoReferencia;
            }
            set
            {
                if (value == referenciaCodigoReferencia)
                {
                    return;
                }

                referenciaCodigoReferencia = value;
                OnNotifyPropertyChanged("ReferenciaCodigoReferencia");
            }
        }

        /// <summary>
        /// Loaded only when the column exists and holds a non-DBNull value, otherwise null.
        /// </summary>
        public DateTime? ReferenciaFecha
        {
            get
            {
                return referenciaFecha;
            }
            set
            {
                if (value == referenciaFecha)
                {
                    return;
                }

                referenciaFecha = value;
                OnNotifyPropertyChanged("ReferenciaFecha");
            }
        }

        public string ReferenciaNumeroDocumento
        {
            get
            {
                return referenciaNumeroDocumento;
            }
            set
            {
                if (value == referenciaNumeroDocumento)
                {
                    return;
                }

                referenciaNumeroDocumento = value;
                OnNotifyPropertyChanged("ReferenciaNumeroDocumento");
            }
        }

        public string ReferenciaRazon
        {
            get
            {
                return referenciaRazon;
            }
            set
            {
                if (value == referenciaRazon)
                {
                    return;
                }

                referenciaRazon = value;
                OnNotifyPropertyChanged("ReferenciaRazon");
            }
        }

        /// <summary>
        /// The exemption properties from here on are loaded from optional row columns; each stays
        /// null when its column is missing or DBNull.
        /// </summary>
        public DateTime? ExoneracionFechaEmision
        {
            get
            {
                return exoneracionFechaEmision;
            }
            set
            {
                if (value == exoneracionFechaEmision)
                {
                    return;
                }

                exoneracionFechaEmision = value;
                OnNotifyPropertyChanged("ExoneracionFechaEmision");
            }
        }

        /// <summary>
        /// The DataRow constructor derives the exonerada flag from this value right after loading
        /// it.
        /// </summary>
        public decimal? ExoneracionPorcentaje
        {
            get
            {
                return exoneracionPorcentaje;
            }
            set
            {
                if (value == exoneracionPorcentaje)
                {
                    return;
                }

                exoneracionPorcentaje = value;
                OnNotifyPropertyChanged("ExoneracionPorcentaje");
            }
        }

        public decimal? ExoneracionMonto
        {
            get
            {
                return exoneracionMonto;
            }
            set
            {
                if (value == exoneracionMonto)
                {
                    return;
                }

                exoneracionMonto = value;
                OnNotifyPropertyChanged("ExoneracionMonto");
            }
        }

        public string ExoneracionInstitucion
        {
            get
            {
                return exoneracionInstitucion;
            }
            set
            {
                if (value == exoneracionInstitucion)
                {
                    return;
                }

                exoneracionInstitucion = value;
                OnNotifyPropertyChanged("ExoneracionInstitucion");
            }
        }

        public string ExoneracionNumero
        {
            get
            {
                return exoneracionNumero;
            }
            set
            {
                if (value == exoneracionNumero)
                {
                    return;
                }

                exoneracionNumero = value;
                OnNotifyPropertyChanged("ExoneracionNumero");
            }
        }

        public string TipoExoneracion
        {
            get
            {
                return tipoExoneracion;
            }
            set
            {
                if (value == tipoExoneracion)
                {
                    return;
                }

                tipoExoneracion = value;
                OnNotifyPropertyChanged("TipoExoneracion");
            }
        }

        /// <summary>
        /// Loaded from the optional DiasVencimiento column by unboxing to int, so that column must
        /// hold an int.
        /// </summary>
        public int? DiasVencimiento
        {
            get
            {
                return diasVencimiento;
            }
            set
            {
                if (value == diasVencimiento)
                {
                    return;
                }

                diasVencimiento = value;
                OnNotifyPropertyChanged("DiasVencimiento");
            }
        }
        /// <summary>
        /// Loaded from the optional TipoCambioCompra column by unboxing to decimal; stays null when
        /// the column is missing or DBNull.
        /// </summary>
        public decimal? TipoCambioCompra
        {
            get
            {
                return tipoCambioCompra;
            }
            set
            {
                if (value == tipoCambioCompra)
                {
                    return;
                }

                tipoCambioCompra = value;
                OnNotifyPropertyChanged("TipoCambioCompra");
            }
        }

        /// <summary>
        /// The DataRow constructor sets "01" when the column is missing or DBNull; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public string Moneda
        {
            get
            {
                return moneda;
            }
            set
            {
                if (value == moneda)
                {
                    return;
                }

                moneda = value;
                OnNotifyPropertyChanged("Moneda");
            }
        }

        /// <summary>
        /// The DataRow constructor derives this from NumeroComprobanteElectronico or Numero;
        /// nothing here keeps it in step with later changes to either.
        /// </summary>
        public string NumeroFactura
        {
            get
            {
                return numeroFactura;
            }
            set
            {
                if (value == numeroFactura)
                {
                    return;
                }

                numeroFactura = value;
                OnNotifyPropertyChanged("NumeroFactura");
            }
        }

        /// <summary>
        /// Replacing the whole Caja raises a notification; changing a member of the current Caja
        /// does not, unless Caja itself notifies.
        /// </summary>
        public Caja Caja
        {
            get
            {
                return caja;
            }
            set
            {
                if (value == caja)
                {
                    return;
                }

                caja = value;
                OnNotifyPropertyChanged("Caja");
            }
        }

        public Cliente Cliente
        {
            get
            {
                return cliente;
            }
            set
            {
                if (value == cliente)
                {
                    return;
                }

                cliente = value;
                OnNotifyPropertyChanged("Cliente");
            }
        }

        /// <summary>
        /// Unlike most setters, this one raises no PropertyChanged. Adding or removing items
        /// changes the list in place and also raises nothing from this class.
        /// </summary>
        public List<FacturaItem> ListadoFacturaItem
        {
            get
            {
                return listadoFacturaItem;
            }
            set
            {
                if (value == listadoFacturaItem)
                {
                    return;
                }

                listadoFacturaItem = value;
            }
        }

        /// <summary>
        /// Same behaviour as ListadoFacturaItem: replacement and in-place changes raise no
        /// notification.
        /// </summary>
        public List<FacturaMedioPago> ListadoFacturaMedioPago
        {
            get
            {
                return listadoFacturaMedioPago;
            }
            set
            {
                if (value == listadoFacturaMedioPago)
                {
                    return;
                }

                listadoFacturaMedioPago = value;
            }
        }

        /// <summary>
        /// Unboxed straight from the row's idFactura column, so that column must be int (a long
        /// column would throw InvalidCastException).
        /// </summary>
        public int? IdFactura
        {
            get
            {
                return idFactura;
            }
            set
            {
                if (value == idFactura)
                {
                    return;
                }

                idFactura = value;
                OnNotifyPropertyChanged("IdFactura");
            }
        }

        public int? IdCliente
        {
            get
            {
                return idCliente;
            }
            set
            {
                if (value == idCliente)
                {
                    return;
                }

                idCliente = value;
                OnNotifyPropertyChanged("IdCliente");
            }
        }

        public int? IdCaja
        {
            get
            {
                return idCaja;
            }
            set
            {
                if (value == idCaja)
                {
                    return;
                }

                idCaja = value;
                OnNotifyPropertyChanged("IdCaja");
            }
        }

        /// <summary>
        /// The DataRow constructor falls back to this number for NumeroFactura when there is no
        /// electronic document number.
        /// </summary>
        public int? Numero
        {
            get
            {
                return numero;
            }
            set
            {
                if (value == numero)
                {
                    return;
                }

                numero = value;
                OnNotifyPropertyChanged("Numero");
            }
        }

        public string TipoComprobanteElectronico
        {
            get
            {
                return tipoComprobanteElectronico;
            }
            set
            {
                if (value == tipoComprobanteElectronico)
                {
                    return;
                }

                tipoComprobanteElectronico = value;
                OnNotifyPropertyChanged("TipoComprobanteElectronico");
            }
        }

        /// <summary>
        /// When non-empty, the DataRow constructor uses this as NumeroFactura in preference to
        /// Numero.
        /// </summary>
        public string NumeroComprobanteElectronico
        {
            get
            {
                return numeroComprobanteElectronico;
            }
            set
            {
                if (value == numeroComprobanteElectronico)
                {
                    return;
                }

                numeroComprobanteElectronico = value;
                OnNotifyPropertyChanged("NumeroComprobanteElectronico");
            }
        }

        public string Clave
        {
            get
            {
                return clave;
            }
            set
            {
                if (value == clave)
                {
                    return;
                }

                clave = value;
                OnNotifyPropertyChanged("Clave");
            }
        }

        public DateTime? FechaRegistro
        {
            get
            {
                return fechaRegistro;
            }
            set
            {
                if (value == fechaRegistro)
                {
                    return;
                }

                fechaRegistro = value;
                OnNotifyPropertyChanged("FechaRegistro");
            }
        }

        public string ModoPago
        {
            get
            {
                return modoPago;
            }
            set
            {
                if (value == modoPago)
                {
                    return;
                }

                modoPago = value;
                OnNotifyPropertyChanged("ModoPago");
            }
        }

        /// <summary>
        /// The amount fields from here to Vuelto are unboxed as decimal from required row columns,
        /// so those columns must be decimal typed.
        /// </summary>
        public decimal? SubTotal
        {
            get
            {
                return subTotal;
            }
            set
            {
                if (value == subTotal)
                {
                    return;
                }

                subTotal = value;
                OnNotifyPropertyChanged("SubTotal");
            }
        }

        public decimal? DescuentoPorcentaje
        {
            get
            {
                return descuentoPorcentaje;
            }
            set
            {
                if (value == descuentoPorcentaje)
                {
                    return;
                }

                descuentoPorcentaje = value;
                OnNotifyPropertyChanged("DescuentoPorcentaje");
            }
        }

        public decimal? DescuentoMonto
        {
            get
            {
                return descuentoMonto;
            }
            set
            {
                if (value == descuentoMonto)
                {
                    return;
                }

                descuentoMonto = value;
                OnNotifyPropertyChanged("DescuentoMonto");
            }
        }

        /// <summary>
        /// Used as the fallback for TotalImpuestosNeto when the row gives no net tax value.
        /// </summary>
        public decimal? TotalImpuestos
        {
            get
            {
                return totalImpuestos;
            }
            set
            {
                if (value == totalImpuestos)
                {
                    return;
                }

                totalImpuestos = value;
                OnNotifyPropertyChanged("TotalImpuestos");
            }
        }

        public decimal? Total
        {
            get
            {
                return total;
            }
            set
            {
                if (value == total)
                {
                    return;
                }

                total = value;
                OnNotifyPropertyChanged("Total");
            }
        }

        public decimal? Vuelto
        {
            get
            {
                return vuelto;
            }
            set
            {
                if (value == vuelto)
                {
                    return;
                }

                vuelto = value;
                OnNotifyPropertyChanged("Vuelto");
            }
        }

        public string Estado
        {
            get
            {
                return estado;
            }
            set
            {
                if (value == estado)
                {
                    return;
                }

                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }

        public string EstadoHacienda
        {
            get
            {
                return estadoHacienda;
            }
            set
            {
                if (value == estadoHacienda)
                {
                    return;
                }

                estadoHacienda = value;
                OnNotifyPropertyChanged("EstadoHacienda");
            }
        }

        /// <summary>
        /// Read from a required column and unboxed as bool; DBNull leaves it null rather than
        /// false.
        /// </summary>
        public bool? PedienteEnviarHacienda
        {
            get
            {
                return pedienteEnviarHacienda;
            }
            set
            {
                if (value == pedienteEnviarHacienda)
                {
                    return;
                }

                pedienteEnviarHacienda = value;
                OnNotifyPropertyChanged("PedienteEnviarHacienda");
            }
        }

        public string Observaciones
        {
            get
            {
                return observaciones;
            }
            set
            {
                if (value == observaciones)
                {
                    return;
                }

                observaciones = value;
                OnNotifyPropertyChanged("Observaciones");
            }
        }

        /// <summary>
        /// These expression-bodied properties read and write their fields without raising
        /// PropertyChanged.
        /// </summary>
        public decimal? TotalImpuestosNeto { get => totalImpuestosNeto; set => totalImpuestosNeto = value; }
        /// <summary>
        /// Derived in the DataRow constructor: true only when ExoneracionPorcentaje is above zero.
        /// </summary>
        public bool Exonerada { get => exonerada; set => exonerada = value; }
        public string CodigoActividad { get => codigoActividad; set => codigoActividad = value; }
        public int? IdFacturaReferencia { get => idFacturaReferencia; set => idFacturaReferencia = value; }
        /// <summary>
        /// Public field, false by default, not set by either constructor.
        /// </summary>
        public bool EFE = false;
        /// <summary>
        /// Public field left null by both constructors.
        /// </summary>
        public string Tarifa;
        public string ANombreDe { get => aNombreDe; set => aNombreDe = value; }
        /// <summary>
        /// Public backing field of EsApartado. The DataRow constructor always sets it to true or
        /// false, and the parameterless constructor sets it to false.
        /// </summary>
        public bool? esApartado;

        /// <summary>
        /// Backing fields declared after the properties that use them. Field position in the class
        /// has no effect on their defaults (0, null or false).
        /// </summary>
        private decimal descuento;
        private int? idClienteSucursalCompuesto;
        private decimal? exoneracionArticulo;
        private decimal? exoneracionInciso;

        private string numeroFactura;
        private int? diasVencimiento;
        private decimal? totalImpuestosNeto;
        private string tipoExoneracion;
        private string exoneracionNumero;
        private string exoneracionInstitucion;
        private DateTime? exoneracionFechaEmision;
        private decimal? exoneracionMonto;
        private decimal? exoneracionPorcentaje;
        private bool exonerada;
        private string codigoActividad;
        private int? idFacturaReferencia;
        #endregion

        /// <summary>
        /// Builds an empty invoice with non-null nested objects and lists and both flags set to
        /// false. Moneda, Total and the other values stay null.
        /// </summary>
        public Factura()
        {
            caja = new Caja();
            cliente = new Cliente();
            listadoFacturaItem = new List<FacturaItem>();
            listadoFacturaMedioPago = new List<FacturaMedioPago>();
            usa10Servicio = false;
            esApartado = false;
        }

        /// <summary>
        /// The columns from idFactura through observaciones are read without a Columns.Contains
        /// check, so the row must carry them or the indexer throws. The checks that come later let
        /// one constructor accept results from queries that select different optional columns.
        /// Because the casts unbox, each column's stored type must match the cast exactly. The
        /// indexer for "pedienteEnviarHacienda" likewise requires that column to be present.
        /// </summary>
        public Factura(DataRow datosEntidad)
        {
            caja = new Caja();
            cliente = new Cliente();
            listadoFacturaItem = new List<FacturaItem>();
            listadoFacturaMedioPago = new List<FacturaMedioPago>();
            // Value-type columns are checked against DBNull before unboxing, because casting
            // DBNull.Value to int, decimal, bool or DateTime throws.
            if (datosEntidad["idFactura"] != DBNull.Value)
            {
                idFactura = (int)datosEntidad["idFactura"];
            }
            if (datosEntidad["idCliente"] != DBNull.Value)
            {
                idCliente = (int)datosEntidad["idCliente"];
            }
            if (datosEntidad["idCaja"] != DBNull.Value)
            {
                idCaja = (int)datosEntidad["idCaja"];
            }
            if (datosEntidad["numero"] != DBNull.Value)
            {
                numero = (int)datosEntidad["numero"];
            }
            
            // String columns use ToString on non-DBNull values, so any stored type is accepted;
            // DBNull maps to null.
            tipoComprobanteElectronico = datosEntidad["tipoComprobanteElectronico"] != DBNull.Value ? datosEntidad["tipoComprobanteElectronico"].ToString() : null;
            numeroComprobanteElectronico = datosEntidad["numeroComprobanteElectronico"] != DBNull.Value ? datosEntidad["numeroComprobanteElectronico"].ToString() : null;
            clave = datosEntidad["clave"] != DBNull.Value ? datosEntidad["clave"].ToString() : null;
            if (datosEntidad["fechaRegistro"] != DBNull.Value)
            {
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];
            }
            modoPago = datosEntidad["modoPago"] != DBNull.Value ? datosEntidad["modoPago"].ToString() : null;
            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                subTotal = (decimal)datosEntidad["subTotal"];
            }
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }
            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                descuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }
            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                totalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }
            if (datosEntidad["total"] != DBNull.Value)
            {
                total = (decimal)datosEntidad["total"];
            }
            if (datosEntidad["vuelto"] != DBNull.Value)
            {
                vuelto = (decimal)datosEntidad["vuelto"];
            }
            estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
            estadoHacienda = datosEntidad["estadoHacienda"] != DBNull.Value ? datosEntidad["estadoHacienda"].ToString() : null;
            if (datosEntidad["pedienteEnviarHacienda"] != DBNull.Value)
            {
                pedienteEnviarHacienda = (bool)datosEntidad["pedienteEnviarHacienda"];
            }
            observaciones = datosEntidad["observaciones"] != DBNull.Value ? datosEntidad["observaciones"].ToString() : null;

            // These columns are filled only by queries that join other tables. When one is absent,
            // the nested object keeps whatever its own constructor set.
            if (datosEntidad.Table.Columns.Contains("nombreCliente"))
            {
                cliente.Nombre = datosEntidad["nombreCliente"] != DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("Login"))
            {
                caja.Login = datosEntidad["Login"] != DBNull.Value ? datosEntidad["Login"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("IdTerminal"))
            {
                // The cast to int? unboxes, so IdTerminal must be stored as int; DBNull maps to
                // null.
                caja.IdTerminal = datosEntidad["IdTerminal"] != DBNull.Value ? (int?)datosEntidad["IdTerminal"] : null;
            }

            // The currency code defaults to "01" both when the column is absent and when it holds
            // DBNull, so the loaded invoice always has a non-null Moneda.
            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
            }
            else
            {
                moneda = "01";
            }
            // The Contains check and the DBNull check are joined with &&, so the indexer runs only
            // when the column exists.
            if (datosEntidad.Table.Columns.Contains("TipoCambioCompra") && datosEntidad["TipoCambioCompra"] != DBNull.Value)
            {
                tipoCambioCompra = (decimal)datosEntidad["TipoCambioCompra"];
            }

            if (datosEntidad.Table.Columns.Contains("TipoCambioCompra") && datosEntidad["TipoCambioCompra"] != DBNull.Value)
            {
                tipoCambioCompra = (decimal)datosEntidad["TipoCambioCompra"];
            }

            if (datosEntidad.Table.Columns.Contains("DiasVencimiento") && datosEntidad["DiasVencimiento"] != DBNull.Value)
            {
                diasVencimiento = (int)datosEntidad["DiasVencimiento"];
            }

            if (datosEntidad.Table.Columns.Contains("TipoExoneracion"))
            {
                tipoExoneracion = datosEntidad["TipoExoneracion"] != DBNull.Value ? datosEntidad["TipoExoneracion"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionNumero"))
            {
                exoneracionNumero = datosEntidad["ExoneracionNumero"] != DBNull.Value ? datosEntidad["ExoneracionNumero"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionInstitucion"))
            {
                exoneracionInstitucion = datosEntidad["ExoneracionInstitucion"] != DBNull.Value ? datosEntidad["ExoneracionInstitucion"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("exoneracionFechaEmision") && datosEntidad["exoneracionFechaEmision"] != DBNull.Value)
            {
                exoneracionFechaEmision = (DateTime)datosEntidad["exoneracionFechaEmision"];
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionMonto") && datosEntidad["ExoneracionMonto"] != DBNull.Value)
            {
                exoneracionMonto = (decimal)datosEntidad["ExoneracionMonto"];
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionPorcentaje") && datosEntidad["ExoneracionPorcentaje"] != DBNull.Value)
            {
                exoneracionPorcentaje = (decimal)datosEntidad["ExoneracionPorcentaje"];
            }

            // The flag follows the loaded percentage. For example, 13 gives true, while 0, a
            // negative value or null gives false. It is computed once here and does not follow
            // later changes to ExoneracionPorcentaje.
            if (exoneracionPorcentaje.HasValue && exoneracionPorcentaje > 0)
            {
                exonerada = true;
            }
            else
            {
                exonerada = false;
            }

            if (datosEntidad.Table.Columns.Contains("TotalImpuestosNeto") && datosEntidad["TotalImpuestosNeto"] != DBNull.Value)
            {
                totalImpuestosNeto = (decimal)datosEntidad["TotalImpuestosNeto"];
            }

            if (datosEntidad.Table.Columns.Contains("CodigoActividad"))
            {
                codigoActividad = datosEntidad["CodigoActividad"] != DBNull.Value ? datosEntidad["CodigoActividad"].ToString() : null;
            }

            // When the row gives no net tax, the gross value is used. For example, with
            // TotalImpuestosNeto missing and totalImpuestos 1300, the net value becomes 1300; if
            // both are null it stays null.
            if (!TotalImpuestosNeto.HasValue)
            {
                totalImpuestosNeto = totalImpuestos;
            }

            if (datosEntidad.Table.Columns.Contains("idFacturaReferencia") && datosEntidad["idFacturaReferencia"] != DBNull.Value)
            {
                idFacturaReferencia = (int)datosEntidad["idFacturaReferencia"];
            }

            // When both an invoice holder name and a customer name are present, the customer name
            // shown is replaced. For example, aNombreDe "ABC" turns cliente.Nombre into "A nombre
            // de: ABC".
            if (datosEntidad.Table.Columns.Contains("aNombreDe"))
            {
                aNombreDe = datosEntidad["aNombreDe"] != DBNull.Value ? datosEntidad["aNombreDe"].ToString() : null;

                if (!String.IsNullOrEmpty(aNombreDe) && !String.IsNullOrEmpty(cliente.Nombre))
                {
                    cliente.Nombre = "A nombre de: " + aNombreDe;
                }
            }


            // Setting through the properties raises PropertyChanged, but nothing can have
            // subscribed while the constructor is running, so no handler runs.
            if (datosEntidad.Table.Columns.Contains("ReferenciaTipoDocumento"))
            {
                ReferenciaTipoDocumento = datosEntidad["ReferenciaTipoDocumento"] != DBNull.Value ? datosEntidad["ReferenciaTipoDocumento"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ReferenciaCodigoReferencia"))
            {
                ReferenciaCodigoReferencia = datosEntidad["ReferenciaCodigoReferencia"] != DBNull.Value ? datosEntidad["ReferenciaCodigoReferencia"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ReferenciaFecha") && datosEntidad["ReferenciaFecha"] != DBNull.Value)
            {
                ReferenciaFecha = (DateTime)datosEntidad["ReferenciaFecha"];
            }

            if (datosEntidad.Table.Columns.Contains("ReferenciaNumeroDocumento"))
            {
                ReferenciaNumeroDocumento = datosEntidad["ReferenciaNumeroDocumento"] != DBNull.Value ? datosEntidad["ReferenciaNumeroDocumento"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ReferenciaRazon"))
            {
                ReferenciaRazon = datosEntidad["ReferenciaRazon"] != DBNull.Value ? datosEntidad["ReferenciaRazon"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("NombreComercial"))
            {
                NombreComercial = datosEntidad["NombreComercial"] != DBNull.Value ? datosEntidad["NombreComercial"].ToString() : null;
            }

            // The display number prefers the electronic document number. For example, with
            // numeroComprobanteElectronico null and numero 42, it is "42". If numero is also null,
            // int?.ToString() gives an empty string, not null.
            usa10Servicio = false;
            numeroFactura = !String.IsNullOrEmpty(numeroComprobanteElectronico) ? numeroComprobanteElectronico : numero.ToString();

            // A missing column or a DBNull value both give false, so esApartado is never null
            // after this constructor.
            if (datosEntidad.Table.Columns.Contains("EsApartado"))
            {
                esApartado = datosEntidad["esApartado"] != DBNull.Value ? (bool)datosEntidad["esApartado"] : false;
            }
            else
            {
                esApartado = false;
            }

            // The setter is used here as well; IdClienteSucursal must be stored as int, and DBNull
            // gives null.
            if (datosEntidad.Table.Columns.Contains("IdClienteSucursal"))
            {
                IdClienteSucursal = (datosEntidad["IdClienteSucursal"] != DBNull.Value ? (int?)datosEntidad["IdClienteSucursal"] : null);
            }

            if (datosEntidad.Table.Columns.Contains("IdEmisorCE"))
            {
                IdEmisorCE = (datosEntidad["IdEmisorCE"] != DBNull.Value ? (int?)datosEntidad["IdEmisorCE"] : null);
            }

            if (datosEntidad.Table.Columns.Contains("NumeroOrden"))
            {
                NumeroOrden = datosEntidad["NumeroOrden"] != DBNull.Value ? datosEntidad["NumeroOrden"].ToString() : null;
            }

            // This must run after the prefixing step above. That step only applies when aNombreDe
            // is non-empty, so this fallback copies the customer name without the prefix and never
            // prefixes it twice. For example, with no aNombreDe column and cliente.Nombre "XYZ",
            // aNombreDe becomes "XYZ".
            if (String.IsNullOrEmpty(aNombreDe) && !String.IsNullOrEmpty(cliente.Nombre))
            {
                aNombreDe = cliente.Nombre;
            }

            // The outer check already excludes DBNull, so the inner conditional always takes its
            // first branch; GeneraCE stays null when the column is missing.
            if (datosEntidad.Table.Columns.Contains("GeneraCE") && datosEntidad["GeneraCE"] != DBNull.Value)
            {
                GeneraCE = (datosEntidad["GeneraCE"] != DBNull.Value) ? (bool?)datosEntidad["GeneraCE"] : null;
            }

            if (datosEntidad.Table.Columns.Contains("ActividadCliente"))
            {
                ActividadCliente = (datosEntidad["ActividadCliente"] != DBNull.Value) ? datosEntidad["ActividadCliente"].ToString() : null;
            }

            // Both exemption detail values are unboxed as decimal?, so their columns must be
            // decimal typed; they stay null when the column is missing or DBNull.
            if (datosEntidad.Table.Columns.Contains("ExoneracionArticulo") && datosEntidad["ExoneracionArticulo"] != DBNull.Value)
            {
                ExoneracionArticulo = (datosEntidad["ExoneracionArticulo"] != DBNull.Value) ? (decimal?)datosEntidad["ExoneracionArticulo"] : null;
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionInciso") && datosEntidad["ExoneracionInciso"] != DBNull.Value)
            {
                ExoneracionInciso = (datosEntidad["ExoneracionInciso"] != DBNull.Value) ? (decimal?)datosEntidad["ExoneracionInciso"] : null;
            }
        }

        /// <summary>
        /// Field-like event. Clonar copies its delegate, so a clone's setters notify the original's
        /// subscribers too.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached.
        /// Callers pass the property name as a literal string, so renaming a property needs the
        /// matching string changed too.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone. Value and nullable fields are copied,
        /// but Caja, Cliente, both lists, Orden, RootExoneracion, notaCliente and the
        /// PropertyChanged delegate are shared with the original. For example, adding an item to
        /// the clone's ListadoFacturaItem also adds it to the original's list, and setting
        /// Caja.Login on the clone changes the original's Caja.
        /// </summary>
        public Factura Clonar()
        {
            return (Factura)this.MemberwiseClone();
        }
    }
}
