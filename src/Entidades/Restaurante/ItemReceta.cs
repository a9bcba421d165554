/*
 * Represents one component line of a recipe: a parent item, a child item, the menu category it
 * belongs to, min/max quantities and a unit price with tax. Setters of the field-backed properties
 * raise PropertyChanged only on real changes, while the auto-properties never notify. These
 * include the names, the display label and the interchangeable entries. The DataRow constructor
 * loads the fields, builds a display label once from the category name and the quantity range, and
 * reads esIntercambiable only when that column is present. Both constructors create an empty
 * interchangeable list, so callers can add to it without a null check.
 */
using Entidades.Ventas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Entidades.Restaurante
{
    /// <summary>
    /// Entidad ItemReceta
    /// </summary>
    public class ItemReceta : INotifyPropertyChanged
    {
        #region "Atributos Privados"
        private int? idItemReceta;
        private int? idItem;
        private int? idItemHijo;
        private string categoriaMenu;
        private decimal? cantidad;
        private decimal? precioUnitarioConImpuesto;
        private bool? esOpcional;
        private decimal? cantidadMin;
        private bool? esIntercambiable;

        #endregion

        #region "Propiedades Publicas"

        public string NombreCategoriaMenu { get; set; }
        /// <summary>
        /// Only the DataRow constructor sets this display label, and later changes to Cantidad or
        /// CantidadMin do not rebuild it.
        /// </summary>
        public string NombreCategoriaMenuConCatidad { get; set; }
        public string NombreItem { get; set; }
        /// <summary>
        /// Neither constructor initializes this single interchangeable entry, so it stays null
        /// until assigned.
        /// </summary>
        public ItemRecetaIntercambiable ItemRecetaIntercambiable { get; set; }
        public List<ItemRecetaIntercambiable> ListaItemRecetaIntercambiable { get; set; }

        public int? IdItemReceta
        {
            get { return idItemReceta; }
            set
            {
                if (value == idItemReceta)
                    return;

                idItemReceta = value;
                OnNotifyPropertyChanged("IdItemReceta");
            }
        }

        public int? IdItemHijo
        {
            get { return idItemHijo; }
            set
            {
                if (value == idItemHijo)
                    return;

                idItemHijo = value;
                OnNotifyPropertyChanged("IdItemHijo");
            }
        }

        public int? IdItem
        {
            get { return idItem; }
            set
            {
                if (value == idItem)
                    return;

                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        public string CategoriaMenu
        {
            get { return categoriaMenu; }
            set
            {
                if (value == categoriaMenu)
                    return;

                categoriaMenu = value;
                OnNotifyPropertyChanged("CategoriaMenu");
            }
        }

        /// <summary>
        /// Serves as the maximum in the display label, paired with CantidadMin as the minimum.
        /// </summary>
        public decimal? Cantidad
        {
            get { return cantidad; }
            set
            {
                if (value == cantidad)
                    return;

                cantidad = value;
                OnNotifyPropertyChanged("Cantidad");
            }
        }

        public decimal? CantidadMin
        {
            get { return cantidadMin; }
            set
            {
                if (value == cantidadMin)
                    return;

                cantidadMin = value;
                OnNotifyPropertyChanged("CantidadMin");
            }
        }

        public decimal? PrecioUnitarioConImpuesto
        {
            get { return precioUnitarioConImpuesto; }
            set
            {
                if (value == precioUnitarioConImpuesto)
                    return;

                precioUnitarioConImpuesto = value;
                OnNotifyPropertyChanged("PrecioUnitarioConImpuesto");
            }
        }

        public bool? EsOpcional
        {
            get { return esOpcional; }
            set
            {
                if (value == esOpcional)
                    return;

                esOpcional = value;
                OnNotifyPropertyChanged("EsOpcional");
            }
        }

        public bool? EsIntercambiable
        {
            get { return esIntercambiable; }
            set
            {
                if (value == esIntercambiable)
                    return;

                esIntercambiable = value;
                OnNotifyPropertyChanged("EsIntercambiable");
            }
        }

        #endregion
        public ItemReceta() {
            ListaItemRecetaIntercambiable = new List<ItemRecetaIntercambiable>();
        }

        /// <summary>
        /// Every column read without a Contains check must exist in the row's table, or the indexer
        /// throws. The (int?) and (decimal?) casts also throw if the stored value is boxed as a
        /// different type, such as long or double.
        /// </summary>
        public ItemReceta(DataRow datosEntidad)
        {
            ListaItemRecetaIntercambiable = new List<ItemRecetaIntercambiable>();
            this.idItemReceta = datosEntidad["idItemReceta"] != DBNull.Value ? (int?)datosEntidad["idItemReceta"] : null;
            this.idItem = datosEntidad["idItem"] != DBNull.Value ? (int?)datosEntidad["idItem"] : null;
            this.idItemHijo = datosEntidad["idItemHijo"] != DBNull.Value ? (int?)datosEntidad["idItemHijo"] : null;
            this.cantidad = datosEntidad["cantidad"] != DBNull.Value ? (decimal?)datosEntidad["cantidad"] : null;
            this.cantidadMin = datosEntidad["cantidadMin"] != DBNull.Value ? (decimal?)datosEntidad["cantidadMin"] : null;
            this.precioUnitarioConImpuesto = datosEntidad["precioUnitarioConImpuesto"] != DBNull.Value ? (decimal?)datosEntidad["precioUnitarioConImpuesto"] : null;
            // Unlike the other lines, this assigns through the property, so it passes the change
            // check and calls OnNotifyPropertyChanged. No handler can be attached during
            // construction, so nothing observes it.
            this.EsOpcional = datosEntidad["EsOpcional"] != DBNull.Value ? (bool?)datosEntidad["EsOpcional"] : null;
            this.categoriaMenu = datosEntidad["categoriaMenu"] != DBNull.Value ? datosEntidad["categoriaMenu"].ToString() : null;
            this.NombreCategoriaMenu = datosEntidad["NombreCategoriaMenu"] != DBNull.Value ? datosEntidad["NombreCategoriaMenu"].ToString() : null;
            // Null quantities print as 0, and a null name concatenates as empty text. N0 rounds to
            // whole numbers and uses the current culture's group separator. Example: name Bebidas,
            // cantidadMin 1 and cantidad 3 give "Bebidas ( Min 1 - Max 3)".
            this.NombreCategoriaMenuConCatidad = this.NombreCategoriaMenu + " ( Min " + (this.cantidadMin ?? 0).ToString("N0") + " - Max " + (this.cantidad ?? 0).ToString("N0") + ")";
            // Three outcomes: an absent column leaves esIntercambiable null, a present column
            // holding DBNull sets false, and otherwise the stored bool is used.
            if (datosEntidad.Table.Columns.Contains("esIntercambiable"))
            {
                if (datosEntidad["esIntercambiable"] != DBNull.Value)
                    this.esIntercambiable = (bool)datosEntidad["esIntercambiable"];
                else
                    this.esIntercambiable = false;
            }

            
        }

        #region "Eventos"
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the named property when at least one handler is attached.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
