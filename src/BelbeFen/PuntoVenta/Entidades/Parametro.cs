/*
 * Holds a parameter record of an id, a type and a text value, each property notifying listeners
 * when set to a different value. The DataRow constructor requires the idParametro, tipoParametro
 * and valor columns and maps database nulls to null.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Parametro : INotifyPropertyChanged
    {
        private int? idParametro;
        public int? IdParametro
        {
            get { return idParametro; }
            set
            {
                if (value == idParametro)
                {
                    return;
                }

                idParametro = value;
                OnNotifyPropertyChanged("IdParametro");
            }
        }

        private String tipoParametro;
        public String TipoParametro
        {
            get { return tipoParametro; }
            set
            {
                if (value == tipoParametro)
                {
                    return;
                }

                tipoParametro = value;
                OnNotifyPropertyChanged("TipoParametro");
            }
        }

        /// <summary>
        /// The value is stored as text whatever it represents. Converting it is left to callers.
        /// </summary>
        private String valor;
        public String Valor
        {
            get { return valor; }
            set
            {
                if (value == valor)
                {
                    return;
                }

                valor = value;
                OnNotifyPropertyChanged("Valor");
            }
        }

        public Parametro()
        {

        }




        /// <summary>
        /// Fields are written directly, so no events fire. A missing column makes the indexer throw
        /// ArgumentException, and a non-int idParametro makes the cast throw.
        /// </summary>
        public Parametro(DataRow datosEntidad)
        {
            if (datosEntidad["idParametro"] != DBNull.Value)
            {
                this.idParametro = (int)datosEntidad["idParametro"];
            }

            this.tipoParametro = datosEntidad["tipoParametro"] != DBNull.Value ? datosEntidad["tipoParametro"].ToString() : null;
            this.valor = datosEntidad["valor"] != DBNull.Value ? datosEntidad["valor"].ToString() : null;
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
