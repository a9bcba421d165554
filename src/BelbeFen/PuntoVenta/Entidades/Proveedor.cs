/*
 * Holds one supplier as a bindable object, built empty or from a DataRow. The address ids and
 * other directions are optional columns when reading a row. The contact fields and estado are
 * required columns.
 */
using System;
using System.ComponentModel;
using System.Data;



namespace BelbeFen.PuntoVenta.Entidades
{
	/// <summary>
	/// A supplier with contact data and an optional address of province, canton, district and other
	/// directions. Its setters raise PropertyChanged through INotifyPropertyChanged, so bound
	/// views refresh.
	/// </summary>
	public class Proveedor : INotifyPropertyChanged
	{
        /// <summary>
        /// Backing fields for the notifying properties; the DataRow constructor writes them
        /// directly, so building a supplier raises no events.
        /// </summary>
        private int? idProveedor;
        private string nombre;
        private string tipoIdentificacion;
        private string identificacion;
        private string telefono;
        private string correoElectronico;
        private string observaciones;
        private bool? estado;
        
        /// <summary>
        /// Address part, filled from the row only when its columns are present and not null.
        /// </summary>
        private int? idProvincia;
        private int? idCanton;
        private int? idDistrito;
        private string otrasSennas;

        /// <summary>
        /// Each setter ignores a value equal to the stored one, and otherwise stores it and raises
        /// PropertyChanged with the property name.
        /// </summary>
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

        public int? IdDistrito
        {
            get { return idDistrito; }
            set
            {
                if (value == idDistrito)
                {
                    return;
                }
                idDistrito = value;
                OnNotifyPropertyChanged("IdDistrito");
            }
        }

        public string OtrasSennas
        {
            get { return otrasSennas; }
            set
            {
                if (value == otrasSennas)
                {
                    return;
                }
                otrasSennas = value;
                OnNotifyPropertyChanged("OtrasSennas");
            }
        }


        public int? IdProveedor
		{
			get { return idProveedor; }
			set
			{
				if (value == idProveedor)
				{
					return;
				}
				idProveedor = value;
				OnNotifyPropertyChanged("IdProveedor");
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

        public string TipoIdentificacion
        {
            get { return tipoIdentificacion; }
            set
            {
                if (value == tipoIdentificacion)
                {
                    return;
                }
                tipoIdentificacion = value;
                OnNotifyPropertyChanged("TipoIdentificacion");
            }
        }

        public string Identificacion
        {
            get { return identificacion; }
            set
            {
                if (value == identificacion)
                {
                    return;
                }
                identificacion = value;
                OnNotifyPropertyChanged("Identificacion");
            }
        }

        public string Telefono
        {
            get { return telefono; }
            set
            {
                if (value == telefono)
                {
                    return;
                }
                telefono = value;
                OnNotifyPropertyChanged("Telefono");
            }
        }

        public string CorreoElectronico
        {
            get { return correoElectronico; }
            set
            {
                if (value == correoElectronico)
                {
                    return;
                }
                correoElectronico = value;
                OnNotifyPropertyChanged("CorreoElectronico");
            }
        }

        public string Observaciones
        {
            get { return observaciones; }
            set
            {
                if (value == observaciones)
                {
                    return;
                }
                observaciones = value;
                OnNotifyPropertyChanged("Observaciones");
            }
        }

        /// <summary>
        /// Null, true and false are distinct, so a supplier read with a DBNull estado keeps null
        /// rather than false.
        /// </summary>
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
        
    	#region Constructores
        
        
		/// <summary>
		/// Leaves every field null, so all ids and texts start empty.
		/// </summary>
		public Proveedor()
		{
		}

		/// <summary>
		/// idProveedor through estado must be present in the row, or the DataRow indexer throws;
		/// the ids and estado must be stored as int and bool for the casts to succeed. DBNull
		/// values leave the fields null.
		/// </summary>
		public Proveedor( DataRow datosEntidad )
		{
			if (datosEntidad["idProveedor"] != DBNull.Value)
			{
				idProveedor = (int)datosEntidad["idProveedor"];
			}
			nombre = ( (datosEntidad["nombre"] != DBNull.Value) ? datosEntidad["nombre"].ToString() : null );
			tipoIdentificacion = ( (datosEntidad["tipoIdentificacion"] != DBNull.Value) ? datosEntidad["tipoIdentificacion"].ToString() : null );
			identificacion = ( (datosEntidad["identificacion"] != DBNull.Value) ? datosEntidad["identificacion"].ToString() : null );
			telefono = ( (datosEntidad["telefono"] != DBNull.Value) ? datosEntidad["telefono"].ToString() : null );
			correoElectronico = ( (datosEntidad["correoElectronico"] != DBNull.Value) ? datosEntidad["correoElectronico"].ToString() : null );
			observaciones = ( (datosEntidad["observaciones"] != DBNull.Value) ? datosEntidad["observaciones"].ToString() : null );
			if (datosEntidad["estado"] != DBNull.Value)
			{
				estado = (bool)datosEntidad["estado"];
			}

            // The four address columns are optional: a query without them leaves idProvincia,
            // idCanton, idDistrito and otrasSennas null.
            if (datosEntidad.Table.Columns.Contains("idProvincia"))
            {
                if (datosEntidad["idProvincia"] != DBNull.Value)
                {
                    idProvincia = (int)datosEntidad["idProvincia"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("idCanton"))
            {
                if (datosEntidad["idCanton"] != DBNull.Value)
                {
                    idCanton = (int)datosEntidad["idCanton"];
                }
            }

            // The existence check and the read both use the name "IdDistrito", so the query must
            // provide that column name.
            if (datosEntidad.Table.Columns.Contains("IdDistrito"))
            {
                if (datosEntidad["IdDistrito"] != DBNull.Value)
                {
                    idDistrito = (int)datosEntidad["IdDistrito"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("otrasSennas"))
            {
                otrasSennas = datosEntidad["otrasSennas"] != DBNull.Value ? datosEntidad["otrasSennas"].ToString() : null;
            }
        }


        #endregion

        #region IMPLEMENTACION DE INotifyPropertyChanged

        /// <summary>
        /// Raised by the setters only; the constructors raise nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handlers only when at least one is attached.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
