/*
 * Holds one Local record and two separate sets of mail-server settings, a main set and a BajarCE
 * set, as a bindable object. The DataRow constructor copies columns into private fields, and the
 * properties expose those fields, raising PropertyChanged through OnNotifyPropertyChanged when a
 * setter gets a different value. Core columns are read without checking that they exist. The mail,
 * logo and BajarCE columns are read only when the row's table contains them, so rows from narrower
 * queries still load. Fields not filled from the row stay null, except enableSsl, which the row
 * constructor sets to false before reading anything.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Local : INotifyPropertyChanged
    {
        #region metodos

        #region constructores

        /// <summary>
        /// Leaves every field null, EnableSsl included; the false default exists only in the row
        /// constructor.
        /// </summary>
        public Local()
        {
        }

        /// <summary>
        /// Requires the idLocal, nombre, direccion, telefono, correoElectronico,
        /// emiteFacturaElectronica and tipoFacturacion columns. The DataRow indexer throws
        /// ArgumentException for a column the table lacks. Each cast throws InvalidCastException if
        /// the stored type is not exactly the target type; an Int64 id, for example, will not unbox
        /// to int.
        /// </summary>
        public Local(DataRow datosEntidad)
        {
            // Set before any column is read, so EnableSsl reads false rather than null when the
            // enableSsl column is absent or DBNull. EnableSslBajarCE has no such default and stays
            // null in those cases.
            enableSsl = false;
            // DBNull leaves idLocal null rather than 0, so IdLocal can distinguish "no value" from
            // a real id.
            if (datosEntidad["idLocal"] != System.DBNull.Value)
                idLocal = (int)datosEntidad["idLocal"];

            // ToString is called only on non-null values, so DBNull becomes null while an empty
            // string stored in the database stays empty.
            nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            direccion = datosEntidad["direccion"] != DBNull.Value ? datosEntidad["direccion"].ToString() : null;
            telefono = datosEntidad["telefono"] != DBNull.Value ? datosEntidad["telefono"].ToString() : null;
            correoElectronico = datosEntidad["correoElectronico"] != DBNull.Value ? datosEntidad["correoElectronico"].ToString() : null;

            if (datosEntidad["emiteFacturaElectronica"] != System.DBNull.Value)
                emiteFacturaElectronica = (bool)datosEntidad["emiteFacturaElectronica"];

            tipoFacturacion = datosEntidad["tipoFacturacion"] != DBNull.Value ? datosEntidad["tipoFacturacion"].ToString() : null;

            // From here on, each optional column is checked with Columns.Contains first. A row
            // from a query that omits it still constructs, and the matching property keeps its
            // default.
            if (datosEntidad.Table.Columns.Contains("puerto"))
            {
                if (datosEntidad["puerto"] != System.DBNull.Value)
                    puerto = (int)datosEntidad["puerto"];
            }   

            if (datosEntidad.Table.Columns.Contains("cuentaCorreo"))
            {
                cuentaCorreo = datosEntidad["cuentaCorreo"] != DBNull.Value ? datosEntidad["cuentaCorreo"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("credenciales"))
            {
                credenciales = datosEntidad["credenciales"] != DBNull.Value ? datosEntidad["credenciales"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("host"))
            {
                host = datosEntidad["host"] != DBNull.Value ? datosEntidad["host"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("enableSsl"))
            {
                if(datosEntidad["enableSsl"] != System.DBNull.Value)
                    enableSsl = (bool)datosEntidad["enableSsl"];
            }

            // Cast straight to byte[]; a column holding any other type throws
            // InvalidCastException.
            if (datosEntidad.Table.Columns.Contains("logo"))
            {
                if (datosEntidad["logo"] != DBNull.Value)
                {
                    logo = (byte[])datosEntidad["logo"];
                }
            }

            // The BajarCE columns repeat puerto, cuentaCorreo, credenciales, host and enableSsl as
            // a second, independent set. Each one loads only if its own column is present, so a
            // row can carry one set without the other.
            if (datosEntidad.Table.Columns.Contains("puertoBajarCE"))
            {
                if (datosEntidad["puertoBajarCE"] != DBNull.Value)
                {
                    puertoBajarCE = (int)datosEntidad["puertoBajarCE"];
                }
            }

            if (datosEntidad.Table.Columns.Contains("cuentaCorreoBajarCE"))
            {
                cuentaCorreoBajarCE = datosEntidad["cuentaCorreoBajarCE"] != DBNull.Value ? datosEntidad["cuentaCorreoBajarCE"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("credencialesBajarCE"))
            {
                credencialesBajarCE = datosEntidad["credencialesBajarCE"] != DBNull.Value ? datosEntidad["credencialesBajarCE"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("hostBajarCE"))
            {
                hostBajarCE = datosEntidad["hostBajarCE"] != DBNull.Value ? datosEntidad["hostBajarCE"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("enableSslBajarCE"))
            {
                if (datosEntidad["enableSslBajarCE"] != DBNull.Value)
                {
                    enableSslBajarCE = (bool)datosEntidad["enableSslBajarCE"];
                }
            }
        }

        #endregion constructores

        #endregion metodos

        #region propiedades

        /// <summary>
        /// Every setter from here through TipoFacturacion follows one pattern: compare with the
        /// field, assign, then raise PropertyChanged with the property's own name. Assigning an
        /// equal value raises nothing, and for strings != compares contents, so a new string with
        /// the same text is not a change.
        /// </summary>
        public string CuentaCorreoBajarCE
        {
            get { return cuentaCorreoBajarCE; }
            set
            {
                if (value != cuentaCorreoBajarCE)
                {
                    cuentaCorreoBajarCE = value;
                    OnNotifyPropertyChanged("CuentaCorreoBajarCE");
                }
            }
        }
        public string CredencialesBajarCE
        {
            get { return credencialesBajarCE; }
            set
            {
                if (value != credencialesBajarCE)
                {
                    credencialesBajarCE = value;
                    OnNotifyPropertyChanged("CredencialesBajarCE");
                }
            }
        }
        public string HostBajarCE
        {
            get { return hostBajarCE; }
            set
            {
                if (value != hostBajarCE)
                {
                    hostBajarCE = value;
                    OnNotifyPropertyChanged("HostBajarCE");
                }
            }
        }
        /// <summary>
        /// This is a lifted nullable comparison: null against null counts as equal and raises
        /// nothing, while null against false counts as a change.
        /// </summary>
        public bool? EnableSslBajarCE
        {
            get { return enableSslBajarCE; }
            set
            {
                if (value != enableSslBajarCE)
                {
                    enableSslBajarCE = value;
                    OnNotifyPropertyChanged("EnableSslBajarCE");
                }
            }
        }
        public int? PuertoBajarCE
        {
            get { return puertoBajarCE; }
            set
            {
                if (value != puertoBajarCE)
                {
                    puertoBajarCE = value;
                    OnNotifyPropertyChanged("PuertoBajarCE");
                }
            }
        }
        public string CuentaCorreo
        {
            get { return cuentaCorreo; }
            set
            {
                if (value != cuentaCorreo)
                {
                    cuentaCorreo = value;
                    OnNotifyPropertyChanged("CuentaCorreo");
                }
            }
        }
        public string Credenciales
        {
            get { return credenciales; }
            set
            {
                if (value != credenciales)
                {
                    credenciales = value;
                    OnNotifyPropertyChanged("Credenciales");
                }
            }
        }
        public string Host
        {
            get { return host; }
            set
            {
                if (value != host)
                {
                    host = value;
                    OnNotifyPropertyChanged("Host");
                }
            }
        }
        /// <summary>
        /// After row construction this reads false even when the table had no enableSsl column,
        /// because of the default set at the top of that constructor.
        /// </summary>
        public bool? EnableSsl
        {
            get { return enableSsl; }
            set
            {
                if (value != enableSsl)
                {
                    enableSsl = value;
                    OnNotifyPropertyChanged("EnableSsl");
                }
            }
        }
        public int? Puerto
        {
            get { return puerto; }
            set
            {
                if (value != puerto)
                {
                    puerto = value;
                    OnNotifyPropertyChanged("Puerto");
                }
            }
        }
        public int? IdLocal
        {
            get { return idLocal; }
            set 
            { 
                if(value != idLocal)
                {
                    idLocal = value;
                    OnNotifyPropertyChanged("IdLocal");
                }
            }
        }
        public string Nombre
        {
            get { return nombre; }
            set 
            { 
                if(value != nombre)
                {
                    nombre = value;
                    OnNotifyPropertyChanged("Nombre");
                }
            }
        }
        public string Direccion
        {
            get { return direccion; }
            set 
            { 
                if(value != direccion)
                {
                    direccion = value;
                    OnNotifyPropertyChanged("Direccion");
                }
            }
        }
        public string Telefono
        {
            get { return telefono; }
            set 
            { 
                if(value != telefono)
                {
                    telefono = value;
                    OnNotifyPropertyChanged("Telefono");
                }
            }
        }
        public string CorreoElectronico
        {
            get { return correoElectronico; }
            set 
            { 
                if(value != correoElectronico)
                {
                    correoElectronico = value;
                    OnNotifyPropertyChanged("CorreoElectronico");
                }
            }
        }
        public bool? EmiteFacturaElectronica
        {
            get { return emiteFacturaElectronica; }
            set 
            { 
                if(value != emiteFacturaElectronica)
                {
                    emiteFacturaElectronica = value;
                    OnNotifyPropertyChanged("EmiteFacturaElectronica");
                }
            }
        }
        public string TipoFacturacion
        {
            get { return tipoFacturacion; }
            set 
            { 
                if(value != tipoFacturacion)
                {
                    tipoFacturacion = value;
                    OnNotifyPropertyChanged("TipoFacturacion");
                }
            }
        }
        /// <summary>
        /// Unlike the other properties, the Logo setter raises no PropertyChanged, so a bound view
        /// is not told when the bytes are replaced. Changing the array in place also goes
        /// unnoticed, since the reference stays the same.
        /// </summary>
        public byte[] Logo
        {
            get
            {
                return logo;
            }

            set
            {
                logo = value;
            }
        }
        #endregion propiedades

        #region campos

        /// <summary>
        /// The backing fields are nullable so that a missing or DBNull column can be told apart
        /// from a real 0 or false.
        /// </summary>
        private int? idLocal;
        private string nombre;
        private string direccion;
        private string telefono;
        private string correoElectronico;
        private bool? emiteFacturaElectronica;
        private string tipoFacturacion;

        private string cuentaCorreo;
        private string credenciales;
        private int? puerto;
        private string host;
        private bool? enableSsl;
        private byte[] logo;
        private string cuentaCorreoBajarCE;
        private string credencialesBajarCE;
        private int? puertoBajarCE;
        private string hostBajarCE;
        private bool? enableSslBajarCE;

        #endregion campos

        #region Miembros de INotifyPropertyChanged

        /// <summary>
        /// Raised by the property setters with the property's name; this class attaches no handler
        /// of its own.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanged is null while nothing has subscribed, so this check keeps a setter on an
        /// unbound object from throwing NullReferenceException.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
