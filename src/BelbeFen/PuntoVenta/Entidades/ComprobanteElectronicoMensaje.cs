/*
 * Holds one message tied to an electronic voucher through IdComprobanteElectronico: a registration
 * date, a message date, a status, a response XML and that XML in Base64. Six properties raise
 * PropertyChanged only when their value changes, while RespuestaXMLBase64 assigns silently. The
 * DataRow constructor reads six required columns and reads respuestaXMLBase64 only when the table
 * contains it. It writes fields directly, so loading raises no events.
 */
namespace BelbeFen.PuntoVenta.Entidades
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;

    public class ComprobanteElectronicoMensaje : INotifyPropertyChanged
    {
        // Campos tabla
        private Nullable<int> idComprobanteElectronicoMensaje;
        /// <summary>
        /// Refers to the owning voucher's id. It is nullable, so a DBNull column leaves it null
        /// rather than 0.
        /// </summary>
        private Nullable<int> idComprobanteElectronico;
        private Nullable<DateTime> fechaRegistro;
        private Nullable<DateTime> fechaMensaje;
        private String estado = null;
        private String respuestaXML = null;
        /// <summary>
        /// The only field loaded conditionally; it stays null both when its column is missing and
        /// when the column holds DBNull.
        /// </summary>
        private String respuestaXMLBase64 = null;

        /// <summary>
        /// Identificador de un mensaje asociado a un comprobante electrónico
        /// </summary>
        public Nullable<int> IdComprobanteElectronicoMensaje
        {
            get { return this.idComprobanteElectronicoMensaje; }
            set
            {
                // The lifted != treats null and null as equal, so only real changes reach
                // OnNotifyPropertyChanged.
                if (this.idComprobanteElectronicoMensaje != value)
                {
                    this.idComprobanteElectronicoMensaje = value;
                    this.OnNotifyPropertyChanged("IdComprobanteElectronicoMensaje");
                }
            }
        }

        public Nullable<int> IdComprobanteElectronico
        {
            get { return this.idComprobanteElectronico; }
            set
            {
                if (this.idComprobanteElectronico != value)
                {
                    this.idComprobanteElectronico = value;
                    this.OnNotifyPropertyChanged("IdComprobanteElectronico");
                }
            }
        }

        public Nullable<DateTime> FechaRegistro
        {
            get { return this.fechaRegistro; }
            set
            {
                if (this.fechaRegistro != value)
                {
                    this.fechaRegistro = value;
                    this.OnNotifyPropertyChanged("FechaRegistro");
                }
            }
        }

        public Nullable<DateTime> FechaMensaje
        {
            get { return this.fechaMensaje; }
            set
            {
                if (this.fechaMensaje != value)
                {
                    this.fechaMensaje = value;
                    this.OnNotifyPropertyChanged("FechaMensaje");
                }
            }
        }

        public String Estado
        {
            get { return this.estado; }
            set
            {
                if (this.estado != value)
                {
                    this.estado = value;
                    this.OnNotifyPropertyChanged("Estado");
                }
            }
        }

        public String RespuestaXML
        {
            get { return this.respuestaXML; }
            set
            {
                if (this.respuestaXML != value)
                {
                    this.respuestaXML = value;
                    this.OnNotifyPropertyChanged("RespuestaXML");
                }
            }
        }

        /// <summary>
        /// The setter has no equality check and no notification, so changes here do not refresh a
        /// bound view.
        /// </summary>
        public String RespuestaXMLBase64
        {
            get { return this.respuestaXMLBase64; }
            set
            {
                this.respuestaXMLBase64 = value;
            }
        }

        public ComprobanteElectronicoMensaje() { }

        /// <summary>
        /// The table must contain idComprobanteElectronicoMensaje, idComprobanteElectronico,
        /// fechaRegistro, fechaMensaje, estado and respuestaXML; if any is missing, the indexer
        /// throws ArgumentException.
        /// </summary>
        public ComprobanteElectronicoMensaje(DataRow datosEntidad)
        {
            if (datosEntidad["idComprobanteElectronicoMensaje"] != DBNull.Value)
            {
                this.idComprobanteElectronicoMensaje = (int)datosEntidad["idComprobanteElectronicoMensaje"];
            }

            if (datosEntidad["idComprobanteElectronico"] != DBNull.Value)
            {
                this.idComprobanteElectronico = (int)datosEntidad["idComprobanteElectronico"];
            }

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
            {
                // A direct DateTime cast, so a string-typed column throws InvalidCastException
                // instead of being parsed.
                this.fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];
            }

            if (datosEntidad["fechaMensaje"] != DBNull.Value)
            {
                this.fechaMensaje = (DateTime)datosEntidad["fechaMensaje"];
            }

            this.estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
            // Non-null values are converted with ToString; DBNull becomes null, not an empty
            // string.
            this.respuestaXML = datosEntidad["respuestaXML"] != DBNull.Value ? datosEntidad["respuestaXML"].ToString() : null;

            // Guarded by Columns.Contains, so tables without this column still load and leave the
            // field null.
            if (datosEntidad.Table.Columns.Contains("respuestaXMLBase64"))
            {
                this.respuestaXMLBase64 = datosEntidad["respuestaXMLBase64"] != DBNull.Value ? datosEntidad["respuestaXMLBase64"].ToString() : null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers receive this instance and the property name; with no subscribers nothing
        /// happens beyond storing the value.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
