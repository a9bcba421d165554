/*
 * Holds one district with the ids of a province and a canton and a name, for display and binding.
 * The DataRow constructor reads all four columns and maps DBNull to null. Setters raise
 * PropertyChanged only when a value changes.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Distrito : INotifyPropertyChanged
    {
        private int? idDistrito;
        private int? idProvincia;
        private int? idCanton;
        private string nombre;

        public int? IdDistrito
        {
            get { return idDistrito; }
            set
            {
                if (value != idDistrito)
                {
                    idDistrito = value;
                    OnNotifyPropertyChanged("IdDistrito");
                }
            }
        }

        public int? IdProvincia
        {
            get { return idProvincia; }
            set
            {
                if (value != idProvincia)
                {
                    idProvincia = value;
                    OnNotifyPropertyChanged("IdProvincia");
                }
            }
        }

        public int? IdCanton
        {
            get { return idCanton; }
            set
            {
                if (value != idCanton)
                {
                    idCanton = value;
                    OnNotifyPropertyChanged("IdCanton");
                }
            }
        }

        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value != nombre)
                {
                    nombre = value;
                    OnNotifyPropertyChanged("Nombre");
                }
            }
        }

        public Distrito()
        {
        }

        /// <summary>
        /// The row must have idDistrito, idProvincia, idCanton and nombre columns. An id holding
        /// DBNull leaves that property null instead of 0.
        /// </summary>
        public Distrito(DataRow datosEntidad)
        {
            if (datosEntidad["idDistrito"] != DBNull.Value)
                idDistrito = (int)datosEntidad["idDistrito"];

            if (datosEntidad["idProvincia"] != DBNull.Value)
                idProvincia = (int)datosEntidad["idProvincia"];

            if (datosEntidad["idCanton"] != DBNull.Value)
                idCanton = (int)datosEntidad["idCanton"];

            // A DBNull name becomes null, not an empty string, so code comparing Nombre with ""
            // will not match it.
            nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this only after the field is updated, so handlers that read the property
        /// see the new value.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
