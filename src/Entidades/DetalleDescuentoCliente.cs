/*
 * A customer discount detail entity that can be built empty or filled from a DataRow, with
 * properties that raise PropertyChanged only when the new value differs from the stored one. The
 * DataRow constructor needs the columns idDetalleDescuentoCliente, descuentoPorcentaje, idCliente,
 * descripcion and porDefecto, because reading a missing column by name throws. It reads
 * TipoDescuento, SubtotalMinimo and SubtotalMaximo only when the row's table has them. Accion is
 * the one property that neither compares nor notifies.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Entidades
{
    public class DetalleDescuentoCliente : INotifyPropertyChanged
    {
        int? idDetalleDescuentoCliente;
        decimal? descuentoPorcentaje;
        int? idCliente;
        string descripcion;
        bool porDefecto;
        string accion;
        decimal? subtotalMinimo;
        decimal? subtotalMaximo;
        string tipoDescuento;

        public DetalleDescuentoCliente() 
        {
        }

        /// <summary>
        /// A DBNull column is skipped, so its field keeps its default: null for the nullable ones
        /// and false for porDefecto. The core values pass through the property setters, but no
        /// handler can be attached yet, so those notifications reach no listener.
        /// </summary>
        public DetalleDescuentoCliente(DataRow datosEntidad) 
        {
            // The (int?) and (decimal?) casts unbox, so the column must hold exactly that CLR
            // type. A bigint column would arrive as long and throw InvalidCastException.
            if (datosEntidad["idDetalleDescuentoCliente"] != DBNull.Value) IdDetalleDescuentoCliente = (int?)datosEntidad["idDetalleDescuentoCliente"];
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value) DescuentoPorcentaje = (decimal?)datosEntidad["descuentoPorcentaje"];
            if (datosEntidad["idCliente"] != DBNull.Value) IdCliente = (int?)datosEntidad["idCliente"];
            Descripcion = datosEntidad["descripcion"] != DBNull.Value ? datosEntidad["descripcion"].ToString() : null;
            if (datosEntidad["porDefecto"] != DBNull.Value) PorDefecto = (bool)datosEntidad["porDefecto"];

            // TipoDescuento is written to the field directly, bypassing the setter and its
            // notification. Its column is read only when present, so rows from queries without it
            // still load.
            if (datosEntidad.Table.Columns.Contains("TipoDescuento"))
            {
                this.tipoDescuento = datosEntidad["TipoDescuento"] != DBNull.Value ? datosEntidad["TipoDescuento"].ToString() : null;
            }

            // The range columns are checked with Columns.Contains before reading, and DBNull
            // leaves the bound null. A null bound is therefore different from a stored zero.
            if (datosEntidad.Table.Columns.Contains("SubtotalMinimo") && datosEntidad["SubtotalMinimo"] != DBNull.Value)
            {
                this.subtotalMinimo = (decimal)datosEntidad["SubtotalMinimo"];
            }
            if (datosEntidad.Table.Columns.Contains("SubtotalMinimo") && datosEntidad["SubtotalMinimo"] != DBNull.Value)
            {
                this.subtotalMinimo = (decimal)datosEntidad["SubtotalMinimo"];
            }
            if (datosEntidad.Table.Columns.Contains("SubtotalMaximo") && datosEntidad["SubtotalMaximo"] != DBNull.Value)
            {
                this.subtotalMaximo = (decimal)datosEntidad["SubtotalMaximo"];
            }
        }

        public decimal? SubtotalMinimo
        {
            get { return this.subtotalMinimo; }
            // Nullable == is lifted, so setting null over null returns early and only a real
            // change fires the event.
            set { if (value == this.subtotalMinimo) return; this.subtotalMinimo = value; OnNotifyPropertyChanged("SubtotalMinimo"); }
        }

        public decimal? SubtotalMaximo
        {
            get { return this.subtotalMaximo; }
            set { if (value == this.subtotalMaximo) return; this.subtotalMaximo = value; OnNotifyPropertyChanged("SubtotalMaximo"); }
        }

        public string TipoDescuento
        {
            get { return this.tipoDescuento; }
            set { if (value == this.tipoDescuento) return; this.tipoDescuento = value; OnNotifyPropertyChanged("TipoDescuento"); }
        }

        #region Propiedades principales
        public int? IdDetalleDescuentoCliente
        {
            get { return this.idDetalleDescuentoCliente; }
            set { if (value == this.idDetalleDescuentoCliente) return; this.idDetalleDescuentoCliente = value; OnNotifyPropertyChanged("IdDetalleDescuentoCliente"); }
        }
        public decimal? DescuentoPorcentaje
        {
            get { return this.descuentoPorcentaje; }
            set { if (value == this.descuentoPorcentaje) return; this.descuentoPorcentaje = value; OnNotifyPropertyChanged("DescuentoPorcentaje"); }
        }
        public int? IdCliente
        {
            get { return this.idCliente; }
            set { if (value == this.idCliente) return; this.idCliente = value; OnNotifyPropertyChanged("IdCliente"); }
        }
        public string Descripcion
        {
            get { return this.descripcion; }
            set { if (value == this.descripcion) return; this.descripcion = value; OnNotifyPropertyChanged("Descripcion"); }
        }
        public bool PorDefecto
        {
            get { return this.porDefecto; }
            set { if (value == this.porDefecto) return; this.porDefecto = value; OnNotifyPropertyChanged("PorDefecto"); }
        }
        public string Accion
        {
            get { return this.accion; }
            // This setter has no equality check and no notification, so bound views are not told
            // when Accion changes.
            set { this.accion = value; }
        }
        #endregion

        #region Eventos

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event runs only when at least one handler is attached, and the name passed tells
        /// listeners which property changed.
        /// </summary>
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
