/*
 * Represents one inventory movement line as a bindable object that also carries an Item instance
 * whose Nombre it fills. The DataRow constructor reads the ids, lote, cantidad, costo,
 * unidadMedida and fechaVencimiento. It then sets Item.Nombre from the nombreItem column and lets
 * a non-empty nombreItemMovimiento value override it. Most properties raise PropertyChanged only
 * on a changed value; CodigoBarras and NombreItem never raise it.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class MovimientoInventarioItem: INotifyPropertyChanged
    {
        #region constructores

        /// <summary>
        /// Item is created in both constructors, so the row constructor can assign Item.Nombre
        /// without a null check.
        /// </summary>
        public MovimientoInventarioItem()
        {
            Item = new Item();
        }

        /// <summary>
        /// Requires the idMovimientoInventarioItem, idMovimientoInventario, idItem, idBodega, lote,
        /// cantidad, costo, unidadMedida and fechaVencimiento columns. cantidad and costo must be
        /// stored as decimal to unbox. idProveedor is never read here and stays null.
        /// </summary>
        public MovimientoInventarioItem(DataRow datosEntidad)
        {
            // Assigned through the Item property, which raises PropertyChanged, but no handler can
            // be attached yet while the constructor runs.
            Item = new Item();

            if(datosEntidad["idMovimientoInventarioItem"] != DBNull.Value)
                idMovimientoInventarioItem = (int)datosEntidad["idMovimientoInventarioItem"];

            if(datosEntidad["idMovimientoInventario"] != DBNull.Value)
                idMovimientoInventario = (int)datosEntidad["idMovimientoInventario"];

            if(datosEntidad["idItem"] != DBNull.Value)
                idItem = (int)datosEntidad["idItem"];

            if(datosEntidad["idBodega"] != DBNull.Value)
                idBodega = (int)datosEntidad["idBodega"];

            lote = datosEntidad["lote"] != DBNull.Value ? datosEntidad["lote"].ToString() : null;

            if(datosEntidad["cantidad"] != DBNull.Value)
                cantidad = (decimal)datosEntidad["cantidad"];

            if(datosEntidad["costo"] != DBNull.Value)
                costo = (decimal)datosEntidad["costo"];

            unidadMedida = datosEntidad["unidadMedida"] != DBNull.Value ? datosEntidad["unidadMedida"].ToString() : null;

            if (datosEntidad["fechaVencimiento"] != DBNull.Value)
                fechaVencimiento = (DateTime)datosEntidad["fechaVencimiento"];

            // First source for the item's name; a DBNull value sets Item.Nombre to null.
            if (datosEntidad.Table.Columns.Contains("nombreItem"))
                Item.Nombre = datosEntidad["nombreItem"] != DBNull.Value ? datosEntidad["nombreItem"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("codigoBarras"))
            {
                codigoBarras = datosEntidad["codigoBarras"] != DBNull.Value ? datosEntidad["codigoBarras"].ToString() : null;
            }

            // Stored in nombreItem; when non-empty, it takes precedence over the nombreItem
            // column.
            if (datosEntidad.Table.Columns.Contains("nombreItemMovimiento"))
            {
                nombreItem = datosEntidad["nombreItemMovimiento"] != DBNull.Value ? datosEntidad["nombreItemMovimiento"].ToString() : null;
            }

            // Order matters: this runs after the nombreItem column was copied, so a non-empty
            // value here wins. Example: nombreItem "Arroz" and nombreItemMovimiento "Arroz 1kg"
            // give Item.Nombre "Arroz 1kg". If nombreItemMovimiento is empty or DBNull,
            // Item.Nombre stays "Arroz".
            if (!string.IsNullOrEmpty(nombreItem))
            {
                Item.Nombre = nombreItem;
            }
        }

        #endregion constructores

        #region propiedades

        /// <summary>
        /// Not filled by the row constructor; this setter is the only thing that changes it.
        /// </summary>
        public int? IdProveedor
        {
            get { return idProveedor; }
            set 
            { 
                if(value != idProveedor)
                {
                    idProveedor = value;
                    OnNotifyPropertyChanged("IdProveedor");
                }
            }
        }

        public Item Item
        {
            get { return item; }
            set 
            {
                // Item has no equality of its own, so this is a reference comparison. A different
                // instance holding the same data still raises the event.
                if (value != item)
                {
                    item = value;
                    OnNotifyPropertyChanged("Item");
                }
            }
        }
        /// <summary>
        /// Like the other setters here, this assigns and raises PropertyChanged only when the value
        /// differs; for int?, null to null is no change.
        /// </summary>
        public int? IdMovimientoInventarioItem
        {
            get { return idMovimientoInventarioItem; }
            set 
            { 
                if(value != idMovimientoInventarioItem)
                {
                    idMovimientoInventarioItem = value;
                    OnNotifyPropertyChanged("IdMovimientoInventarioItem");
                }
            }
        }
        public int? IdMovimientoInventario
        {
            get { return idMovimientoInventario; }
            set 
            { 
                if(value != idMovimientoInventario)
                {
                    idMovimientoInventario = value;
                    OnNotifyPropertyChanged("IdMovimientoInventario");
                }
            }
        }
        public int? IdItem
        {
            get { return idItem; }
            set 
            { 
                if(value != idItem)
                {
                    idItem = value;
                    OnNotifyPropertyChanged("IdItem");
                }
            }
        }
        public int? IdBodega
        {
            get { return idBodega; }
            set 
            { 
                if(value != idBodega)
                {
                    idBodega = value;
                    OnNotifyPropertyChanged("IdBodega");
                }
            }
        }
        public string Lote
        {
            get { return lote; }
            set 
            { 
                if(value != lote)
                {
                    lote = value;
                    OnNotifyPropertyChanged("Lote");
                }
            }
        }
        /// <summary>
        /// Decimal equality is numeric, so replacing 5.0m with 5.00m raises nothing.
        /// </summary>
        public decimal? Cantidad
        {
            get { return cantidad; }
            set 
            { 
                if(value != cantidad)
                {
                    cantidad = value;
                    OnNotifyPropertyChanged("Cantidad");
                }
            }
        }
        public decimal? Costo
        {
            get { return costo; }
            set 
            { 
                if(value != costo)
                {
                    costo = value;
                    OnNotifyPropertyChanged("Costo");
                }
            }
        }
        public string UnidadMedida
        {
            get { return unidadMedida; }
            set 
            { 
                if(value != unidadMedida)
                {
                    unidadMedida = value;
                    OnNotifyPropertyChanged("UnidadMedida");
                }
            }
        }
        public DateTime? FechaVencimiento
        {
            get { return fechaVencimiento; }
            set 
            { 
                if(value != fechaVencimiento)
                {
                    fechaVencimiento = value;
                    OnNotifyPropertyChanged("FechaVencimiento");
                }
            }
        }
        /// <summary>
        /// The setter raises no PropertyChanged, so a bound view does not refresh when the barcode
        /// is set after binding.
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
        /// Setting NombreItem after construction neither raises PropertyChanged nor updates
        /// Item.Nombre; the copy into Item happens only in the row constructor.
        /// </summary>
        public string NombreItem
        {
            get
            {
                return nombreItem;
            }

            set
            {
                nombreItem = value;
            }
        }
        #endregion propiedades

        #region campos
        /// <summary>
        /// Not null after either constructor, though the Item setter accepts null.
        /// </summary>
        private Item item;

        private int? idMovimientoInventarioItem;
        private int? idMovimientoInventario;
        private int? idItem;
        private int? idBodega;
        private string lote;
        private decimal? cantidad;
        private decimal? costo;
        private string unidadMedida;
        private DateTime? fechaVencimiento;
        private string codigoBarras;
        private string nombreItem;
        private int? idProveedor;
        #endregion campos

        #region Miembros de INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising the event when nothing has subscribed, because the delegate is null then.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
