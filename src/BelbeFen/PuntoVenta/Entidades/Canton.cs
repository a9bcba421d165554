/*
 * Represents a canton linked to a province by id. It exposes change-notifying properties for
 * binding and a constructor that loads the values from a data row.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Canton : INotifyPropertyChanged
    {
        #region Atributos
        private int? idCanton;
        private int? idProvincia;
        private string nombre;
        #endregion

        #region Propiedades
        /// <summary>
        /// Each setter returns early when the new value equals the stored one, so only real changes
        /// raise PropertyChanged. Lifted == makes null equal null.
        /// </summary>
        public int? IdCanton
        {
            get { return idCanton; }
            set
            {
                if (value == idCanton)
                {
                    return;
                }

                idCanton = value;
                OnNotifyPropertyChanged("IdCanton");
            }
        }
        public int? IdProvincia
        {
            get { return idProvincia; }
            set
            {
                if (value == idProvincia)
                {
                    return;
                }

                idProvincia = value;
                OnNotifyPropertyChanged("IdProvincia");
            }
        }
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
        #endregion

        #region Eventos
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves all three fields null.
        /// </summary>
        public Canton()
        {
        }

        /// <summary>
        /// Reads idCanton, idProvincia and nombre by name, so each must exist in the row's table or
        /// the indexer throws ArgumentException. The int columns are unboxed with exact casts, and
        /// DBNull leaves a field null. Fields are written directly, so no event fires.
        /// </summary>
        public Canton(DataRow datosEntidad)
        {
            if (datosEntidad["idCanton"] != DBNull.Value)
            {
                this.idCanton = (int)datosEntidad["idCanton"];
            }
            if (datosEntidad["idProvincia"] != DBNull.Value)
            {
                this.idProvincia = (int)datosEntidad["idProvincia"];
            }
            this.nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
