/*
 * Holds a province id and name, built empty or from a DataRow, and raises PropertyChanged when
 * either value actually changes.
 */
using System;
using System.ComponentModel;
using System.Data;



namespace BelbeFen.PuntoVenta.Entidades
{
	public class Provincia : INotifyPropertyChanged
	{
        private int? idProvincia;

        private string nombre;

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
        
    	#region Constructores
        
        
		public Provincia()
		{
		}

		/// <summary>
		/// Both idProvincia and nombre columns must exist in the row; a DBNull value leaves the
		/// matching field null.
		/// </summary>
		public Provincia( DataRow datosEntidad )
		{
			if (datosEntidad["idProvincia"] != DBNull.Value)
			{
				idProvincia = (int)datosEntidad["idProvincia"];
			}
			nombre = ( (datosEntidad["nombre"] != DBNull.Value) ? datosEntidad["nombre"].ToString() : null );
		}

        
        #endregion
          
        #region IMPLEMENTACION DE INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handlers only when at least one is attached, passing the changed property's
        /// name.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
