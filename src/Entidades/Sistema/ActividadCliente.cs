/*
 * Links a client id to an activity code and its description, with a principal flag and a state
 * flag. Each setter raises PropertyChanged only when the value actually changes. It inherits
 * Accion and IdTemp from Entidad, and this class sets neither. The DataRow constructor fills the
 * fields from one query row without raising events.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Entidades.Sistema
{
    /// <summary>
    /// Declares its own PropertyChanged, which hides Entidad's event of the same name; the setters
    /// raise only this one.
    /// </summary>
    public class ActividadCliente : Entidad, INotifyPropertyChanged
    {
        #region "Atributos Privados"

        private int? idCliente;
        private string codigo;
        private string descripcion;
        private bool? principal;
        private bool? estado;

        #endregion
        #region "Propiedades Publicas"

        public int? IdCliente
        {
            get { return idCliente; }
            set
            {
                if (value == idCliente)
                    return;

                idCliente = value;
                OnNotifyPropertyChanged("IdCliente");
            }
        }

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

        public bool? Principal
        {
            get { return principal; }
            set
            {
                if (value == principal)
                    return;

                principal = value;
                OnNotifyPropertyChanged("Principal");
            }
        }

        public bool? Estado
        {
            get { return estado; }
            set
            {
                if (value == estado)
                    return;

                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }

        #endregion
        public ActividadCliente()
        {

        }

        /// <summary>
        /// Requires idCliente, codigo, descripcion, principal and estado in the row's table; the
        /// indexer throws if any is missing.
        /// </summary>
        public ActividadCliente(DataRow datosEntidad)
        {
            // The (int?) cast needs a boxed int; a value of another numeric type, such as long,
            // throws InvalidCastException.
            this.idCliente = datosEntidad["idCliente"] != DBNull.Value ? (int?)datosEntidad["idCliente"] : null;
            this.codigo = datosEntidad["codigo"] != DBNull.Value ? datosEntidad["codigo"].ToString() : null;
            this.descripcion = datosEntidad["descripcion"] != DBNull.Value ? datosEntidad["descripcion"].ToString() : null;

            // principal and estado are left null on DBNull rather than defaulted to false.
            if (datosEntidad["principal"] != DBNull.Value)
                this.principal = (bool)datosEntidad["principal"];

            if (datosEntidad["estado"] != DBNull.Value)
                this.estado = (bool)datosEntidad["estado"];

        }

        #region "Eventos"
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips raising the event when no handler is attached.
        /// </summary>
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
