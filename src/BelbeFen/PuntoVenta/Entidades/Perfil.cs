/*
 * Holds a profile with an id, a name and a nullable state flag. Setters notify listeners on a
 * change, and the DataRow constructor loads all three columns without raising events.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Perfil : INotifyPropertyChanged
    {
        private int? idPerfil;
        public int? IdPerfil
        {
            get { return idPerfil; }
            set
            {
                if (value == idPerfil)
                {
                    return;
                }

                idPerfil = value;
                OnNotifyPropertyChanged("IdPerfil");
            }
        }

        private string nombre;
        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value == nombre)
                {
                    return;
                }

                nombre = value;
                OnNotifyPropertyChanged("Nombre");
            }
        }

        /// <summary>
        /// The flag has three states: null when unset or null in the database, true and false.
        /// Lifted equality treats null to false as a change, so it notifies.
        /// </summary>
        private bool? estado;
        public bool? Estado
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

        public Perfil()
        {


        }




        /// <summary>
        /// The idPerfil, nombre and estado columns must exist. The (bool) cast unboxes, so a cell
        /// holding a boxed int such as 1 throws InvalidCastException.
        /// </summary>
        public Perfil(DataRow datosEntidad)
        {

            if (datosEntidad["idPerfil"] != DBNull.Value)
            {
                this.idPerfil = (int)datosEntidad["idPerfil"];
            }

            this.nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;

            if (datosEntidad["estado"] != DBNull.Value)
            {
                this.estado = (bool)datosEntidad["estado"];
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


    }
}
