/*
 * Represents one inventory movement header as a bindable object, together with a list of its
 * lines. The DataRow constructor fills only the header fields; the public
 * listaMovimientoInventarioItems list starts empty in both constructors. Properties raise
 * PropertyChanged only when a setter gets a different value. The list is a plain field, so adding,
 * removing or replacing lines raises no event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class MovimientoInventario: INotifyPropertyChanged
    {
        #region constructores

        /// <summary>
        /// Creates the list up front, so it is not null after either constructor unless something
        /// reassigns it.
        /// </summary>
        public MovimientoInventario()
        {
            listaMovimientoInventarioItems = new List<MovimientoInventarioItem>();
        }

        /// <summary>
        /// Reads header columns only and leaves the list empty. The idMovimientoInventario,
        /// tipoMovimiento, tipoMotivo, login, fechaRegistro and justificacion columns must exist,
        /// or the DataRow indexer throws ArgumentException. Ids must be stored as int and
        /// fechaRegistro as DateTime for the unboxing casts to succeed.
        /// </summary>
        public MovimientoInventario(DataRow datosEntidad)
        {
            listaMovimientoInventarioItems = new List<MovimientoInventarioItem>();

            if(datosEntidad["idMovimientoInventario"] != DBNull.Value)
                idMovimientoInventario = (int)datosEntidad["idMovimientoInventario"];

            tipoMovimiento = datosEntidad["tipoMovimiento"] != DBNull.Value ? datosEntidad["tipoMovimiento"].ToString() : null;

            tipoMotivo = datosEntidad["tipoMotivo"] != DBNull.Value ? datosEntidad["tipoMotivo"].ToString() : null;

            login = datosEntidad["login"] != DBNull.Value ? datosEntidad["login"].ToString() : null;

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];

            justificacion = datosEntidad["justificacion"] != DBNull.Value ? datosEntidad["justificacion"].ToString() : null;

            // idProveedor is optional: an absent column and a DBNull value both leave IdProveedor
            // null.
            if (datosEntidad.Table.Columns.Contains("idProveedor"))
            {
                if(datosEntidad["idProveedor"] != DBNull.Value)
                    idProveedor = (int)datosEntidad["idProveedor"];
            }
        }

        #endregion constructores

        #region propiedades
        
        /// <summary>
        /// Each setter assigns and raises PropertyChanged only when the new value differs. For
        /// int?, null to null is no change, but null to 0 is one.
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
        public string TipoMovimiento
        {
            get { return tipoMovimiento; }
            set 
            { 
                if(value != tipoMovimiento)
                {
                    tipoMovimiento = value;
                    OnNotifyPropertyChanged("TipoMovimiento");
                }
            }
        }
        public string TipoMotivo
        {
            get { return tipoMotivo; }
            set 
            { 
                if(value != tipoMotivo)
                {
                    tipoMotivo = value;
                    OnNotifyPropertyChanged("TipoMotivo");
                }
            }
        }
        public string Login
        {
            get { return login; }
            set 
            { 
                if(value != login)
                {
                    login = value;
                    OnNotifyPropertyChanged("Login");
                }
            }
        }
        public DateTime? FechaRegistro
        {
            get { return fechaRegistro; }
            set 
            { 
                if(value != fechaRegistro)
                {
                    fechaRegistro = value;
                    OnNotifyPropertyChanged("FechaRegistro");
                }
            }
        }
        public string Justificacion
        {
            get { return justificacion; }
            set 
            { 
                if(value != justificacion)
                {
                    justificacion = value;
                    OnNotifyPropertyChanged("Justificacion");
                }
            }
        }
        #endregion propiedades

        #region campos

        private int? idMovimientoInventario;
        private string tipoMovimiento;
        private string tipoMotivo;
        private string login;
        private DateTime? fechaRegistro;
        private string justificacion;
        private int? idProveedor;
        /// <summary>
        /// Public and assignable, so it can be swapped for another list or set to null, and no
        /// PropertyChanged is raised either way.
        /// </summary>
        public List<MovimientoInventarioItem> listaMovimientoInventarioItems;

        #endregion campos

        #region Miembros de INotifyPropertyChanged

        /// <summary>
        /// Raised only by the property setters, with the property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
