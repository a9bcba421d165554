/*
 * Holds an activity record with a code, description, trade name and principal flag, and inherits
 * Accion and IdTemp from Entidad. Each setter raises PropertyChanged only when the value changes.
 * The DataRow constructor writes the fields directly, so it raises no events.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Entidades.Sistema
{
    /// <summary>
    /// The PropertyChanged event declared below belongs to this class and hides the one inherited
    /// from Entidad. The setters raise only this one, so handlers attached through an Entidad
    /// reference receive nothing from them.
    /// </summary>
    public class Actividad : Entidad, INotifyPropertyChanged
    {
        #region "Atributos Privados"

        private string codigo;
        private string descripcion;
        private string nombreComercial;
        private bool? principal;

        #endregion

        #region "Propiedades Publicas"
        public string Codigo
        {
            get { return codigo; }
            set
            {
                if (value == codigo)
                    return;

                codigo = value;
                OnNotifyPropertyChanged("Codigo");
            }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set
            {
                if (value == descripcion)
                    return;

                descripcion = value;
                OnNotifyPropertyChanged("Descripcion");
            }
        }

        public string NombreComercial
        {
            get { return nombreComercial; }
            set
            {
                if (value == nombreComercial)
                    return;

                nombreComercial = value;
                OnNotifyPropertyChanged("NombreComercial");
            }
        }

        public bool? Principal
        {
            get { return principal; }
            set
            {
                // bool? equality treats null as a distinct value, so changing null to false
                // notifies.
                if (value == principal)
                    return;

                principal = value;
                OnNotifyPropertyChanged("Principal");
            }
        }

        #endregion
        public Actividad()
        {

        }

        /// <summary>
        /// All four columns must exist in the row's table. Text columns become null on DBNull, and
        /// principal stays null on DBNull; otherwise principal must hold a boxed bool.
        /// </summary>
        public Actividad(DataRow datosEntidad)
        {
            this.codigo = datosEntidad["codigo"] != DBNull.Value ? datosEntidad["codigo"].ToString() : null;
            this.descripcion = datosEntidad["descripcion"] != DBNull.Value ? datosEntidad["descripcion"].ToString() : null;
            this.nombreComercial = datosEntidad["nombreComercial"] != DBNull.Value ? datosEntidad["nombreComercial"].ToString() : null;
          
            if (datosEntidad["principal"] != DBNull.Value)
                this.principal = (bool)datosEntidad["principal"];

        }

        #region "Eventos"
        public event PropertyChangedEventHandler PropertyChanged;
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
