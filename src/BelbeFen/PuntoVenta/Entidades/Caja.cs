/*
 * Holds one cash-register session record for data binding. Each property setter stores its value
 * and raises PropertyChanged with the property's name only when the value actually changes, so
 * bound views refresh just for real edits. The DataRow constructor fills the backing fields
 * directly from a query row. It reads a fixed set of required columns, and reads four closing
 * amounts only when their columns exist. It then derives the CajaFecha label from the id and the
 * opening date. Writing fields rather than properties keeps construction silent.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Caja : INotifyPropertyChanged
    {
        /// <summary>
        /// Every notifying property here follows one pattern: compare with the stored value, return
        /// early when they are equal, otherwise store and notify. For nullable values == is lifted,
        /// so null equals null and a null-to-null set raises nothing. For decimal?, 1.0 and 1.00
        /// compare equal, so assigning one over the other keeps the old scale and raises no event.
        /// </summary>
        public int? IdCaja
        {
            get { return idCaja; }
            set
            {
                if (value == idCaja)
                {
                    return;
                }

                idCaja = value;
                OnNotifyPropertyChanged("IdCaja");
            }
        }

        public int? IdTerminal
        {
            get { return idTerminal; }
            set
            {
                if (value == idTerminal)
                {
                    return;
                }

                idTerminal = value;
                OnNotifyPropertyChanged("IdTerminal");
            }
        }

        /// <summary>
        /// String == compares content, so assigning an equal string held in a different instance
        /// raises nothing.
        /// </summary>
        public string Login
        {
            get { return login; }
            set
            {
                if (value == login)
                {
                    return;
                }

                login = value;
                OnNotifyPropertyChanged("Login");
            }
        }

        public DateTime? FechaApertura
        {
            get { return fechaApertura; }
            set
            {
                if (value == fechaApertura)
                {
                    return;
                }

                fechaApertura = value;
                OnNotifyPropertyChanged("FechaApertura");
            }
        }

        public DateTime? FechaCierre
        {
            get { return fechaCierre; }
            set
            {
                if (value == fechaCierre)
                {
                    return;
                }

                fechaCierre = value;
                OnNotifyPropertyChanged("FechaCierre");
            }
        }

        public decimal? MontoApertura
        {
            get { return montoApertura; }
            set
            {
                if (value == montoApertura)
                {
                    return;
                }

                montoApertura = value;
                OnNotifyPropertyChanged("MontoApertura");
            }
        }

        public decimal? MontoCierre
        {
            get { return montoCierre; }
            set
            {
                if (value == montoCierre)
                {
                    return;
                }

                montoCierre = value;
                OnNotifyPropertyChanged("MontoCierre");
            }
        }

        public decimal? MontoCierreTarjeta
        {
            get { return montoCierreTarjeta; }
            set
            {
                if (value == montoCierreTarjeta)
                {
                    return;
                }

                montoCierreTarjeta = value;
                OnNotifyPropertyChanged("MontoCierreTarjeta");
            }
        }

        public decimal? TipoCambio
        {
            get { return tipoCambio; }
            set
            {
                if (value == tipoCambio)
                {
                    return;
                }

                tipoCambio = value;
                OnNotifyPropertyChanged("TipoCambio");
            }
        }

        public string Estado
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

        public Usuario Usuario
        {
            get { return usuario; }
            set
            {
                if (value == usuario)
                {
                    return;
                }

                usuario = value;
                OnNotifyPropertyChanged("Usuario");
            }
        }

        public Terminal Terminal
        {
            get { return terminal; }
            set
            {
                if (value == terminal)
                {
                    return;
                }

                terminal = value;
                OnNotifyPropertyChanged("Terminal");
            }
        }

        public decimal? MontoCierreDolares
        {
            get { return montoCierreDolares; }
            set
            {
                if (value == montoCierreDolares)
                {
                    return;
                }

                montoCierreDolares = value;
                OnNotifyPropertyChanged("MontoCierreDolares");
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no PropertyChanged, so bound views do not see
        /// later changes to it.
        /// </summary>
        public string CajaFecha { get; set; }


        public decimal? MontoCierreSinpe
        {
            get { return montoCierreSinpe; }
            set
            {
                if (value == montoCierreSinpe)
                {
                    return;
                }

                montoCierreSinpe = value;
                OnNotifyPropertyChanged("MontoCierreSinpe");
            }
        }


        #region Eventos
        /// <summary>
        /// OnNotifyPropertyChanged raises this with the property name as a literal string. Each
        /// name must match its property exactly, or bindings on that property will not refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a session with a blank Usuario. Terminal stays null here, unlike in the DataRow
        /// constructor, so Terminal.Nombre cannot be read on an instance built this way until
        /// Terminal is assigned.
        /// </summary>
        public Caja()
        {
            this.usuario = new Usuario();
        }

        /// <summary>
        /// Required columns (idCaja, idTerminal, login, fechaApertura, fechaCierre, montoApertura,
        /// montoCierre, estado, NombreUsuario, NombreTerminal) are read by name, and the row
        /// indexer throws ArgumentException if any is absent. Values are unboxed with exact casts,
        /// so a column whose stored type is not exactly int, DateTime or decimal throws
        /// InvalidCastException. DBNull leaves the field null.
        /// </summary>
        public Caja(DataRow datosEntidad)
        {
            // Usuario and Terminal are created empty, and only their Nombre is filled from the
            // joined name columns below.
            this.usuario = new Usuario();
            this.terminal = new Terminal();

            if (datosEntidad["idCaja"] != DBNull.Value)
            {
                this.idCaja = (int)datosEntidad["idCaja"];
            }
            if (datosEntidad["idTerminal"] != DBNull.Value)
            {
                this.idTerminal = (int)datosEntidad["idTerminal"];
            }
            this.login = datosEntidad["login"] != DBNull.Value ? datosEntidad["login"].ToString() : null;
            if (datosEntidad["fechaApertura"] != DBNull.Value)
            {
                this.fechaApertura = (DateTime)datosEntidad["fechaApertura"];
            }
            if (datosEntidad["fechaCierre"] != DBNull.Value)
            {
                this.fechaCierre = (DateTime)datosEntidad["fechaCierre"];
            }
            if (datosEntidad["montoApertura"] != DBNull.Value)
            {
                this.montoApertura = (decimal)datosEntidad["montoApertura"];
            }
            if (datosEntidad["montoCierre"] != DBNull.Value)
            {
                this.montoCierre = (decimal)datosEntidad["montoCierre"];
            }

            this.estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
            this.usuario.Nombre = datosEntidad["NombreUsuario"] != DBNull.Value ? datosEntidad["NombreUsuario"].ToString() : null;
            this.terminal.Nombre = datosEntidad["NombreTerminal"] != DBNull.Value ? datosEntidad["NombreTerminal"].ToString() : null;

            // These four columns are optional. Columns.Contains guards each one, so rows from
            // queries without them still load, and the amount stays null.
            if (datosEntidad.Table.Columns.Contains("TipoCambio"))
            {
                if (datosEntidad["TipoCambio"] != DBNull.Value)
                {
                    this.tipoCambio = (decimal)datosEntidad["TipoCambio"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("montoCierreDolares"))
            {
                if (datosEntidad["montoCierreDolares"] != DBNull.Value)
                {
                    this.montoCierreDolares = (decimal)datosEntidad["montoCierreDolares"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("MontoCierreTarjeta"))
            {
                if (datosEntidad["MontoCierreTarjeta"] != DBNull.Value)
                {
                    this.montoCierreTarjeta = (decimal)datosEntidad["MontoCierreTarjeta"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("MontoCierreSinpe"))
            {
                if (datosEntidad["MontoCierreSinpe"] != DBNull.Value)
                {
                    this.montoCierreSinpe = (decimal)datosEntidad["MontoCierreSinpe"];
                }
            }

            // Builds a label such as "15 - " followed by the opening date in the current culture's
            // short date format. fechaApertura must be non-null here, because .Value on an empty
            // DateTime? throws InvalidOperationException. A null IdCaja turns into an empty
            // string, giving " - " plus the date.
            this.CajaFecha = this.IdCaja.ToString() + " - " + this.fechaApertura.Value.ToShortDateString();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Raises PropertyChanged with this object as sender. When no handler is attached the event
        /// is null and nothing happens.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Backing fields start out null; only the constructors and the property setters write
        /// them.
        /// </summary>
        private int? idCaja;
        private int? idTerminal;
        private string login;
        private DateTime? fechaApertura;
        private DateTime? fechaCierre;
        private decimal? montoApertura;
        private decimal? montoCierre;
        private decimal? montoCierreTarjeta;
        private decimal? tipoCambio;
        private string estado;
        private Usuario usuario;
        private Terminal terminal;
        private decimal? montoCierreDolares;
        private decimal? montoCierreSinpe;
        #endregion
    }
}
