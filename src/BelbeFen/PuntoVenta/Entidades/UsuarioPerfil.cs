/*
 * Describes one permission entry for a login: a profile id, a screen code and whether access is
 * granted. Login and IdPerfil raise PropertyChanged when they change, while CodPantalla and
 * Permiso are plain properties that notify nobody. The row constructor requires the login and
 * idPerfil columns and reads codPantalla and permiso only when the table has them.
 */
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades {
    public class UsuarioPerfil : INotifyPropertyChanged {
        private string login;
        private int? idPerfil;
        private string codPantalla;
        private bool? permiso;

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

        public int? IdPerfil {
            get { return this.idPerfil; }
            set {
                if (value == this.idPerfil) {
                    return;
                }
                this.idPerfil = value;
                this.OnNotifyPropertyChanged("IdPerfil");
            }
        }

        /// <summary>
        /// Assigning here raises no event, so a bound view will not refresh on its own.
        /// </summary>
        public string CodPantalla {
            get { return this.codPantalla; }
            set { this.codPantalla = value; }
        }

        /// <summary>
        /// Null means the row had no permiso column or held DBNull, which is distinct from an
        /// explicit false.
        /// </summary>
        public bool? Permiso {
            get { return this.permiso; }
            set { this.permiso = value; }
        }

        public UsuarioPerfil() { }

        /// <summary>
        /// Fields are set directly, so no events fire during loading.
        /// </summary>
        public UsuarioPerfil(System.Data.DataRow datosEntidad) {
            this.login = datosEntidad["login"] != System.DBNull.Value ? datosEntidad["login"].ToString() : null;
            if (datosEntidad["idPerfil"] != System.DBNull.Value)
                this.idPerfil = (int)datosEntidad["idPerfil"];
            // A missing codPantalla column leaves null instead of throwing from the indexer.
            if (datosEntidad.Table.Columns.Contains("codPantalla")) {
                this.codPantalla = datosEntidad["codPantalla"] != System.DBNull.Value ? datosEntidad["codPantalla"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("permiso")) {
                if (datosEntidad["permiso"] != System.DBNull.Value)
                    this.permiso = (bool)datosEntidad["permiso"];
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
