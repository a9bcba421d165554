/*
 * Holds one stock record that ties a warehouse id to an item id, with decimal quantities on hand,
 * reserved and returned, and notifies listeners through PropertyChanged when a setter changes a
 * value. Both constructors create empty Bodega and Item objects, so the nested references are not
 * null right after construction. The DataRow constructor fills the record's own fields directly,
 * without events. When the row comes from a joined query that also carries warehouse or item
 * columns, it copies those into the nested objects as well.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class BodegaInventario : INotifyPropertyChanged
    {
        private int? idBodegaInventario;
        private int? idBodega;
        private int? idItem;
        private decimal? existencias;
        private decimal? reservadas;
        private decimal? devueltas;
        private Bodega bodega;
        private Item item;

        public Bodega Bodega
        {
            get { return bodega; }
            set
            {
                // For Bodega this is a reference comparison, so assigning a different Bodega
                // object that holds the same data still raises the event.
                if (value == bodega) { return; }
                bodega = value;
                OnNotifyPropertyChanged("Bodega");
            }
        }

        public Item Item
        {
            get { return item; }
            set
            {
                if (value == item) { return; }
                item = value;
                OnNotifyPropertyChanged("Item");
            }
        }

        public int? IdBodegaInventario
        {
            get { return idBodegaInventario; }
            set
            {
                if (value == idBodegaInventario) { return; }
                idBodegaInventario = value;
                OnNotifyPropertyChanged("IdBodegaInventario");
            }
        }

        public int? IdBodega
        {
            get { return idBodega; }
            set
            {
                if (value == idBodega) { return; }
                idBodega = value;
                OnNotifyPropertyChanged("IdBodega");
            }
        }

        public int? IdItem
        {
            get { return idItem; }
            set
            {
                if (value == idItem) { return; }
                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        public decimal? Existencias
        {
            get { return existencias; }
            set
            {
                // Nullable decimal equality compares values, not scale: changing 5.0m to 5m counts
                // as equal and raises no event, while changing null to 0 does raise one.
                if (value == existencias) { return; }
                existencias = value;
                OnNotifyPropertyChanged("Existencias");
            }
        }

        public decimal? Reservadas
        {
            get { return reservadas; }
            set
            {
                if (value == reservadas) { return; }
                reservadas = value;
                OnNotifyPropertyChanged("Reservadas");
            }
        }

        public decimal? Devueltas
        {
            get { return devueltas; }
            set
            {
                if (value == devueltas) { return; }
                devueltas = value;
                OnNotifyPropertyChanged("Devueltas");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public BodegaInventario()
        {
            // Creating the nested objects here lets callers set Bodega.Nombre or Item properties
            // without a null check.
            this.bodega = new Bodega();
            this.item = new Item();
        }

        /// <summary>
        /// The six columns for the record's own fields must be present or the indexer throws;
        /// DBNull leaves a field null, and the casts require int and decimal column types. The
        /// idBodega and idItem values go only into this record's fields, so the nested Bodega and
        /// Item keep their own ids unset.
        /// </summary>
        public BodegaInventario(DataRow datosEntidad)
        {
            this.bodega = new Bodega();
            this.item = new Item();
            if (datosEntidad["idBodegaInventario"] != DBNull.Value) { idBodegaInventario = (int)datosEntidad["idBodegaInventario"]; }
            if (datosEntidad["idBodega"] != DBNull.Value) { idBodega = (int)datosEntidad["idBodega"]; }
            if (datosEntidad["idItem"] != DBNull.Value) { idItem = (int)datosEntidad["idItem"]; }
            if (datosEntidad["existencias"] != DBNull.Value) { existencias = (decimal)datosEntidad["existencias"]; }
            if (datosEntidad["reservadas"] != DBNull.Value) { reservadas = (decimal)datosEntidad["reservadas"]; }
            if (datosEntidad["devueltas"] != DBNull.Value) { devueltas = (decimal)datosEntidad["devueltas"]; }

            // propiedades foraneas de la entidad bodega  
            if (datosEntidad.Table.Columns.Contains("nombreBodega")) { this.Bodega.Nombre = datosEntidad["nombreBodega"] != DBNull.Value ? datosEntidad["nombreBodega"].ToString() : null; }

            // propiedades foraneas de la entidad item  
            if (datosEntidad.Table.Columns.Contains("nombreItem")) { this.Item.Nombre = datosEntidad["nombreItem"] != DBNull.Value ? datosEntidad["nombreItem"].ToString() : null; }            
            // Each optional item column is guarded by Columns.Contains, so rows from queries with
            // or without the join both load. An absent column leaves that item property at
            // whatever the new Item gives it.
            if (datosEntidad.Table.Columns.Contains("Codigo")) { this.Item.Codigo = datosEntidad["Codigo"] != DBNull.Value ? datosEntidad["Codigo"].ToString() : null; }            
            if (datosEntidad.Table.Columns.Contains("CodigoBarras")) { this.Item.CodigoBarras = datosEntidad["CodigoBarras"] != DBNull.Value ? datosEntidad["CodigoBarras"].ToString() : null; }
            // A DBNull price becomes 0, whereas a DBNull text column becomes null and a DBNull
            // quantity or cost column is skipped. For example, a joined row with a null
            // PrecioConImpuesto yields an item priced at 0.
            if (datosEntidad.Table.Columns.Contains("PrecioConImpuesto")) { this.Item.PrecioConImpuesto = datosEntidad["PrecioConImpuesto"] != DBNull.Value ? (decimal)datosEntidad["PrecioConImpuesto"] : 0; }
            // The quantity limits are cast to int and Costo to decimal, so a column of another
            // numeric type makes the cast throw.
            if (datosEntidad.Table.Columns.Contains("CantidadMaxima")) { if(datosEntidad["CantidadMaxima"] != DBNull.Value) { this.Item.CantidadMaxima =(int)datosEntidad["CantidadMaxima"]; } }
            if (datosEntidad.Table.Columns.Contains("CantidadMinima")) { if (datosEntidad["CantidadMinima"] != DBNull.Value) { this.Item.CantidadMinima = (int)datosEntidad["CantidadMinima"]; } }
            if (datosEntidad.Table.Columns.Contains("Costo")) { if (datosEntidad["Costo"] != DBNull.Value) { this.Item.Costo = (decimal)datosEntidad["Costo"]; } }
        }
    }
}
