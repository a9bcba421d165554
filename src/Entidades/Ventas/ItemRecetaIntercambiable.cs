/*
 * An interchangeable recipe-item entity built empty or from a DataRow, with plain auto-properties.
 * It implements INotifyPropertyChanged, but no property calls OnNotifyPropertyChanged, so changes
 * never raise the event.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Entidades.Ventas
{
    public class ItemRecetaIntercambiable : INotifyPropertyChanged
    {
        #region Propiedades principales
        public int? IdItemRecetaIntercambiable { get; set; }
        public int? IdItemReceta { get; set; }
        public int? IdItemIntercambiable { get; set; }
        public string CategoriaMenu { get; set; }
        /// <summary>
        /// This property is not nullable, so a missing amount reads as 0 and cannot be told apart
        /// from a stored zero. The same holds for DiferenciaPrecio.
        /// </summary>
        public decimal Cantidad { get; set; }
        public string TipoIntercambiable { get; set; }
        public decimal DiferenciaPrecio { get; set; }
        public string NombreItem { get; set; }
        #endregion

        public ItemRecetaIntercambiable() { }
        /// <summary>
        /// The row must contain all seven columns read here, since none is checked with
        /// Columns.Contains. NombreItem is not read, so it stays null after loading. The id casts
        /// unbox and need int columns, and the amount casts need decimal columns.
        /// </summary>
        public ItemRecetaIntercambiable(DataRow datosEntidad)
        {
            if (datosEntidad["IdItemRecetaIntercambiable"] != DBNull.Value) IdItemRecetaIntercambiable = (int?)datosEntidad["IdItemRecetaIntercambiable"];
            if (datosEntidad["IdItemReceta"] != DBNull.Value) IdItemReceta = (int?)datosEntidad["IdItemReceta"];
            if (datosEntidad["IdItemIntercambiable"] != DBNull.Value) IdItemIntercambiable = (int?)datosEntidad["IdItemIntercambiable"];
            if (datosEntidad["Cantidad"] != DBNull.Value) Cantidad = (decimal)datosEntidad["Cantidad"];
            if (datosEntidad["DiferenciaPrecio"] != DBNull.Value) DiferenciaPrecio = (decimal)datosEntidad["DiferenciaPrecio"];
            CategoriaMenu = datosEntidad["CategoriaMenu"] != DBNull.Value ? datosEntidad["CategoriaMenu"].ToString() : null;
            TipoIntercambiable = datosEntidad["TipoIntercambiable"] != DBNull.Value ? datosEntidad["TipoIntercambiable"].ToString() : null;
        }

        #region Eventos
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
