/*
 * Holds one purchase line: quantity, cost before tax, discount and tax amounts and percentages,
 * totals, and price-update data for the linked Item. An instance is built empty or filled from a
 * DataRow, where the core columns are read unconditionally and the rest only when the row's table
 * has them. Most nullable properties raise PropertyChanged only when the new value differs, so
 * bound views refresh on real changes. Item, Comentario, Accion, IdCompraItem, CodigoBarras, the
 * CE properties, Cabys and the public fields change silently. SubTotalSinDescuento multiplies
 * quantity by cost, falling back to the current taxed price when the cost is missing or zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class CompraItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Filled by the DataRow constructor from the "Cabys" column, or null when that value is
        /// DBNull; it raises no change event.
        /// </summary>
        public string Cabys { get; set; }

        #region Atributos

        private int? idCompra;
        private int? idItem;
        private decimal? cantidad;
        private DateTime? fechaVencimiento;
        private decimal? costoSinImpuesto;
        private decimal? descuentoPorcentaje;
        private decimal? descuentoMonto;
        private decimal? impuestoPorcentaje;
        private decimal? impuestoMonto;
        private decimal? total;
        private decimal? subTotal;
        private int? numeroLinea;
        private string comentario;
        private Item item;
        private int? idCompraItem;
        private string accion;
        /// <summary>
        /// CodigoBarrasCE and DescripcionCE are plain pass-throughs. They raise no notification and
        /// are never filled by the DataRow constructor.
        /// </summary>
        public string CodigoBarrasCE
        {
            get { return codigoBarrasCE; }
            set { codigoBarrasCE = value; }
        }
        public string DescripcionCE { get { return descripcionCE; } set { descripcionCE = value; } }
        private string codigoBarrasCE;
        private string descripcionCE;
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned or loaded from "cantidadExplosiona".
        /// Assigning the current value raises nothing.
        /// </summary>
        public decimal CantidadExplosiona
        {
            get { return cantidadExplosiona; }
            set
            {
                if (value == cantidadExplosiona)
                    return;
                cantidadExplosiona = value;
                OnNotifyPropertyChanged("CantidadExplosiona");
            }
        }
        private decimal cantidadExplosiona;
        private decimal? nuevoCostoSinImp;
        private decimal? precioItemActualConImp;
        private decimal? precioItemNuevoConImp;
        private bool? actualizarDatos;
        private string codigoBarras;
        private decimal? utilidad;
        private decimal? costoPromedioConImp;


        #endregion

        #region Constructor

        /// <summary>
        /// Creates an empty Item so callers can write Item members right away, and starts
        /// ActualizarDatos at false instead of null.
        /// </summary>
        public CompraItem()
        {
            item = new Item();
            actualizarDatos = false;
        }

        /// <summary>
        /// The ten columns from idCompra to total are indexed without a Columns.Contains check, so
        /// the row's table must define them or the DataRow indexer throws ArgumentException. The
        /// direct casts require the stored values to be exactly int, decimal or DateTime, otherwise
        /// InvalidCastException is thrown. A DBNull value leaves the matching nullable field null.
        /// </summary>
        public CompraItem(DataRow datosEntidad)
        {
            item = new Item();
            if (datosEntidad["idCompra"] != DBNull.Value)
            { this.idCompra = (int)datosEntidad["idCompra"]; }

            if (datosEntidad["idItem"] != DBNull.Value)
            { this.idItem = (int)datosEntidad["idItem"]; }

            if (datosEntidad["cantidad"] != DBNull.Value)
            { this.cantidad = (decimal)datosEntidad["cantidad"]; }

            if (datosEntidad["fechaVencimiento"] != DBNull.Value)
            { this.fechaVencimiento = (DateTime)datosEntidad["fechaVencimiento"]; }

            if (datosEntidad["costoSinImpuesto"] != DBNull.Value)
            { this.costoSinImpuesto = (decimal)datosEntidad["costoSinImpuesto"]; }

            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            { this.descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"]; }

            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            { this.descuentoMonto = (decimal)datosEntidad["descuentoMonto"]; }

            if (datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            { this.impuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"]; }

            if (datosEntidad["impuestoMonto"] != DBNull.Value)
            { this.impuestoMonto = (decimal)datosEntidad["impuestoMonto"]; }

            if (datosEntidad["total"] != DBNull.Value)
            { this.total = (decimal)datosEntidad["total"]; }

            // From here on, each column is optional: if the table lacks it, the field keeps its
            // default, which is null, 0 or false.
            if (datosEntidad.Table.Columns.Contains("subTotal"))
                if (datosEntidad["subTotal"] != DBNull.Value)
                { this.subTotal = (decimal)datosEntidad["subTotal"]; }

            if (datosEntidad.Table.Columns.Contains("numeroLinea"))
                if (datosEntidad["numeroLinea"] != DBNull.Value)
                { this.numeroLinea = (int)datosEntidad["numeroLinea"]; }


            // DBNull.Value.ToString() returns an empty string, so a DBNull comment becomes ""
            // rather than null. The ?? only covers a null reference.
            if (datosEntidad.Table.Columns.Contains("comentario"))
            { this.comentario = datosEntidad["comentario"]?.ToString() ?? ""; }

            // Writes into the Item created at the top of this constructor, so that Item must exist
            // before these assignments.
            if (datosEntidad.Table.Columns.Contains("CodigoBarras"))
            { this.item.CodigoBarras = datosEntidad["CodigoBarras"]?.ToString() ?? ""; }

            if (datosEntidad.Table.Columns.Contains("itemNombre"))
            { this.item.Nombre = datosEntidad["itemNombre"]?.ToString() ?? ""; }

            if (datosEntidad.Table.Columns.Contains("IdCompraItem"))
                if (datosEntidad["IdCompraItem"] != DBNull.Value)
                { this.idCompraItem = (int)datosEntidad["IdCompraItem"]; }

            if (datosEntidad.Table.Columns.Contains("precioItemActualConImp"))
                if (datosEntidad["precioItemActualConImp"] != DBNull.Value)
                { this.precioItemActualConImp = (decimal)datosEntidad["precioItemActualConImp"]; }

            if (datosEntidad.Table.Columns.Contains("Utilidad"))
                if (datosEntidad["Utilidad"] != DBNull.Value)
                {
                    this.utilidad = (decimal)datosEntidad["Utilidad"];
                }

            if (datosEntidad.Table.Columns.Contains("precioItemNuevoConImp"))
                if (datosEntidad["precioItemNuevoConImp"] != DBNull.Value)
                {
                    this.precioItemNuevoConImp = (decimal)datosEntidad["precioItemNuevoConImp"];
                }

            // Stores the line's own barcode, which stays separate from the item's barcode read
            // above.
            if (datosEntidad.Table.Columns.Contains("CodigoBarrasItemCompra"))
            { this.codigoBarras = datosEntidad["CodigoBarrasItemCompra"]?.ToString() ?? ""; }

            // Runs after the "CodigoBarras" copy, so a non-empty line barcode overrides it. For
            // example, CodigoBarras "A" and CodigoBarrasItemCompra "B" leave Item.CodigoBarras as
            // "B". An empty or missing line barcode keeps "A".
            if (!string.IsNullOrEmpty(this.codigoBarras))
            {
                this.item.CodigoBarras = this.codigoBarras;
            }

            // A missing column or a DBNull value both give false, so ActualizarDatos is never null
            // after this constructor. The cast requires a bool column.
            if (datosEntidad.Table.Columns.Contains("actualizarDatos") && datosEntidad["actualizarDatos"] != DBNull.Value)
                {
                    this.actualizarDatos = (bool)datosEntidad["actualizarDatos"];
                }
                else
                {
                    this.actualizarDatos = false;
                }


            // Unlike comentario, a DBNull value here becomes null, not "".
            if (datosEntidad.Table.Columns.Contains("Cabys"))
                this.Cabys = datosEntidad["Cabys"] != DBNull.Value ? datosEntidad["Cabys"].ToString() : null;

            // If the column is missing or DBNull, cantidadExplosiona stays 0.
            if (datosEntidad.Table.Columns.Contains("cantidadExplosiona"))
                if (datosEntidad["cantidadExplosiona"] != DBNull.Value)
                    this.cantidadExplosiona = (decimal)datosEntidad["cantidadExplosiona"];

            // TarifaImpuesto, CodigoImpuesto and TipoArticulo get the value's text, or null on
            // DBNull. ExoneracionPorcentaje is not read from the row.
            if (datosEntidad.Table.Columns.Contains("TarifaImpuesto"))
                this.TarifaImpuesto = datosEntidad["TarifaImpuesto"] != DBNull.Value ? datosEntidad["TarifaImpuesto"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("CodigoImpuesto"))
                this.CodigoImpuesto = datosEntidad["CodigoImpuesto"] != DBNull.Value ? datosEntidad["CodigoImpuesto"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("TipoArticulo"))
                this.TipoArticulo = datosEntidad["TipoArticulo"] != DBNull.Value ? datosEntidad["TipoArticulo"].ToString() : null;
        }


        #endregion        
        #region Propiedades
        /// <summary>
        /// This constructor never loads it; it only changes through this setter.
        /// </summary>
        public decimal? CostoPromedioConImp
        {
            get { return costoPromedioConImp; }
            set
            {
                // Lifted equality treats null == null as true and null vs 0 as different, so
                // clearing a value or setting 0 on an empty value does raise the event.
                if (value == costoPromedioConImp)
                    return;
                costoPromedioConImp = value;
                OnNotifyPropertyChanged("CostoPromedioConImp");
            }
        }

        public decimal? Utilidad
        {
            get { return utilidad; }
            set
            {
                if (value == utilidad)
                    return;
                utilidad = value;
                OnNotifyPropertyChanged("Utilidad");
            }
        }
        /// <summary>
        /// Starts as false from either constructor but can be set back to null, which then differs
        /// from false and raises the event.
        /// </summary>
        public bool? ActualizarDatos
        {
            get { return actualizarDatos; }
            set
            {
                if (value == actualizarDatos)
                    return;
                this.actualizarDatos = value;
                OnNotifyPropertyChanged("ActualizarDatos");
            }
        }
        public decimal? PrecioItemNuevoConImp
        {
            get { return precioItemNuevoConImp; }
            set
            {
                if (value == precioItemNuevoConImp)
                    return;
                this.precioItemNuevoConImp = value;
                OnNotifyPropertyChanged("PrecioItemNuevoConImp");
            }
        }
        public decimal? PrecioItemActualConImp
        {
            get { return precioItemActualConImp; }
            set
            {
                if (value == precioItemActualConImp)
                    return;
                this.precioItemActualConImp = value;
                OnNotifyPropertyChanged("PrecioItemActualConImp");
            }
        }
        /// <summary>
        /// Not loaded from the DataRow; it only changes through this setter.
        /// </summary>
        public decimal? NuevoCostoSinImp
        {
            get { return nuevoCostoSinImp; }
            set
            {
                if (value == nuevoCostoSinImp)
                    return;
                this.nuevoCostoSinImp = value;
                OnNotifyPropertyChanged("NuevoCostoSinImp");
            }
        }

        public int? NumeroLinea
        {
            get
            {
                return numeroLinea;
            }

            set
            {
                if (value == numeroLinea)
                    return;
                numeroLinea = value;
                OnNotifyPropertyChanged("NumeroLinea");
            }
        }

        public decimal? SubTotal
        {
            get
            {
                return subTotal;
            }

            set
            {
                if (value == subTotal)
                    return;
                subTotal = value;
                OnNotifyPropertyChanged("SubTotal");
            }
        }

        public int? IdCompra
        {
            get
            {
                return idCompra;
            }

            set
            {
                if (value == idCompra)
                    return;
                idCompra = value;
                OnNotifyPropertyChanged("IdCompra");
            }
        }

        public int? IdItem
        {
            get
            {
                return idItem;
            }

            set
            {
                if (value == idItem)
                    return;
                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        public decimal? Cantidad
        {
            get
            {
                return cantidad;
            }

            set
            {
                if (value == cantidad)
                    return;
                cantidad = value;
                OnNotifyPropertyChanged("Cantidad");
            }
        }

        public DateTime? FechaVencimiento
        {
            get
            {
                return fechaVencimiento;
            }

            set
            {
                if (value == fechaVencimiento)
                    return;
                fechaVencimiento = value;
                OnNotifyPropertyChanged("FechaVencimiento");
            }
        }

        public decimal? CostoSinImpuesto
        {
            get
            {
                return costoSinImpuesto;
            }

            set
            {
                if (value == costoSinImpuesto)
                    return;
                costoSinImpuesto = value;
                OnNotifyPropertyChanged("CostoSinImpuesto");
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
                    return;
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
                    return;
                descuentoMonto = value;
                OnNotifyPropertyChanged("DescuentoMonto");
            }
        }

        public decimal? ImpuestoPorcentaje
        {
            get
            {
                return impuestoPorcentaje;
            }

            set
            {
                if (value == impuestoPorcentaje)
                    return;
                impuestoPorcentaje = value;
                OnNotifyPropertyChanged("ImpuestoPorcentaje");
            }
        }

        public decimal? ImpuestoMonto
        {
            get
            {
                return impuestoMonto;
            }

            set
            {
                if (value == impuestoMonto)
                    return;
                impuestoMonto = value;
                OnNotifyPropertyChanged("ImpuestoMonto");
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
                    return;
                total = value;
                OnNotifyPropertyChanged("Total");
            }
        }

        /// <summary>
        /// The setter raises no event and accepts null. Null breaks the non-null Item both
        /// constructors guarantee, and later Item member access would throw.
        /// </summary>
        public Item Item
        {
            get
            {
                return item;
            }

            set
            {
                item = value;
            }
        }

        public string Comentario
        {
            get
            {
                return comentario;
            }

            set
            {
                comentario = value;
            }
        }

        public string Accion
        {
            get
            {
                return accion;
            }

            set
            {
                accion = value;
            }
        }

        /// <summary>
        /// Unlike IdCompra, changing this raises no PropertyChanged.
        /// </summary>
        public int? IdCompraItem
        {
            get
            {
                return idCompraItem;
            }

            set
            {
                idCompraItem = value;
            }
        }

        /// <summary>
        /// Setting this later does not update Item.CodigoBarras; only the DataRow constructor
        /// copies the line barcode into the Item.
        /// </summary>
        public string CodigoBarras
        {
            get
            {
                return codigoBarras;
            }

            set
            {
                codigoBarras = value;
            }
        }
        /// <summary>
        /// These are public fields, not properties, so assignments raise no change event.
        /// ExoneracionPorcentaje defaults to 0.
        /// </summary>
        public string TarifaImpuesto;
        public string CodigoImpuesto;
        public string TipoArticulo;
        public decimal ExoneracionPorcentaje;
        #endregion

        #region Eventos de Propiedad
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and nothing happens. Otherwise each handler
        /// receives this instance and the property name passed in.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName) 
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Ignores the discount and tax fields entirely. Example: Cantidad 3 and CostoSinImpuesto
        /// 0, with PrecioItemActualConImp 1130, uses the fallback price and returns 3390. A null
        /// Cantidad, or a null fallback price, returns 0.
        /// </summary>
        public decimal SubTotalSinDescuento()
        {
            // A cost of 0 is treated like a missing cost, so a free line still takes the current
            // taxed price.
            var costo = this.costoSinImpuesto == null || this.costoSinImpuesto == 0 ? this.precioItemActualConImp : this.costoSinImpuesto;

            var monto = this.cantidad * costo;
            // Lifted multiplication yields null when either operand is null.
            if (monto != null)
                return monto.Value;
            else
                return 0;
        }
    }
}
