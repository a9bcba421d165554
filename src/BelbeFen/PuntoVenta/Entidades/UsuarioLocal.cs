/*
 * Links a login to a local by id with a state flag, and notifies listeners through PropertyChanged
 * when any of its three properties changes to a different value. The row constructor reads
 * idLocal, login and estado, all of them required columns, turning DBNull into null.
 */
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades {
    public class UsuarioLocal : INotifyPropertyChanged {
        private int? idLocal;
        private string login;
        private bool? estado;

        public int? IdLocal {
            get { return this.idLocal; }
            set {
                // Nullable ints compare by value: setting 5 when the value is already 5 returns
                // early, while going from null to 5 notifies.
                if (value == this.idLocal) {
                    return;
                }
                this.idLocal = value;
                this.OnNotifyPropertyChanged("IdLocal");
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

        public bool? Estado {
            get { return this.estado; }
            set {
                if (value == this.estado) {
                    return;
                }
                this.estado = value;
                this.OnNotifyPropertyChanged("Estado");
            }
        }

        public UsuarioLocal() { }

        public UsuarioLocal(System.Data.DataRow datosEntidad) {
            // The cast requires an int column; DBNull leaves idLocal null.
            if (datosEntidad["idLocal"] != System.DBNull.Value)
                this.idLocal = (int)datosEntidad["idLocal"];
            this.login = datosEntidad["login"] != System.DBNull.Value ? datosEntidad["login"].ToString() : null;
            if (datosEntidad["estado"] != System.DBNull.Value)
                this.estado = (bool)datosEntidad["estado"];
        }

        /// <summary>
        /// Raised only from the setters, never while the row constructor loads values.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
