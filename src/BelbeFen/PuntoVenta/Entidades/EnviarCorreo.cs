/*
 * Holds one EnviarCorreo record: ids linking it to a ComprobanteElectronico, a factura and an
 * EmisorFacturaElectronica, the recipient fields, a PDF payload, body text and a state string.
 * Each property wraps a private field and raises PropertyChanged through OnNotifyPropertyChanged
 * only when the assigned value differs. The DataRow constructor writes fields directly, so loading
 * sends no notifications.
 */
using System;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class EnviarCorreo : INotifyPropertyChanged
    {
        private int? idEnviarCorreo;
        private int? idComprobanteElectronico;
        private int? idFactura;
        private int? idEmisorFacturaElectronica;
        private string para;
        private string cC;
        private byte[] pDF;
        private string texto;
        private string estado;

        /// <summary>
        /// Like every setter here, an equal value returns early; for int? two nulls count as equal,
        /// so clearing an id that is already null raises nothing.
        /// </summary>
        public int? IdEnviarCorreo { get => idEnviarCorreo;
            set {
                if (value == idEnviarCorreo)
                {
                    return;
                }
                idEnviarCorreo = value;
                OnNotifyPropertyChanged(nameof(IdEnviarCorreo));
            }
        }
        public int? IdComprobanteElectronico { get => idComprobanteElectronico; set {
                if (value == idComprobanteElectronico)
                {
                    return;
                }
                idComprobanteElectronico = value;
                OnNotifyPropertyChanged(nameof(IdComprobanteElectronico));
            }
        }
        public int? IdFactura { get => idFactura; set {
                if (value == idFactura)
                {
                    return;
                }
                idFactura = value;
                OnNotifyPropertyChanged(nameof(IdFactura));
            }
        }
        public int? IdEmisorFacturaElectronica { get => idEmisorFacturaElectronica; set {
                if (value == idEmisorFacturaElectronica)
                {
                    return;
                }
                idEmisorFacturaElectronica = value;
                OnNotifyPropertyChanged(nameof(IdEmisorFacturaElectronica));
            }
        }
        public string Para { get => para; set {
                if (value == para)
                {
                    return;
                }
                para = value;
                OnNotifyPropertyChanged(nameof(Para));
            }
        }
        public string CC { get => cC; set {
                if (value == cC)
                {
                    return;
                }
                cC = value;
                OnNotifyPropertyChanged(nameof(CC));
            }
        }
        /// <summary>
        /// Arrays compare by reference, so a new array with identical bytes still raises the event.
        /// </summary>
        public byte[] PDF { get => pDF; set {
                if (value == pDF)
                {
                    return;
                }
                pDF = value;
                OnNotifyPropertyChanged(nameof(PDF));
            }
        }
        public string Texto { get => texto; set {
                if (value == texto)
                {
                    return;
                }
                texto = value;
                OnNotifyPropertyChanged(nameof(Texto));
            }
        }
        public string Estado { get => estado; set {
                if (value == estado)
                {
                    return;
                }
                estado = value;
                OnNotifyPropertyChanged(nameof(Estado));
            }
        }

        /// <summary>
        /// Leaves all fields null for callers that fill the object through its setters.
        /// </summary>
        public EnviarCorreo()
        {
        }
        /// <summary>
        /// Requires all nine columns to exist, because the DataRow name indexer throws for a
        /// missing one; unlike EmisorFacturaElectronica, there are no optional columns here.
        /// </summary>
        public EnviarCorreo(DataRow datosEntidad)
        {
            // Id columns stay null on DBNull; otherwise the unboxing cast needs an int value and
            // throws InvalidCastException for other numeric types.
            if (datosEntidad["idEnviarCorreo"] != DBNull.Value)
            {
                idEnviarCorreo = (int)datosEntidad["idEnviarCorreo"];
            }
            if (datosEntidad["idComprobanteElectronico"] != DBNull.Value)
            {
                idComprobanteElectronico = (int)datosEntidad["idComprobanteElectronico"];
            }
            if (datosEntidad["idFactura"] != DBNull.Value)
            {
                idFactura = (int)datosEntidad["idFactura"];
            }
            if (datosEntidad["idEmisorFacturaElectronica"] != DBNull.Value)
            {
                idEmisorFacturaElectronica = (int)datosEntidad["idEmisorFacturaElectronica"];
            }
            // Text columns become null on DBNull and take the ToString form of the value
            // otherwise.
            para = datosEntidad["para"] != DBNull.Value ? datosEntidad["para"].ToString() : null;
            cC = datosEntidad["cC"] != DBNull.Value ? datosEntidad["cC"].ToString() : null;
            // The PDF column must hold a byte array when it is not null, or the cast throws.
            if (datosEntidad["pDF"] != DBNull.Value)
            {
                pDF = (byte[])datosEntidad["pDF"];
            }
            texto = datosEntidad["texto"] != DBNull.Value ? datosEntidad["texto"].ToString() : null;
            // estado is stored as free text; nothing here restricts its values.
            estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes handlers with this object as sender and the changed property's name; without
        /// subscribers, the null check skips the call.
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
