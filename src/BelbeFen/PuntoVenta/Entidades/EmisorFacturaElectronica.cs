/*
 * Holds the fields of an EmisorFacturaElectronica record and tells listeners when a bound value
 * changes. Each wrapped property keeps a private field, and its setter skips equal values before
 * raising PropertyChanged through OnNotifyPropertyChanged, so bindings only hear of real changes.
 * Two loaders fill an object from a DataRow. The constructor writes fields directly, reads the
 * telephone as an int and reads four columns only when the table has them. CrearEntidadApp builds
 * a separate instance, reads the telephone as text into TelefonoApp and also requires the
 * owner-name and two flag columns. Neither loader raises notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Entidades.Sistema;
using Newtonsoft.Json;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class EmisorFacturaElectronica : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are read by the getters and written either by the setters below or
        /// directly by the two DataRow loaders; a direct write skips the change notification.
        /// </summary>
        private int? idEmisorFacturaElectronica;
        private string tipoIdentificacion;
        private string identificacion;
        private string nombreComercial;
        /// <summary>
        /// This nullable int is filled only by the DataRow constructor. CrearEntidadApp leaves it
        /// null and puts the same column's text into telefonoApp, so a telephone of 88881234 ends
        /// up as 88881234 here or as "88881234" there, never both.
        /// </summary>
        private int? telefono;
        private string correoElectronico;
        private string usuarioATV;
        private string contrasenna;
        private string pin;
        /// <summary>
        /// Holds the raw binary content of the key column; its name is kept separately in
        /// nombreLlaveCriptograficaATV.
        /// </summary>
        private byte[] llaveCriptograficaATV;
        private string nombreLlaveCriptograficaATV;
        private int? idProvincia;
        private int? idCanton;
        private int? idDistrito;
        private string otrasSennas;
        private string codigoActividad;
        private string celular;
        private string web;
        private bool? regimenSimplificado;
        private string telefonoApp;
        private string nombreDuenno;
        private bool? emiteComprobanteElectronico;
        /// <summary>
        /// These nullable flags, like nombreDuenno, are read only by CrearEntidadApp; the
        /// constructor leaves them null.
        /// </summary>
        private bool? enviaProduccion;

        /// <summary>
        /// This plain auto-property raises no PropertyChanged when set, and neither loader fills
        /// it, so it stays null until other code assigns a list.
        /// </summary>
        public List<Actividad> ListaActividades { get; set; }
        public bool? EnviaProduccion { get => enviaProduccion; set {
                // Every wrapped setter starts with this equality check so that assigning the
                // current value raises no event; for nullable types two nulls compare equal, and
                // strings compare by content.
                if (value == enviaProduccion)
                {
                    return;
                }
                enviaProduccion = value;
                OnNotifyPropertyChanged(nameof(EnviaProduccion));
            } }
        public bool? EmiteComprobanteElectronico { get => emiteComprobanteElectronico;
            set {
                if (value == emiteComprobanteElectronico)
                {
                    return;
                }
                emiteComprobanteElectronico = value;
                OnNotifyPropertyChanged(nameof(EmiteComprobanteElectronico));
            } }
        /// <summary>
        /// Text form of the telephone, filled from the telefono column by CrearEntidadApp; the
        /// DataRow constructor never sets it.
        /// </summary>
        public string TelefonoApp
        {
            get => telefonoApp; set
            {
                if (value == telefonoApp)
                {
                    return;
                }
                telefonoApp = value;
                OnNotifyPropertyChanged(nameof(TelefonoApp));
            }
        }
        public string NombreDuenno
        {
            get => nombreDuenno; set
            {
                if (value == nombreDuenno)
                {
                    return;
                }
                nombreDuenno = value;
                OnNotifyPropertyChanged(nameof(NombreDuenno));
            }
        }
        public bool? RegimenSimplificado
        {
            get => regimenSimplificado; set
            {
                if (value == regimenSimplificado)
                {
                    return;
                }
                regimenSimplificado = value;
                OnNotifyPropertyChanged(nameof(RegimenSimplificado));
            }
        }

        public string Web
        {
            get => web; set
            {
                if (value == web)
                {
                    return;
                }
                web = value;
                OnNotifyPropertyChanged(nameof(Web));
            }
        }

        public string Celular
        {
            get => celular;
            set
            {
                if (value == celular)
                {
                    return;
                }
                celular = value;
                OnNotifyPropertyChanged(nameof(Celular));
            }
        }
        /// <summary>
        /// Both loaders set this only when the row's table has a CodigoActividad column, so rows
        /// from queries without that column leave it null.
        /// </summary>
        public string CodigoActividad
        {
            get => codigoActividad;
            set
            {
                if (value == codigoActividad)
                {
                    return;
                }
                codigoActividad = value;
                OnNotifyPropertyChanged(nameof(CodigoActividad));
            }
        }

        /// <summary>
        /// Identity value; both loaders fill it only when the row holds a non-null value.
        /// </summary>
        public int? IdEmisorFacturaElectronica
        {
            get => idEmisorFacturaElectronica;
            set
            {
                if (value == idEmisorFacturaElectronica)
                {
                    return;
                }
                idEmisorFacturaElectronica = value;
                OnNotifyPropertyChanged(nameof(IdEmisorFacturaElectronica));
            }
        }

        public string TipoIdentificacion
        {
            get => tipoIdentificacion;
            set
            {
                if (value == tipoIdentificacion)
                {
                    return;
                }
                tipoIdentificacion = value;
                OnNotifyPropertyChanged(nameof(TipoIdentificacion));
            }
        }

        public string Identificacion
        {
            get => identificacion;
            set
            {
                if (value == identificacion)
                {
                    return;
                }
                identificacion = value;
                OnNotifyPropertyChanged(nameof(Identificacion));
            }
        }

        public int? Telefono
        {
            get => telefono;
            set
            {
                if (value == telefono)
                {
                    return;
                }
                telefono = value;
                OnNotifyPropertyChanged(nameof(Telefono));
            }
        }

        public string NombreComercial
        {
            get => nombreComercial;
            set
            {
                if (value == nombreComercial)
                {
                    return;
                }
                nombreComercial = value;
                OnNotifyPropertyChanged(nameof(NombreComercial));
            }
        }

        public string CorreoElectronico
        {
            get => correoElectronico;
            set
            {
                if (value == correoElectronico)
                {
                    return;
                }
                correoElectronico = value;
                OnNotifyPropertyChanged(nameof(CorreoElectronico));
            }
        }

        /// <summary>
        /// UsuarioATV, Contrasenna and Pin are plain strings, loaded the same way by both loaders
        /// and handled like every other setter.
        /// </summary>
        public string UsuarioATV
        {
            get => usuarioATV;
            set
            {
                if (value == usuarioATV)
                {
                    return;
                }
                usuarioATV = value;
                OnNotifyPropertyChanged(nameof(UsuarioATV));
            }
        }

        public string Contrasenna
        {
            get => contrasenna;
            set
            {
                if (value == contrasenna)
                {
                    return;
                }
                contrasenna = value;
                OnNotifyPropertyChanged(nameof(Contrasenna));
            }
        }

        public string Pin
        {
            get => pin;
            set
            {
                if (value == pin)
                {
                    return;
                }
                pin = value;
                OnNotifyPropertyChanged(nameof(Pin));
            }
        }

        public byte[] LlaveCriptograficaATV
        {
            get => llaveCriptograficaATV;
            set
            {
                // For the key array, == compares references, so assigning a new array with the
                // same bytes still counts as a change and raises the event.
                if (value == llaveCriptograficaATV)
                {
                    return;
                }
                llaveCriptograficaATV = value;
                OnNotifyPropertyChanged(nameof(LlaveCriptograficaATV));
            }
        }

        public string NombreLlaveCriptograficaATV
        {
            get => nombreLlaveCriptograficaATV;
            set
            {
                if (value == nombreLlaveCriptograficaATV)
                {
                    return;
                }
                nombreLlaveCriptograficaATV = value;
                OnNotifyPropertyChanged(nameof(NombreLlaveCriptograficaATV));
            }
        }

        /// <summary>
        /// IdProvincia, IdCanton and IdDistrito are set independently; no setter checks that the
        /// three ids agree with one another.
        /// </summary>
        public int? IdProvincia
        {
            get => idProvincia;
            set
            {
                if (value == idProvincia)
                {
                    return;
                }
                idProvincia = value;
                OnNotifyPropertyChanged(nameof(IdProvincia));
            }
        }

        public int? IdCanton
        {
            get => idCanton;
            set
            {
                if (value == idCanton)
                {
                    return;
                }
                idCanton = value;
                OnNotifyPropertyChanged(nameof(IdCanton));
            }
        }

        public int? IdDistrito
        {
            get => idDistrito;
            set
            {
                if (value == idDistrito)
                {
                    return;
                }
                idDistrito = value;
                OnNotifyPropertyChanged(nameof(IdDistrito));
            }
        }

        public string OtrasSennas
        {
            get => otrasSennas;
            set
            {
                if (value == otrasSennas)
                {
                    return;
                }
                otrasSennas = value;
                OnNotifyPropertyChanged(nameof(OtrasSennas));
            }
        }
        /// <summary>
        /// Leaves every field null for callers that fill the object through its setters;
        /// CrearEntidadApp also starts from this constructor.
        /// </summary>
        public EmisorFacturaElectronica()
        {
        }
        /// <summary>
        /// Loads the object from a row whose table must have every column read unconditionally,
        /// since the DataRow name indexer throws when a column is missing. Fields are written
        /// directly, so no PropertyChanged event is raised while loading.
        /// </summary>
        public EmisorFacturaElectronica(DataRow datosEntidad)
        {
            // DBNull leaves the nullable id null; otherwise the unboxing cast needs the column to
            // hold an int and throws InvalidCastException for another numeric type such as long or
            // decimal.
            if (datosEntidad["idEmisorFacturaElectronica"] != DBNull.Value)
            {
                idEmisorFacturaElectronica = (int)datosEntidad["idEmisorFacturaElectronica"];
            }
            // Text columns map DBNull to null and any other value to its ToString form, so these
            // columns need not be string-typed.
            tipoIdentificacion = datosEntidad["tipoIdentificacion"] != DBNull.Value ? datosEntidad["tipoIdentificacion"].ToString() : null;
            identificacion = datosEntidad["identificacion"] != DBNull.Value ? datosEntidad["identificacion"].ToString() : null;
            nombreComercial = datosEntidad["nombreComercial"] != DBNull.Value ? datosEntidad["nombreComercial"].ToString() : null;
            if (datosEntidad["telefono"] != DBNull.Value)
            {
                telefono = (int)datosEntidad["telefono"];
            }
            correoElectronico = datosEntidad["correoElectronico"] != DBNull.Value ? datosEntidad["correoElectronico"].ToString() : null;
            usuarioATV = datosEntidad["usuarioATV"] != DBNull.Value ? datosEntidad["usuarioATV"].ToString() : null;
            contrasenna = datosEntidad["contrasenna"] != DBNull.Value ? datosEntidad["contrasenna"].ToString() : null;
            pin = datosEntidad["pin"] != DBNull.Value ? datosEntidad["pin"].ToString() : null;
            if (datosEntidad["llaveCriptograficaATV"] != DBNull.Value)
            {
                llaveCriptograficaATV = (byte[])datosEntidad["llaveCriptograficaATV"];
            }
            nombreLlaveCriptograficaATV = datosEntidad["nombreLlaveCriptograficaATV"] != DBNull.Value ? datosEntidad["nombreLlaveCriptograficaATV"].ToString() : null;
            if (datosEntidad["idProvincia"] != DBNull.Value)
            {
                idProvincia = (int)datosEntidad["idProvincia"];
            }
            if (datosEntidad["idCanton"] != DBNull.Value)
            {
                idCanton = (int)datosEntidad["idCanton"];
            }
            if (datosEntidad["idDistrito"] != DBNull.Value)
            {
                idDistrito = (int)datosEntidad["idDistrito"];
            }
            otrasSennas = datosEntidad["otrasSennas"] != DBNull.Value ? datosEntidad["otrasSennas"].ToString() : null;
            // The last four columns are optional. Each is read only when the table contains it, so
            // narrower queries still load and leave the missing values null.
            if (datosEntidad.Table.Columns.Contains("CodigoActividad"))
            {
                codigoActividad = datosEntidad["CodigoActividad"] != DBNull.Value ? datosEntidad["CodigoActividad"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("Celular"))
            {
                celular = datosEntidad["Celular"] != DBNull.Value ? datosEntidad["Celular"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("Web"))
            {
                web = datosEntidad["Web"] != DBNull.Value ? datosEntidad["Web"].ToString() : null;
            }
            if (datosEntidad.Table.Columns.Contains("RegimenSimplificado"))
            {
                // The cast to bool? needs a boolean column value; a value of any other type
                // throws.
                regimenSimplificado = datosEntidad["RegimenSimplificado"] != DBNull.Value ? (bool?)datosEntidad["RegimenSimplificado"] : null;
            }
        }

        /// <summary>
        /// Builds and returns a new instance from a row without touching the object it is called
        /// on. Unlike the constructor, it also requires the nombreDuenno,
        /// EmiteComprobanteElectronico and EnviaProduccion columns, and it does not read Celular,
        /// Web or RegimenSimplificado.
        /// </summary>
        public EmisorFacturaElectronica CrearEntidadApp(DataRow datosEntidad)
        {
            EmisorFacturaElectronica item = new EmisorFacturaElectronica();
            if (datosEntidad["idEmisorFacturaElectronica"] != DBNull.Value)
            {
                item.idEmisorFacturaElectronica = (int)datosEntidad["idEmisorFacturaElectronica"];
            }
            item.tipoIdentificacion = datosEntidad["tipoIdentificacion"] != DBNull.Value ? datosEntidad["tipoIdentificacion"].ToString() : null;
            item.identificacion = datosEntidad["identificacion"] != DBNull.Value ? datosEntidad["identificacion"].ToString() : null;
            item.nombreComercial = datosEntidad["nombreComercial"] != DBNull.Value ? datosEntidad["nombreComercial"].ToString() : null;
            // This is the only value set through a property here, and its notification reaches no
            // one because nothing has subscribed to the freshly created item. The telephone is
            // copied as text, so Telefono stays null.
            item.TelefonoApp = datosEntidad["telefono"] != DBNull.Value ? datosEntidad["telefono"].ToString() : null;
            item.correoElectronico = datosEntidad["correoElectronico"] != DBNull.Value ? datosEntidad["correoElectronico"].ToString() : null;
            item.usuarioATV = datosEntidad["usuarioATV"] != DBNull.Value ? datosEntidad["usuarioATV"].ToString() : null;
            item.contrasenna = datosEntidad["contrasenna"] != DBNull.Value ? datosEntidad["contrasenna"].ToString() : null;
            item.pin = datosEntidad["pin"] != DBNull.Value ? datosEntidad["pin"].ToString() : null;
            item.nombreLlaveCriptograficaATV = datosEntidad["nombreLlaveCriptograficaATV"] != DBNull.Value ? datosEntidad["nombreLlaveCriptograficaATV"].ToString() : null;
            item.otrasSennas = datosEntidad["otrasSennas"] != DBNull.Value ? datosEntidad["otrasSennas"].ToString() : null;
            item.nombreDuenno = datosEntidad["nombreDuenno"] != DBNull.Value ? datosEntidad["nombreDuenno"].ToString() : null;
            // The flags use a plain bool cast inside the DBNull check, so a null column leaves the
            // nullable field null rather than false.
            if (datosEntidad["EmiteComprobanteElectronico"] != DBNull.Value)
            {
                item.emiteComprobanteElectronico = (bool)datosEntidad["EmiteComprobanteElectronico"];
            }
            if (datosEntidad["EnviaProduccion"] != DBNull.Value)
            {
                item.enviaProduccion = (bool)datosEntidad["EnviaProduccion"];
            }
            // Uses the same null-guarded casts as the constructor for the key array and the
            // location ids.
            if (datosEntidad["llaveCriptograficaATV"] != DBNull.Value)
            {
                item.llaveCriptograficaATV = (byte[])datosEntidad["llaveCriptograficaATV"];
            }
            if (datosEntidad["idProvincia"] != DBNull.Value)
            {
                item.idProvincia = (int)datosEntidad["idProvincia"];
            }
            if (datosEntidad["idCanton"] != DBNull.Value)
            {
                item.idCanton = (int)datosEntidad["idCanton"];
            }
            if (datosEntidad["idDistrito"] != DBNull.Value)
            {
                item.idDistrito = (int)datosEntidad["idDistrito"];
            }
            // Follows the same optional-column rule as the constructor; CodigoActividad is the
            // only optional column this method reads.
            if (datosEntidad.Table.Columns.Contains("CodigoActividad"))
            {
                item.codigoActividad = datosEntidad["CodigoActividad"] != DBNull.Value ? datosEntidad["CodigoActividad"].ToString() : null;
            }
            // The returned item has no subscribers yet, so changes made before a handler is
            // attached go unnoticed.
            return item;

        }

        /// <summary>
        /// OnNotifyPropertyChanged raises this with the property's name after a setter stores a
        /// different value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the change to every subscriber with this object as sender; with no subscribers,
        /// the null check makes it a no-op.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
