/*
 * Holds one line of a proforma: the item, quantity, prices with and without tax, discount, tax,
 * totals, exoneration data and table or take-away details. The bindable properties compare the new
 * value with the stored one and raise PropertyChanged only when they differ, so a view bound to a
 * line refreshes just for real changes. Three constructors fill a line: an empty one with zeroed
 * amounts, one that copies price and tax data from an Item, and one that reads a DataRow. The
 * DataRow constructor also builds the derived display texts NumeroMesa and DescripcionPedido from
 * other columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using Entidades.Ventas;
using Entidades.Restaurante;



namespace BelbeFen.PuntoVenta.Entidades
{
    public class ProformaItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the notifying properties. The constructors write most of them
        /// directly, so filling a line raises no events.
        /// </summary>
        private int? idProforma;        
        private int? idItem;        
        private decimal? cantidad;        
        private decimal? precioConImpuesto;        
        private decimal? precioSinImpuesto;        
        private decimal? descuentoPorcentaje;
        private decimal? descuentoMonto;
        private decimal? impuestoPorcentaje;        
        private decimal? totalImpuestos;        
        private decimal? subTotal;        
        private decimal? total;
        private bool? regalia;        
        private string comentario;        
        private string tipoExoneracion;        
        private string exoneracionNumero;        
        private string exoneracionInstitucion;        
        private DateTime? exoneracionFechaEmision;        
        private decimal? exoneracionMonto;        
        private decimal? exoneracionPorcentaje;        
        private int? numeroLinea;        
        /// <summary>
        /// Seleccionado and isSelected are separate flags with separate notifications, and setting
        /// one never changes the other.
        /// </summary>
        private bool seleccionado;
        private bool esParaLlevar;
        private string estado;
        private string descripcionPedido;
        private DateTime? fechaRegistro;
        private string numeroMesa;
        /// <summary>
        /// Created only by the DataRow constructor, which fills it from IdMesa, TipoMesa and
        /// NumeroMesa to build the NumeroMesa text; the other constructors leave it null, and no
        /// property exposes it.
        /// </summary>
        private Mesa mesa;
        private bool cobrarServicio;
        /// <summary>
        /// The Item held here is always a new instance made by the constructor, or one assigned
        /// later through the Item setter; the Item passed to the Item constructor is never stored.
        /// </summary>
        private Item item;
        private bool usa10Servicio;
        /// <summary>
        /// These public fields are read and written directly, so changes to them raise no
        /// PropertyChanged event.
        /// </summary>
        public string TipoProformaItem;
        public string UnidadMedida;
        private string observaciones;
        public string accion;
        /// <summary>
        /// Backing field of IdProformaItem; writing this public field directly skips the change
        /// notification that the property raises.
        /// </summary>
        public int? idProformaItem;
        public string ANombre;
        public string Login;
        private bool isSelected;

        /// <summary>
        /// Auto-properties without notification: a bound view does not refresh when they change.
        /// </summary>
        public bool PrecioCambiado { get; set; }
        public bool? PermiteModificarPrecio { get; set; }
        /// <summary>
        /// Every constructor assigns a new empty list, so it is non-null unless a caller replaces
        /// it with null.
        /// </summary>
        public List<ProformaItemReceta> ListadoProformaItemReceta { get; set; }
        public string RazonAnulacion { get; set; }
        public bool? PendienteImprimir{ get; set; }
        public string BackgroundColor { get; set; }
        public string CategoriaMenu { get; set; }
        public string TipoCocina { get; set; }
        public int? IdOrden { get; set; }

        /// <summary>
        /// Each notifying property follows this rule: assigning the value already held does
        /// nothing, and any other value is stored and then announced under the property's name as a
        /// string literal, which must match the property name exactly for bindings to react.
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

        public int? IdProformaItem
        {
            get { return idProformaItem; }
            set
            {
                if (idProformaItem != value)
                {
                    idProformaItem = value;                    
                    OnNotifyPropertyChanged("IdProformaItem");
                }
            }
        }

        public bool Usa10Servicio
        {
            get { return usa10Servicio; }
            set
            {
                if (usa10Servicio != value)
                {
                    usa10Servicio = value;
                    OnNotifyPropertyChanged("Usa10Servicio");
                }
            }
        }

        public bool CobrarServicio
        {
            get { return cobrarServicio; }
            set
            {
                if (value == cobrarServicio)
                {
                    return;
                }
                cobrarServicio = value;
                OnNotifyPropertyChanged("CobrarServicio");
            }
        }

        public string NumeroMesa
        {
            get { return numeroMesa; }
            set
            {
                if (value == numeroMesa)
                {
                    return;
                }
                numeroMesa = value;
                OnNotifyPropertyChanged("NumeroMesa");
            }
        }

        public string Observaciones
        {
            get { return observaciones; }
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

        public string Estado
        {
            get { return estado; }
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

        public bool EsParaLlevar
        {
            get { return esParaLlevar; }
            set
            {
                if (value == esParaLlevar)
                {
                    return;
                }
                esParaLlevar = value;
                OnNotifyPropertyChanged("EsParaLlevar");
            }
        }
                
        public bool Seleccionado
        {
            get { return seleccionado; }
            set
            {
                if (value == seleccionado)
                {
                    return;
                }
                seleccionado = value;
                OnNotifyPropertyChanged("Seleccionado");
            }
        }

        public int? NumeroLinea
        {
            get { return numeroLinea; }
            set
            {
                if (value == numeroLinea)
                {
                    return;
                }
                numeroLinea = value;
                OnNotifyPropertyChanged("NumeroLinea");
            }
        }

        /// <summary>
        /// Replacing the Item raises "Item" only; nested values such as Item.Nombre changed on the
        /// same instance raise nothing here.
        /// </summary>
        public Item Item
        {
            get { return item; }
            set
            {
                if (value == item)
                {
                    return;
                }
                item = value;
                OnNotifyPropertyChanged("Item");
            }
        }

        public int? IdProforma
        {
            get { return idProforma; }
            set
            {
                if (value == idProforma)
                {
                    return;
                }
                idProforma = value;
                OnNotifyPropertyChanged("IdProforma");
            }
        }

        public int? IdItem
        {
            get { return idItem; }
            set
            {
                if (value == idItem)
                {
                    return;
                }
                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        /// <summary>
        /// Nullable decimals compare by numeric value, so setting 2.00 when 2.0 is held raises
        /// nothing, while going from null to 0 does raise, since null == 0 is false.
        /// </summary>
        public decimal? Cantidad
        {
            get { return cantidad; }
            set
            {
                if (value == cantidad)
                {
                    return;
                }
                cantidad = value;
                OnNotifyPropertyChanged("Cantidad");
            }
        }

        public decimal? PrecioConImpuesto
        {
            get { return precioConImpuesto; }
            set
            {
                if (value == precioConImpuesto)
                {
                    return;
                }
                precioConImpuesto = value;
                OnNotifyPropertyChanged("PrecioConImpuesto");
            }
        }

        public decimal? PrecioSinImpuesto
        {
            get { return precioSinImpuesto; }
            set
            {
                if (value == precioSinImpuesto)
                {
                    return;
                }
                precioSinImpuesto = value;
                OnNotifyPropertyChanged("PrecioSinImpuesto");
            }
        }

        public decimal? DescuentoPorcentaje
        {
            get { return descuentoPorcentaje; }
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
            get { return descuentoMonto; }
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

        public decimal? ImpuestoPorcentaje
        {
            get { return impuestoPorcentaje; }
            set
            {
                if (value == impuestoPorcentaje)
                {
                    return;
                }
                impuestoPorcentaje = value;
                OnNotifyPropertyChanged("ImpuestoPorcentaje");
            }
        }

        public decimal? TotalImpuestos
        {
            get { return totalImpuestos; }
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

        public decimal? SubTotal
        {
            get { return subTotal; }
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

        public decimal? Total
        {
            get { return total; }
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

        /// <summary>
        /// Null, false and true are three distinct values here, so changing from null to false
        /// raises "Regalia".
        /// </summary>
        public bool? Regalia
        {
            get { return regalia; }
            set
            {
                if (value == regalia)
                {
                    return;
                }
                regalia = value;
                OnNotifyPropertyChanged("Regalia");
            }
        }

        public string Comentario
        {
            get { return comentario; }
            set
            {
                if (value == comentario)
                {
                    return;
                }
                comentario = value;
                OnNotifyPropertyChanged("Comentario");
            }
        }

        public string TipoExoneracion
        {
            get { return tipoExoneracion; }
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

        public string ExoneracionNumero
        {
            get { return exoneracionNumero; }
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

        public string ExoneracionInstitucion
        {
            get { return exoneracionInstitucion; }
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

        public DateTime? ExoneracionFechaEmision
        {
            get { return exoneracionFechaEmision; }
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

        public decimal? ExoneracionMonto
        {
            get { return exoneracionMonto; }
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

        public decimal? ExoneracionPorcentaje
        {
            get { return exoneracionPorcentaje; }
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

        /// <summary>
        /// Set without notification; the DataRow constructor builds it from comentario plus
        /// observaciones.
        /// </summary>
        public string DescripcionPedido { get => descripcionPedido; set => descripcionPedido = value; }
        public DateTime? FechaRegistro { get => fechaRegistro; set => fechaRegistro = value; }


        #region Constructores
        
        /// <summary>
        /// Starts every amount at 0 rather than null, so arithmetic on a new line sees zeros;
        /// regalia, the text fields and mesa stay null.
        /// </summary>
        public ProformaItem()
        {
            ListadoProformaItemReceta = new List<ProformaItemReceta>();
            cantidad = 0;
            precioConImpuesto = 0;
            precioSinImpuesto = 0;
            descuentoPorcentaje = 0;
            descuentoMonto = 0;
            impuestoPorcentaje = 0;
            totalImpuestos = 0;
            subTotal = 0;
            total = 0;
            usa10Servicio = false;
            // Gives Item a non-null instance so callers can write Item.Nombre or Item.CodigoBarras
            // at once.
            item = new Item();
        }

        /// <summary>
        /// Copies the item id, both prices, the tax percentage and the permission to change the
        /// price. Quantity and discount percentage start at 0, while descuentoMonto,
        /// totalImpuestos, subTotal and total stay null. A null item throws NullReferenceException
        /// at the first read.
        /// </summary>
        public ProformaItem(Item item)
        {
            ListadoProformaItemReceta = new List<ProformaItemReceta>();
            cantidad = 0;
            // These go through the setters, but no handler can be attached yet inside the
            // constructor, so no events are raised.
            IdItem = item.IdItem;
            PrecioConImpuesto = item.PrecioConImpuesto;
            PrecioSinImpuesto = item.PrecioSinImpuesto;
            ImpuestoPorcentaje = item.ImpuestoPorcentaje;
            // The parameter named item hides the field, so this.item is needed here; only the
            // barcode and name are copied onto the new instance.
            this.item = new Item();
            usa10Servicio = false;

            this.Item.CodigoBarras = item.CodigoBarras;
            this.Item.Nombre = item.Nombre;
            this.DescuentoPorcentaje = 0;
            // Comentario starts as the item's name; the DataRow constructor reverses this, setting
            // Item.Nombre from the stored comentario.
            this.Comentario = item.Nombre;
            this.PermiteModificarPrecio = item.PermiteModificarPrecio;
        }

        /// <summary>
        /// Fills a line from a query row. The DataRow indexer throws if a column read without a
        /// Contains check is missing, so idProforma through exoneracionPorcentaje must be in every
        /// query. The columns checked with Contains are optional. Each cast requires the stored
        /// type to match exactly, such as int for ids and decimal for amounts, or an
        /// InvalidCastException follows.
        /// </summary>
        public ProformaItem(DataRow datosEntidad)
        {
            ListadoProformaItemReceta = new List<ProformaItemReceta>();
            item = new Item();
            mesa = new Mesa();

            // A DBNull value leaves the field at its default: null for nullable fields and false
            // for bool.
            if (datosEntidad["idProforma"] != DBNull.Value)
            {
                idProforma = (int)datosEntidad["idProforma"];                
            }
            if (datosEntidad["idItem"] != DBNull.Value)
            {
                idItem = (int)datosEntidad["idItem"];                
            }
            if (datosEntidad["cantidad"] != DBNull.Value)
            {
                cantidad = (decimal)datosEntidad["cantidad"];                
            }
            if (datosEntidad["precioConImpuesto"] != DBNull.Value)
            {
                precioConImpuesto = (decimal)datosEntidad["precioConImpuesto"];                
            }
            if (datosEntidad["precioSinImpuesto"] != DBNull.Value)
            {
                precioSinImpuesto = (decimal)datosEntidad["precioSinImpuesto"];                
            }
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];                
            }
            // descuentoMonto is optional: when the column is absent or null, the amount stays
            // null.
            if (datosEntidad.Table.Columns.Contains("descuentoMonto")) if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                descuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }
            if (datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            {
                impuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"];                
            }
            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                totalImpuestos = (decimal)datosEntidad["totalImpuestos"];                
            }
            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                subTotal = (decimal)datosEntidad["subTotal"];                
            }
            if (datosEntidad["total"] != DBNull.Value)
            {
                total = (decimal)datosEntidad["total"];                
            }
            if (datosEntidad["regalia"] != DBNull.Value)
            {
                regalia = (bool)datosEntidad["regalia"];                
            }
            // Text columns become null, not an empty string, when the database value is DBNull.
            comentario = ((datosEntidad["comentario"] != DBNull.Value) ? datosEntidad["comentario"].ToString() : null);
            tipoExoneracion = ((datosEntidad["tipoExoneracion"] != DBNull.Value) ? datosEntidad["tipoExoneracion"].ToString() : null);
            exoneracionNumero = ((datosEntidad["exoneracionNumero"] != DBNull.Value) ? datosEntidad["exoneracionNumero"].ToString() : null);
            exoneracionInstitucion = ((datosEntidad["exoneracionInstitucion"] != DBNull.Value) ? datosEntidad["exoneracionInstitucion"].ToString() : null);
            if (datosEntidad["exoneracionFechaEmision"] != DBNull.Value)
            {
                exoneracionFechaEmision = (DateTime)datosEntidad["exoneracionFechaEmision"];                
            }
            if (datosEntidad["exoneracionMonto"] != DBNull.Value)
            {
                exoneracionMonto = (decimal)datosEntidad["exoneracionMonto"];                
            }
            if (datosEntidad["exoneracionPorcentaje"] != DBNull.Value)
            {
                exoneracionPorcentaje = (decimal)datosEntidad["exoneracionPorcentaje"];                
            }

            // The item name comes from comentario, the text the Item constructor sets from the
            // item's name.
            this.Item.Nombre = comentario;
            if (datosEntidad.Table.Columns.Contains("CodigoBarras"))
            {
                this.Item.CodigoBarras = datosEntidad["CodigoBarras"] != DBNull.Value ? datosEntidad["CodigoBarras"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("Observaciones"))
            {
                observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
            }

            // Goes through the property; a missing column or DBNull leaves the id null.
            if (datosEntidad.Table.Columns.Contains("IdProformaItem"))
            {
                if (datosEntidad["IdProformaItem"] != DBNull.Value)
                {
                    IdProformaItem = (int)datosEntidad["IdProformaItem"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("numeroLinea"))
            {
                if(datosEntidad["numeroLinea"] != DBNull.Value)
                    numeroLinea = (int)datosEntidad["numeroLinea"];
            }

            if (datosEntidad.Table.Columns.Contains("EsParaLlevar"))
            {
                if (datosEntidad["EsParaLlevar"] != DBNull.Value)
                    esParaLlevar = (bool)datosEntidad["EsParaLlevar"];
            }

            if (datosEntidad.Table.Columns.Contains("CobrarServicio"))
            {
                if (datosEntidad["CobrarServicio"] != DBNull.Value)
                    cobrarServicio = (bool)datosEntidad["CobrarServicio"];
            }

            if (datosEntidad.Table.Columns.Contains("estado"))
                estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;

            // Combines the two texts: comentario "Café" with observaciones "sin azúcar" gives
            // "Café - sin azúcar". When observaciones is null or empty, comentario alone is used.
            // A null comentario with observaciones "x" gives " - x", because null concatenates as
            // an empty string.
            descripcionPedido = comentario;

            if (!string.IsNullOrEmpty(observaciones))
            {
                descripcionPedido += " - " + observaciones;
            }

            // The column name is spelled "EstadoPorforma" and must match the query exactly. When
            // it holds "04", the line's estado is overwritten with "04". When it holds any other
            // value, or is null or empty, the estado read above is kept. This step must stay after
            // the estado read.
            if (datosEntidad.Table.Columns.Contains("EstadoPorforma"))
            {
                string estadoProforma = datosEntidad["EstadoPorforma"] != DBNull.Value ? datosEntidad["EstadoPorforma"].ToString() : null;
                if (!string.IsNullOrEmpty(estadoProforma))
                {
                    if (estadoProforma == "04")
                        estado = "04";
                }
                    
            }

            // Only the Mesa fields whose columns are present are filled; the others keep the
            // values Mesa starts with.
            if (datosEntidad.Table.Columns.Contains("IdMesa"))
            {
                if (datosEntidad["IdMesa"] != DBNull.Value)
                    mesa.IdMesa = (int)datosEntidad["IdMesa"];
            }

            if (datosEntidad.Table.Columns.Contains("TipoMesa"))
            {
                mesa.TipoMesa = datosEntidad["TipoMesa"] != DBNull.Value ? datosEntidad["TipoMesa"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("NumeroMesa"))
            {
                mesa.Numero = datosEntidad["NumeroMesa"] != DBNull.Value ? datosEntidad["NumeroMesa"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ANombre"))
                ANombre = datosEntidad["ANombre"] != DBNull.Value ? datosEntidad["ANombre"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("CategoriaMenu"))
                this.Item.CategoriaMenu = datosEntidad["CategoriaMenu"] != DBNull.Value ? datosEntidad["CategoriaMenu"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("Login"))
                Login = datosEntidad["Login"] != DBNull.Value ? datosEntidad["Login"].ToString() : null;

            // Builds NumeroMesa from the table type: "02" or "03" gives "Barra - " followed by
            // ANombre, or just "Barra - " when ANombre is null. Any other non-empty type with
            // Numero "5" gives "Mesa 5". A null or empty TipoMesa leaves NumeroMesa null.
            if (!string.IsNullOrEmpty(mesa.TipoMesa))
            {
                if (mesa.TipoMesa == "02" || mesa.TipoMesa == "03")
                {
                    NumeroMesa = "Barra - " + ANombre;
                }
                else
                {
                    NumeroMesa = "Mesa " + mesa.Numero;
                }
            }

            if (datosEntidad.Table.Columns.Contains("UnidadMedida"))
                UnidadMedida = datosEntidad["UnidadMedida"] != DBNull.Value ? datosEntidad["UnidadMedida"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("TipoProformaItem"))
                TipoProformaItem = datosEntidad["TipoProformaItem"] != DBNull.Value ? datosEntidad["TipoProformaItem"].ToString() : null;

            // IdOrden stays null when the column is absent or DBNull.
            if (datosEntidad.Table.Columns.Contains("IdOrden"))
            {
                if (datosEntidad["IdOrden"] != DBNull.Value)
                {
                    IdOrden = (int)datosEntidad["IdOrden"];
                }
            }
        }
        #endregion


        #region IMPLEMENTACION DE INotifyPropertyChanged

        /// <summary>
        /// Subscribers get the name of the changed property. The constructors raise nothing,
        /// because no handler can be attached while they run.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handlers only when at least one is attached, passing this line and the
        /// property name.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
