/*
 * Holds one terminal's id, name, status and the names of its billing and kitchen printers, and
 * tells bound listeners when any of these values changes. Each setter ignores a value equal to the
 * current one; otherwise it stores the value and raises PropertyChanged with the property's name.
 * A second constructor fills the fields from a data row, turning DBNull into null and treating the
 * two printer columns as optional.
 */
namespace BelbeFen.PuntoVenta.Entidades {
    public class Terminal : System.ComponentModel.INotifyPropertyChanged {
        private int? idTerminal;
        private string nombre;
        private bool? estado;
        private string impresoraFacturar;
        private string impresoraCocina;

        public string ImpresoraFacturar {
            get { return this.impresoraFacturar; }
            set {
                // Equal values return early, so assigning the same printer name again raises no
                // event; two nulls also count as equal.
                if (value == this.impresoraFacturar) {
                    return;
                }
                this.impresoraFacturar = value;
                this.OnNotifyPropertyChanged("ImpresoraFacturar");
            }
        }

        public string ImpresoraCocina {
            get { return this.impresoraCocina; }
            set {
                if (value == this.impresoraCocina) {
                    return;
                }
                this.impresoraCocina = value;
                this.OnNotifyPropertyChanged("ImpresoraCocina");
            }
        }

        public int? IdTerminal {
            get { return this.idTerminal; }
            set {
                if (value == this.idTerminal) {
                    return;
                }
                this.idTerminal = value;
                this.OnNotifyPropertyChanged("IdTerminal");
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

        public bool? Estado {
            get { return this.estado; }
            set {
                // Nullable comparison: changing null to false counts as a change and notifies,
                // while false to false does not.
                if (value == this.estado) {
                    return;
                }
                this.estado = value;
                this.OnNotifyPropertyChanged("Estado");
            }
        }

        public Terminal() { }

        /// <summary>
        /// Fields are written directly here, so building from a row raises no PropertyChanged. The
        /// idTerminal, nombre and estado columns must exist in the table, or the row indexer
        /// throws.
        /// </summary>
        public Terminal(System.Data.DataRow datosEntidad) {
            // The unboxing cast needs the column to hold exactly an int; a value of another
            // numeric type throws InvalidCastException. DBNull leaves the field null.
            if (datosEntidad["idTerminal"] != System.DBNull.Value)
                this.idTerminal = (int)datosEntidad["idTerminal"];
            this.nombre = datosEntidad["nombre"] != System.DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            if (datosEntidad["estado"] != System.DBNull.Value)
                this.estado = (bool)datosEntidad["estado"];
            // Checking the column first means a table without it leaves the field null instead of
            // throwing.
            if (datosEntidad.Table.Columns.Contains("impresoraFacturar")) {
                this.impresoraFacturar = datosEntidad["impresoraFacturar"] != System.DBNull.Value ? datosEntidad["impresoraFacturar"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("impresoraCocina")) {
                this.impresoraCocina = datosEntidad["impresoraCocina"] != System.DBNull.Value ? datosEntidad["impresoraCocina"].ToString() : null;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName) {
            // With no subscribers the event is null, so this check avoids a
            // NullReferenceException.
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
