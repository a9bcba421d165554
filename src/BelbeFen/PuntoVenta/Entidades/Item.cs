/*
 * Item holds one sellable article for the point of sale: identifiers, prices, tax data, stock
 * limits, menu and prescription flags, and two child lists. Most properties write a private field
 * and then raise PropertyChanged through OnNotifyPropertyChanged, so bound views refresh when a
 * value really changes. An instance comes from one of three constructors: empty, copied from
 * another Item, or read from a DataRow. The DataRow path does most of the work: it defaults absent
 * or null columns, sets tipoArticulo to "01" unless it is "01" or "03", and fills TarifaImpuesto
 * from impuestoPorcentaje when no code was read.
 */
using Entidades.Restaurante;
using Entidades.Ventas;
using BelbeFen.PuntoVenta.Entidades;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Raises change notifications only from properties whose setter calls OnNotifyPropertyChanged.
    /// BackgroundColor, Cantidad, CodigoProveedor, Existencias, ImagenItem and both list properties
    /// are plain storage, so a bound control does not see changes made to them after binding.
    /// </summary>
    public class Item : INotifyPropertyChanged
    {

        #region

        /// <summary>
        /// The fields are nullable so that a column that is DBNull or absent in the DataRow
        /// constructor stays null rather than becoming 0 or false, except where that constructor
        /// sets an explicit default.
        /// </summary>
        private int? idItem;
        private string nombre;
        private string tipoArticulo;
        private string codigo;
        private string codigoBarras;
        private decimal? costo;
        private bool? exento;
        private decimal? precioSinImpuesto;
        private decimal? precioConImpuesto;
        private decimal? impuestoPorcentaje;
        private decimal? impuestoMonto;
        private decimal? utilidad;
        private string unidadMedida;
        private int? cantidadMaxima;
        private int? cantidadMinima;
        private string descripcion;
        private bool? estado;
        private bool? esServicioDeSalud;
        private bool? mostrarEnMenu;
        private byte[] imagenItem;
        private string categoriaMenu;
        private bool? permiteDescuento;
        private string tarifaImpuesto;
        private string codigoImpuesto;
        private int? idProveedor;
        private DateTime? fechaUltimaCompra;
        private string ubicacion;
        private string cabys;
        private decimal? cabysImpuesto;
        private string cabysDescripcion;
        private string cabysC5Descripcion;
        /// <summary>
        /// Unlike most flags this one is a plain bool, so it starts as false and can never be null.
        /// </summary>
        private bool indSeleccion;
        private bool? tieneReceta;
        private bool? mostrarEnExtras;
        private bool? permiteModificarPrecio;
        private decimal? peso;
        private bool? actualizarPrecSiModSuReceta;
        /// <summary>
        /// The field initializer runs before every constructor body, so an Item built by the
        /// default or copy constructor starts with false here.
        /// </summary>
        private bool? mostrarVentanaCantidad = false;
        private string codActividad;
        private string formaFarmaceutica; // forma farmecéutica para la Receta Eletrónica
        private string registroMedicamento; // Código de producto Hacienda para Receta Eletrónica
        private string tipoUsoReceta; // Tipo de Receta para Receta Eletrónica
        private bool? generaMovDineroSalidaAlFact; // Indica si el item genera movimiento de dinero de salida de la caja

        /// <summary>
        /// No public property exposes this field. The DataRow constructor fills it from
        /// precioConImpuesto, and the copy constructor carries it over with the other three
        /// numbered prices.
        /// </summary>
        private decimal? precioConImpuesto1;
        private decimal? precioConImpuesto2;
        private decimal? precioConImpuesto3;
        private decimal? precioConImpuesto4;
        #endregion 

        #region INotifyPropertyChanged Members 

        /// <summary>
        /// Backing field for IsSelected. Being a plain bool, it starts false and no constructor
        /// sets it.
        /// </summary>
        private bool isSelected;
        #endregion

        /// <summary>
        /// Creates both lists empty so callers can Add to them without a null check. Every other
        /// nullable field stays null, except the two flags set here and mostrarVentanaCantidad from
        /// its initializer.
        /// </summary>
        public Item()
        {
            esServicioDeSalud = false;
            mostrarEnMenu = false;
            ListaItemRecetas = new List<ItemReceta>();
            ListaClienteSucursalItem = new List<ClienteSucursalItem>();
        }

        /// <summary>
        /// Copies only part of the source's state, by assigning fields directly, so no
        /// PropertyChanged events fire. Tax codes, supplier data, ubicacion, recipe and extras
        /// flags, peso, prescription fields, codActividad, selection state, Cantidad, Existencias,
        /// BackgroundColor and CodigoProveedor are left at their defaults. The lists are new and
        /// empty, not the source's lists. imagenItem shares the same array reference, so a change
        /// to the bytes of one shows in the other. A null argument throws NullReferenceException on
        /// the first field read.
        /// </summary>
        public Item(Item item)
        {
            ListaItemRecetas = new List<ItemReceta>();
            ListaClienteSucursalItem = new List<ClienteSucursalItem>();
            // esServicioDeSalud is never read from the source, so every copy has false here even
            // when the original was a health service.
            esServicioDeSalud = false;
            idItem = item.idItem;
            nombre = item.nombre;
            tipoArticulo = item.tipoArticulo;
            codigo = item.codigo;
            codigoBarras = item.codigoBarras;
            costo = item.costo;
            exento = item.exento;
            precioSinImpuesto = item.precioSinImpuesto;
            precioConImpuesto = item.precioConImpuesto;
            impuestoPorcentaje = item.impuestoPorcentaje;
            impuestoMonto = item.impuestoMonto;
            utilidad = item.utilidad;
            unidadMedida = item.unidadMedida;
            cantidadMaxima = item.cantidadMaxima;
            cantidadMinima = item.cantidadMinima;
            descripcion = item.descripcion;
            estado = item.estado;
            mostrarEnMenu = item.mostrarEnMenu;
            imagenItem = item.imagenItem;
            categoriaMenu = item.categoriaMenu;
            permiteDescuento = item.permiteDescuento;
            cabys = item.cabys;
            cabysC5Descripcion = item.cabysC5Descripcion;
            cabysDescripcion = item.cabysDescripcion;
            cabysImpuesto = item.cabysImpuesto;
            precioConImpuesto1 = item.precioConImpuesto1;
            precioConImpuesto2 = item.precioConImpuesto2;
            precioConImpuesto3 = item.precioConImpuesto3;
            precioConImpuesto4 = item.precioConImpuesto4;
        }

        /// <summary>
        /// Every notifying setter follows this shape. It returns early when the value is equal, so
        /// a binding that writes back an unchanged value raises no event. For decimal? the
        /// comparison is by numeric value: 5.0m to 5.00m counts as equal and raises nothing, null
        /// to null also raises nothing, and null to 0 raises an event.
        /// </summary>
        public decimal? PrecioConImpuesto2
        {
            get { return precioConImpuesto2; }
            set
            {
                if (value == precioConImpuesto2) return;

                precioConImpuesto2 = value;
                OnNotifyPropertyChanged("PrecioConImpuesto2");
            }
        }
        public decimal? PrecioConImpuesto3
        {
            get { return precioConImpuesto3; }
            set
            {
                if (value == precioConImpuesto3) return;

                precioConImpuesto3 = value;
                OnNotifyPropertyChanged("PrecioConImpuesto3");
            }
        }
        public decimal? PrecioConImpuesto4
        {
            get { return precioConImpuesto4; }
            set
            {
                if (value == precioConImpuesto4) return;

                precioConImpuesto4 = value;
                OnNotifyPropertyChanged("PrecioConImpuesto4");
            }
        }

        /// <summary>
        /// Set only from the optional GeneraMovDineroSalidaAlFact column in the DataRow
        /// constructor, so it stays null when that column is absent.
        /// </summary>
        public bool? GeneraMovDineroSalidaAlFact
        {
            get { return generaMovDineroSalidaAlFact; }
            set
            {
                if (value == generaMovDineroSalidaAlFact) return;

                generaMovDineroSalidaAlFact = value;
                OnNotifyPropertyChanged("GeneraMovDineroSalidaAlFact");
            }
        }

        /// <summary>
        /// The DataRow constructor writes the field directly, so loading raises no event. Later
        /// assignments notify only when the string differs by ordinal comparison.
        /// </summary>
        public string TipoUsoReceta
        {
            get { return tipoUsoReceta; }
            set
            {
                if (value == tipoUsoReceta) return;

                tipoUsoReceta = value;
                OnNotifyPropertyChanged("TipoUsoReceta");
            }
        }

        /// <summary>
        /// The DataRow constructor assigns through this property rather than the field. No handler
        /// can be attached during construction, so this raises no visible event at load time.
        /// </summary>
        public string FormaFarmaceutica
        {
            get { return formaFarmaceutica; }
            set
            {
                if (value == formaFarmaceutica) return;

                formaFarmaceutica = value;
                OnNotifyPropertyChanged("FormaFarmaceutica");
            }
        }

        public string RegistroMedicamento
        {
            get { return registroMedicamento; }
            set
            {
                if (value == registroMedicamento) return;

                registroMedicamento = value;
                OnNotifyPropertyChanged("RegistroMedicamento");
            }
        }

        /// <summary>
        /// Filled only when the DataRow has a CodActividad column. An empty cell becomes null, not
        /// an empty string.
        /// </summary>
        public string CodActividad
        {
            get { return codActividad; }
            set
            {
                if (value == codActividad) return;

                codActividad = value;
                OnNotifyPropertyChanged("CodActividad");
            }
        }

        /// <summary>
        /// Plain auto-property with no notification. No constructor sets it, so it stays null until
        /// a caller assigns it.
        /// </summary>
        public string BackgroundColor { get; set; }

        /// <summary>
        /// Uses an inequality test instead of an early return, with the same effect: assigning the
        /// current value raises nothing.
        /// </summary>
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
        /// Left null by the default and copy constructors. The DataRow constructor sets it only
        /// from a present, non-null column.
        /// </summary>
        public bool? ActualizarPrecSiModSuReceta
        {
            get { return actualizarPrecSiModSuReceta; }
            set
            {
                if (value == actualizarPrecSiModSuReceta) return;

                actualizarPrecSiModSuReceta = value;
                OnNotifyPropertyChanged("ActualizarPrecSiModSuReceta");
            }
        }

        /// <summary>
        /// Can be null only by assignment. Every constructor leaves it false or sets it from a
        /// boolean column.
        /// </summary>
        public bool? MostrarVentanaCantidad
        {
            get { return mostrarVentanaCantidad; }
            set
            {
                if (value == mostrarVentanaCantidad) return;

                mostrarVentanaCantidad = value;
                OnNotifyPropertyChanged("MostrarVentanaCantidad");
            }
        }

        public decimal? Peso
        {
            get { return peso; }
            set
            {
                if (value == peso) return;

                peso = value;
                OnNotifyPropertyChanged("Peso");
            }
        }

        /// <summary>
        /// Not set by any constructor and not notifying, so it is null until a caller assigns a
        /// quantity.
        /// </summary>
        public decimal? Cantidad { get; set; }

        public bool? PermiteModificarPrecio
        {
            get { return permiteModificarPrecio; }
            set
            {
                if (value == permiteModificarPrecio) return;

                permiteModificarPrecio = value;
                OnNotifyPropertyChanged("PermiteModificarPrecio");
            }
        }

        public bool? MostrarEnExtras
        {
            get { return mostrarEnExtras; }
            set
            {
                if (value == mostrarEnExtras) return;

                mostrarEnExtras = value;
                OnNotifyPropertyChanged("MostrarEnExtras");
            }
        }

        /// <summary>
        /// The DataRow constructor converts a missing or null value to false, while the other two
        /// constructors leave it null. Code reading it should allow for both.
        /// </summary>
        public bool? TieneReceta
        {
            get { return tieneReceta; }
            set
            {
                if (value == tieneReceta) return;

                tieneReceta = value;
                OnNotifyPropertyChanged("TieneReceta");
            }
        }

        /// <summary>
        /// Assigning true twice raises IndSeleccion only once, because the second write hits the
        /// early return.
        /// </summary>
        public bool IndSeleccion
        {
            get { return indSeleccion; }
            set
            {
                if (value == indSeleccion) return;

                indSeleccion = value;
                OnNotifyPropertyChanged("IndSeleccion");
            }
        }

        /// <summary>
        /// String equality here is ordinal and null-aware: null to "" counts as a change and raises
        /// an event, and "" to "" does not.
        /// </summary>
        public string Cabys
        {
            get { return cabys; }
            set
            {
                if (value == cabys) return;

                cabys = value;
                OnNotifyPropertyChanged("Cabys");
            }
        }

        /// <summary>
        /// Read only when the cabysImpuesto column exists and is not DBNull. The value must be
        /// boxed as decimal, or the unboxing cast in the DataRow constructor throws.
        /// </summary>
        public decimal? CabysImpuesto
        {
            get { return cabysImpuesto; }
            set
            {
                if (value == cabysImpuesto) return;

                cabysImpuesto = value;
                OnNotifyPropertyChanged("CabysImpuesto");
            }
        }

        public string CabysDescripcion
        {
            get { return cabysDescripcion; }
            set
            {
                if (value == cabysDescripcion) return;

                cabysDescripcion = value;
                OnNotifyPropertyChanged("CabysDescripcion");
            }
        }

        public string CabysC5Descripcion
        {
            get { return cabysC5Descripcion; }
            set
            {
                if (value == cabysC5Descripcion) return;

                cabysC5Descripcion = value;
                OnNotifyPropertyChanged("CabysC5Descripcion");
            }
        }

        public string Ubicacion
        {
            get { return ubicacion; }
            set
            {
                if (value == ubicacion) return;

                ubicacion = value;
                OnNotifyPropertyChanged("Ubicacion");
            }
        }

        /// <summary>
        /// The DataRow constructor reads it from the IdProveedor column. The copy constructor does
        /// not carry it over.
        /// </summary>
        public int? IdProveedor
        {
            get { return idProveedor; }
            set
            {
                if (value == idProveedor) return;

                idProveedor = value;
                OnNotifyPropertyChanged("IdProveedor");
            }
        }

        public DateTime? FechaUltimaCompra
        {
            get { return fechaUltimaCompra; }
            set
            {
                if (value == fechaUltimaCompra) return;

                fechaUltimaCompra = value;
                OnNotifyPropertyChanged("FechaUltimaCompra");
            }
        }

        /// <summary>
        /// Plain auto-property, filled only by the DataRow constructor when a CodigoProveedor
        /// column exists.
        /// </summary>
        public string CodigoProveedor { get; set; }

        /// <summary>
        /// After the DataRow constructor runs, this is never null or empty, because a missing code
        /// is derived from impuestoPorcentaje. The other constructors leave it null.
        /// </summary>
        public string TarifaImpuesto
        {
            get { return tarifaImpuesto; }
            set
            {
                if (value == tarifaImpuesto) return;

                tarifaImpuesto = value;
                OnNotifyPropertyChanged("TarifaImpuesto");
            }
        }

        public string CodigoImpuesto
        {
            get { return codigoImpuesto; }
            set
            {
                if (value == codigoImpuesto) return;

                codigoImpuesto = value;
                OnNotifyPropertyChanged("CodigoImpuesto");
            }
        }

        /// <summary>
        /// Null means the value was never loaded, which is different from false. Only the DataRow
        /// constructor and the copy constructor set it.
        /// </summary>
        public bool? PermiteDescuento
        {
            get { return permiteDescuento; }
            set
            {
                if (value == permiteDescuento) return;

                permiteDescuento = value;
                OnNotifyPropertyChanged("PermiteDescuento");
            }
        }

        public string CategoriaMenu
        {
            get { return categoriaMenu; }
            set
            {
                if (value == categoriaMenu) return;

                categoriaMenu = value;
                OnNotifyPropertyChanged("CategoriaMenu");
            }
        }

        public bool? MostrarEnMenu
        {
            get { return mostrarEnMenu; }
            set
            {
                if (value == mostrarEnMenu) return;

                mostrarEnMenu = value;
                OnNotifyPropertyChanged("MostrarEnMenu");
            }
        }

        public bool? EsServicioDeSalud
        {
            get { return esServicioDeSalud; }
            set
            {
                if (value == esServicioDeSalud) return;

                esServicioDeSalud = value;
                OnNotifyPropertyChanged("EsServicioDeSalud");
            }
        }

        /// <summary>
        /// These lists can be replaced through the setter without any notification. The
        /// constructors always start them as new empty lists.
        /// </summary>
        public List<ItemReceta> ListaItemRecetas { get; set; }
        public List<ClienteSucursalItem> ListaClienteSucursalItem { get; set; }
        public int? IdItem
        {
            get { return idItem; }
            set
            {
                if (value == idItem) return;

                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value == nombre) return;

                nombre = value;
                OnNotifyPropertyChanged("Nombre");
            }
        }

        public string TipoArticulo
        {
            get { return tipoArticulo; }
            set
            {
                if (value == tipoArticulo) return;

                tipoArticulo = value;
                OnNotifyPropertyChanged("TipoArticulo");
            }
        }

        public string Codigo
        {
            get { return codigo; }
            set
            {
                if (value == codigo) return;

                codigo = value;
                OnNotifyPropertyChanged("Codigo");
            }
        }

        public string CodigoBarras
        {
            get { return codigoBarras; }
            set
            {
                if (value == codigoBarras) return;

                codigoBarras = value;
                OnNotifyPropertyChanged("CodigoBarras");
            }
        }

        public decimal? Costo
        {
            get { return costo; }
            set
            {
                if (value == costo) return;

                costo = value;
                OnNotifyPropertyChanged("Costo");
            }
        }

        /// <summary>
        /// Setting true also zeroes ImpuestoPorcentaje through its property, so a second event for
        /// ImpuestoPorcentaje follows unless it was already 0. Setting false or null leaves the
        /// percentage unchanged. Constructors assign the field directly and skip this rule: a row
        /// with exento true and impuestoPorcentaje 13 loads with 13 kept.
        /// </summary>
        public bool? Exento
        {
            get { return exento; }
            set
            {
                if (value == exento) return;

                exento = value;
                OnNotifyPropertyChanged("Exento");

                // The condition is true only for exento == true, since null and false both fail
                // it.
                if (exento != null && exento != false)
                    ImpuestoPorcentaje = 0;
            }
        }

        public decimal? PrecioSinImpuesto
        {
            get { return precioSinImpuesto; }
            set
            {
                if (value == precioSinImpuesto) return;

                precioSinImpuesto = value;
                OnNotifyPropertyChanged("PrecioSinImpuesto");
            }
        }

        public decimal? PrecioConImpuesto
        {
            get { return precioConImpuesto; }
            set
            {
                if (value == precioConImpuesto) return;

                precioConImpuesto = value;
                OnNotifyPropertyChanged("PrecioConImpuesto");
            }
        }

        /// <summary>
        /// Changing the percentage does not recompute ImpuestoMonto, the prices or TarifaImpuesto.
        /// Each is stored separately, and TarifaImpuesto is derived from it only once, in the
        /// DataRow constructor.
        /// </summary>
        public decimal? ImpuestoPorcentaje
        {
            get { return impuestoPorcentaje; }
            set
            {
                if (value == impuestoPorcentaje) return;

                impuestoPorcentaje = value;
                OnNotifyPropertyChanged("ImpuestoPorcentaje");
            }
        }

        public decimal? ImpuestoMonto
        {
            get { return impuestoMonto; }
            set
            {
                if (value == impuestoMonto) return;

                impuestoMonto = value;
                OnNotifyPropertyChanged("ImpuestoMonto");
            }
        }

        public decimal? Utilidad
        {
            get { return utilidad; }
            set
            {
                if (value == utilidad) return;

                utilidad = value;
                OnNotifyPropertyChanged("Utilidad");
            }
        }

        public string UnidadMedida
        {
            get { return unidadMedida; }
            set
            {
                if (value == unidadMedida) return;

                unidadMedida = value;
                OnNotifyPropertyChanged("UnidadMedida");
            }
        }

        public int? CantidadMaxima
        {
            get { return cantidadMaxima; }
            set
            {
                if (value == cantidadMaxima) return;

                cantidadMaxima = value;
                OnNotifyPropertyChanged("CantidadMaxima");
            }
        }

        public int? CantidadMinima
        {
            get { return cantidadMinima; }
            set
            {
                if (value == cantidadMinima) return;

                cantidadMinima = value;
                OnNotifyPropertyChanged("CantidadMinima");
            }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set
            {
                if (value == descripcion) return;

                descripcion = value;
                OnNotifyPropertyChanged("Descripcion");
            }
        }

        public bool? Estado
        {
            get { return estado; }
            set
            {
                if (value == estado) return;

                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }

        /// <summary>
        /// Filled only by the DataRow constructor from an optional Existencias column. It is not
        /// notifying and is not copied.
        /// </summary>
        public decimal? Existencias { get; set; }

        /// <summary>
        /// Stores and returns the same array reference with no notification. Swapping the image
        /// after binding does not tell listeners.
        /// </summary>
        public byte[] ImagenItem
        {
            get => imagenItem;
            set => imagenItem = value;
        }

        /// <summary>
        /// Builds an Item from a query row. The columns idItem through estado are read without a
        /// Contains check, so a row missing any of them throws from the DataRow indexer. Every
        /// later column is optional. The casts are unboxing casts, so a column must hold exactly
        /// int, decimal, bool, DateTime or byte[]; a long or double value throws
        /// InvalidCastException. Order matters near the end: tipoArticulo is normalized after it is
        /// read, and TarifaImpuesto is derived only after impuestoPorcentaje and any TarifaImpuesto
        /// column have been read.
        /// </summary>
        public Item(DataRow datosEntidad)
        {
            ListaItemRecetas = new List<ItemReceta>();
            ListaClienteSucursalItem = new List<ClienteSucursalItem>();
            esServicioDeSalud = false;
            mostrarEnMenu = false;
            // Defaults to 0 before reading, so a DBNull percentage ends as 0. Later, with no
            // TarifaImpuesto column value, the mapping then takes its zero branch.
            impuestoPorcentaje = 0;
            if(datosEntidad["idItem"] != DBNull.Value)
            {
                idItem = (int)datosEntidad["idItem"];
            }
            nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            tipoArticulo = datosEntidad["tipoArticulo"] != DBNull.Value ? datosEntidad["tipoArticulo"].ToString() : null;
            codigo = datosEntidad["codigo"] != DBNull.Value ? datosEntidad["codigo"].ToString() : null;
            codigoBarras = datosEntidad["codigoBarras"] != DBNull.Value ? datosEntidad["codigoBarras"].ToString() : null;
            if(datosEntidad["costo"] != DBNull.Value)
            {
                costo = (decimal)datosEntidad["costo"];
            }
            // A null exento column becomes false, so after loading this flag is never null.
            if(datosEntidad["exento"] != DBNull.Value)
            {
                exento = (bool)datosEntidad["exento"];
            }
            else
            {
                exento = false;
            }
            if(datosEntidad["precioSinImpuesto"] != DBNull.Value)
            {
                precioSinImpuesto = (decimal)datosEntidad["precioSinImpuesto"];
            }
            if(datosEntidad["precioConImpuesto"] != DBNull.Value)
            {
                precioConImpuesto = (decimal)datosEntidad["precioConImpuesto"];
            }
            if(datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            {
                impuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"];
            }
            if(datosEntidad["impuestoMonto"] != DBNull.Value)
            {
                impuestoMonto = (decimal)datosEntidad["impuestoMonto"];
            }
            if(datosEntidad["utilidad"] != DBNull.Value)
            {
                utilidad = (decimal)datosEntidad["utilidad"];
            }
            unidadMedida = datosEntidad["unidadMedida"] != DBNull.Value ? datosEntidad["unidadMedida"].ToString() : null;
            if(datosEntidad["cantidadMaxima"] != DBNull.Value)
            {
                cantidadMaxima = (int)datosEntidad["cantidadMaxima"];
            }
            if(datosEntidad["cantidadMinima"] != DBNull.Value)
            {
                cantidadMinima = (int)datosEntidad["cantidadMinima"];
            }
            descripcion = datosEntidad["descripcion"] != DBNull.Value ? datosEntidad["descripcion"].ToString() : null;
            if(datosEntidad["estado"] != DBNull.Value)
            {
                estado = (bool)datosEntidad["estado"];
            }
            // The Contains check lets older queries without this column still load. The false set
            // above then remains.
            if(datosEntidad.Table.Columns.Contains("esServicioDeSalud") && datosEntidad["esServicioDeSalud"] != DBNull.Value)
            {
                esServicioDeSalud = (bool)datosEntidad["esServicioDeSalud"];
            }
            if(datosEntidad.Table.Columns.Contains("mostrarEnMenu") && datosEntidad["mostrarEnMenu"] != DBNull.Value)
            {
                mostrarEnMenu = (bool)datosEntidad["mostrarEnMenu"];
            }
            if(datosEntidad.Table.Columns.Contains("imagenItem") && datosEntidad["imagenItem"] != DBNull.Value)
            {
                imagenItem = (byte[])datosEntidad["imagenItem"];
            }
            // Unlike the boolean columns, a present but DBNull CategoriaMenu is written as null
            // explicitly rather than skipped. The result is the same, since the field started
            // null.
            if(datosEntidad.Table.Columns.Contains("CategoriaMenu"))
            {
                categoriaMenu = datosEntidad["CategoriaMenu"] != DBNull.Value ? datosEntidad["CategoriaMenu"].ToString() : null;
            }
            // Any tipoArticulo other than "01" or "03" becomes "01", including null from a DBNull
            // cell. For example, "02" loads as "01". This runs after the read above, so the stored
            // column value is never kept in that case.
            if(tipoArticulo != "01" && tipoArticulo != "03")
            {
                tipoArticulo = "01";
            }
            if(datosEntidad.Table.Columns.Contains("permiteDescuento") && datosEntidad["permiteDescuento"] != DBNull.Value)
            {
                permiteDescuento = (bool)datosEntidad["permiteDescuento"];
            }
            if(datosEntidad.Table.Columns.Contains("IdProveedor") && datosEntidad["IdProveedor"] != DBNull.Value)
            {
                idProveedor = (int)datosEntidad["IdProveedor"];
            }
            if(datosEntidad.Table.Columns.Contains("FechaUltimaCompra") && datosEntidad["FechaUltimaCompra"] != DBNull.Value)
            {
                fechaUltimaCompra = (DateTime)datosEntidad["FechaUltimaCompra"];
            }
            if(datosEntidad.Table.Columns.Contains("Ubicacion"))
            {
                ubicacion = datosEntidad["Ubicacion"] != DBNull.Value ? datosEntidad["Ubicacion"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("Existencias") && datosEntidad["Existencias"] != DBNull.Value)
            {
                Existencias = (decimal)datosEntidad["Existencias"];
            }
            if(datosEntidad.Table.Columns.Contains("cabysImpuesto") && datosEntidad["cabysImpuesto"] != DBNull.Value)
            {
                cabysImpuesto = (decimal)datosEntidad["cabysImpuesto"];
            }
            if(datosEntidad.Table.Columns.Contains("cabys"))
            {
                cabys = datosEntidad["cabys"] != DBNull.Value ? datosEntidad["cabys"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("cabysC5Descripcion"))
            {
                cabysC5Descripcion = datosEntidad["cabysC5Descripcion"] != DBNull.Value ? datosEntidad["cabysC5Descripcion"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("cabysDescripcion"))
            {
                cabysDescripcion = datosEntidad["cabysDescripcion"] != DBNull.Value ? datosEntidad["cabysDescripcion"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("tieneReceta") && datosEntidad["tieneReceta"] != DBNull.Value)
            {
                tieneReceta = (bool)datosEntidad["tieneReceta"];
            }
            // A recipe flag that is absent or DBNull is turned into false, so code after loading
            // can test it without a null check.
            if(tieneReceta == null)
            {
                tieneReceta = false;
            }
            if(datosEntidad.Table.Columns.Contains("mostrarEnExtras") && datosEntidad["mostrarEnExtras"] != DBNull.Value)
            {
                mostrarEnExtras = (bool)datosEntidad["mostrarEnExtras"];
            }
            if(datosEntidad.Table.Columns.Contains("permiteModificarPrecio") && datosEntidad["permiteModificarPrecio"] != DBNull.Value)
            {
                permiteModificarPrecio = (bool)datosEntidad["permiteModificarPrecio"];
            }
            if(datosEntidad.Table.Columns.Contains("peso") && datosEntidad["peso"] != DBNull.Value)
            {
                peso = (decimal)datosEntidad["peso"];
            }
            // Both paths end at false when there is no usable value. An absent column sets false,
            // and a present DBNull cell leaves the field initializer's false in place.
            if(datosEntidad.Table.Columns.Contains("MostrarVentanaCantidad"))
            {
                if(datosEntidad["MostrarVentanaCantidad"] != DBNull.Value)
                {
                    mostrarVentanaCantidad = (bool)datosEntidad["MostrarVentanaCantidad"];
                }
            }
            else
            {
                mostrarVentanaCantidad = false;
            }
            // Unlike tieneReceta, this flag stays null when its column is absent or DBNull.
            if(datosEntidad.Table.Columns.Contains("ActualizarPrecSiModSuReceta") && datosEntidad["ActualizarPrecSiModSuReceta"] != DBNull.Value)
            {
                actualizarPrecSiModSuReceta = (bool)datosEntidad["ActualizarPrecSiModSuReceta"];
            }
            if(datosEntidad.Table.Columns.Contains("CodActividad"))
            {
                codActividad = datosEntidad["CodActividad"] != DBNull.Value ? datosEntidad["CodActividad"].ToString() : null;
            }
            // Assigned through the auto-property, so nothing is notified. A DBNull cell gives
            // null.
            if(datosEntidad.Table.Columns.Contains("CodigoProveedor"))
            {
                CodigoProveedor = datosEntidad["CodigoProveedor"] != DBNull.Value ? datosEntidad["CodigoProveedor"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("RegistroMedicamento"))
            {
                RegistroMedicamento = datosEntidad["RegistroMedicamento"] != DBNull.Value ? datosEntidad["RegistroMedicamento"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("FormaFarmaceutica"))
            {
                FormaFarmaceutica = datosEntidad["FormaFarmaceutica"] != DBNull.Value ? datosEntidad["FormaFarmaceutica"].ToString() : null;
            }
            // Written to the field directly, while the two prescription fields above go through
            // their properties. No handler exists yet, so both ways leave the same state.
            if(datosEntidad.Table.Columns.Contains("TipoUsoReceta"))
            {
                tipoUsoReceta = datosEntidad["TipoUsoReceta"] != DBNull.Value ? datosEntidad["TipoUsoReceta"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("GeneraMovDineroSalidaAlFact") && datosEntidad["GeneraMovDineroSalidaAlFact"] != DBNull.Value)
            {
                generaMovDineroSalidaAlFact = (bool)datosEntidad["GeneraMovDineroSalidaAlFact"];
            }
            // Each extra price comes only from its own column and stays null when absent. None of
            // them is derived from precioConImpuesto.
            if(datosEntidad.Table.Columns.Contains("precioConImpuesto2") && datosEntidad["precioConImpuesto2"] != DBNull.Value)
            {
                precioConImpuesto2 = (decimal)datosEntidad["precioConImpuesto2"];
            }
            if(datosEntidad.Table.Columns.Contains("precioConImpuesto3") && datosEntidad["precioConImpuesto3"] != DBNull.Value)
            {
                precioConImpuesto3 = (decimal)datosEntidad["precioConImpuesto3"];
            }
            if(datosEntidad.Table.Columns.Contains("precioConImpuesto4") && datosEntidad["precioConImpuesto4"] != DBNull.Value)
            {
                precioConImpuesto4 = (decimal)datosEntidad["precioConImpuesto4"];
            }
            // A column value read here stops the derivation below, unless the value is an empty
            // string.
            if(datosEntidad.Table.Columns.Contains("TarifaImpuesto"))
            {
                TarifaImpuesto = datosEntidad["TarifaImpuesto"] != DBNull.Value ? datosEntidad["TarifaImpuesto"].ToString() : null;
            }
            if(datosEntidad.Table.Columns.Contains("CodigoImpuesto"))
            {
                CodigoImpuesto = datosEntidad["CodigoImpuesto"] != DBNull.Value ? datosEntidad["CodigoImpuesto"].ToString() : null;
            }
            // Mirrors the main price after it has been read, so it is null when precioConImpuesto
            // was DBNull.
            precioConImpuesto1 = precioConImpuesto;
            // Derives the code only when no non-empty TarifaImpuesto was read. The comparisons are
            // exact decimal equality: 13.00m matches 13 and gives "08", 8 gives "07", 4 gives
            // "04", while 13.5 or any other unlisted percentage falls through to "01". Because
            // impuestoPorcentaje starts at 0, a DBNull percentage also ends at "01".
            if(string.IsNullOrEmpty(TarifaImpuesto))
            {
                // By this point the value can never be null, because it was either defaulted to 0
                // or unboxed from a decimal column.
                decimal? tarifaImpItem = impuestoPorcentaje;
                if(tarifaImpItem == 0)
                {
                    TarifaImpuesto = "01";
                }
                else if(tarifaImpItem == 1)
                {
                    TarifaImpuesto = "02";
                }
                else if(tarifaImpItem == 2)
                {
                    TarifaImpuesto = "03";
                }
                else if(tarifaImpItem == 4)
                {
                    TarifaImpuesto = "04";
                }
                else if(tarifaImpItem == 13)
                {
                    TarifaImpuesto = "08";
                }
                else if(tarifaImpItem == 8)
                {
                    TarifaImpuesto = "07";
                }
                else
                {
                    TarifaImpuesto = "01";
                }
            }
        }

        #region INotifyPropertyChanged Members 

        /// <summary>
        /// Handlers attached after construction receive every change that the notifying setters
        /// make. Nothing set during construction reaches them.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The string must match the property's exact name, or bindings listen for a name that
        /// never arrives. Renaming a property means updating its literal in the setter.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
