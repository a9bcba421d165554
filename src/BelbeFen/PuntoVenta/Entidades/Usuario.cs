/*
 * Represents a user with a login, password, display name, admin and document-sending flags, a Caja
 * and a list of UsuarioPerfil entries. Notifying properties raise PropertyChanged only when the
 * value differs. Data comes either from the setters or from a data row, where DBNull becomes null
 * and the EsAdmin and EnviaDocumentos columns are optional. Both constructors start with an empty
 * profile list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades {
    public class Usuario : INotifyPropertyChanged {
        private string login;
        private string password;
        private string nombre;
        private Caja caja;
        /// <summary>
        /// Plain bool: when the row lacks EsAdmin or holds DBNull, this stays false.
        /// </summary>
        private bool esAdmin;
        private bool? enviaDocumentos;
        private List<UsuarioPerfil> listaUsuarioPerfil;

        public bool? EnviaDocumentos {
            get { return this.enviaDocumentos; }
            set {
                if (value == this.enviaDocumentos) {
                    return;
                }
                this.enviaDocumentos = value;
                this.OnNotifyPropertyChanged("EnviaDocumentos");
            }
        }

        public bool EsAdmin {
            get { return this.esAdmin; }
            set {
                if (value == this.esAdmin) {
                    return;
                }
                this.esAdmin = value;
                this.OnNotifyPropertyChanged("EsAdmin");
            }
        }

        public Caja Caja {
            get { return this.caja; }
            set {
                // Compared with ==, so assigning the same Caja instance again notifies nothing.
                if (value == this.caja) {
                    return;
                }
                this.caja = value;
                this.OnNotifyPropertyChanged("Caja");
            }
        }

        public string Login {
            get { return this.login; }
            set {
                if (value == this.login) {
                    return;
                }
                this.login = value;
                this.OnNotifyPropertyChanged("Login");
            }
        }

        public string Password {
            get { return this.password; }
            set {
                if (value == this.password) {
                    return;
                }
                this.password = value;
                this.OnNotifyPropertyChanged("Password");
            }
        }

        public string Nombre {
            get { return this.nombre; }
            set {
                if (value == this.nombre) {
                    return;
                }
                this.nombre = value;
                this.OnNotifyPropertyChanged("Nombre");
            }
        }

        /// <summary>
        /// Setting this replaces the list without raising PropertyChanged, and adding items raises
        /// nothing either, since List has no change events.
        /// </summary>
        public List<UsuarioPerfil> ListaUsuarioPerfil {
            get { return this.listaUsuarioPerfil; }
            set { this.listaUsuarioPerfil = value; }
        }

        /// <summary>
        /// Starts with an empty list so ListaUsuarioPerfil is not null on a new user.
        /// </summary>
        public Usuario() {
            this.listaUsuarioPerfil = new List<UsuarioPerfil>();
        }

        /// <summary>
        /// The login, password and nombre columns must exist; EsAdmin and EnviaDocumentos are read
        /// only if present. Caja is not read from the row and stays null.
        /// </summary>
        public Usuario(System.Data.DataRow datosEntidad) {
            this.login = datosEntidad["login"] != System.DBNull.Value ? datosEntidad["login"].ToString() : null;
            this.password = datosEntidad["password"] != System.DBNull.Value ? datosEntidad["password"].ToString() : null;
            this.nombre = datosEntidad["nombre"] != System.DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            if (datosEntidad.Table.Columns.Contains("EsAdmin")) {
                // A DBNull EsAdmin leaves the default false, so such a row reads as a non-admin
                // user.
                if (datosEntidad["EsAdmin"] != System.DBNull.Value)
                    this.esAdmin = (bool)datosEntidad["EsAdmin"];
            }
            if (datosEntidad.Table.Columns.Contains("EnviaDocumentos")) {
                // Unlike EsAdmin, a missing column or DBNull leaves null here, so "not set" stays
                // distinct from false.
                if (datosEntidad["EnviaDocumentos"] != System.DBNull.Value)
                    this.enviaDocumentos = (bool)datosEntidad["EnviaDocumentos"];
            }
            // The row carries no profile data, so the list starts empty.
            this.listaUsuarioPerfil = new List<UsuarioPerfil>();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
