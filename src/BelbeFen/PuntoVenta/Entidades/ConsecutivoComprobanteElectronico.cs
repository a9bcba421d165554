/*
 * Holds one consecutive-number row keyed by local, terminal and voucher type, exposed as four int?
 * properties that raise PropertyChanged only when their value changes. The DataRow constructor
 * requires all four columns and writes the fields directly without raising events. TipoComprobante
 * is an int? here, while ComprobanteElectronico.TipoComprobante is a string.
 */
namespace BelbeFen.PuntoVenta.Entidades
{
    using System;
    using System.ComponentModel;
    using System.Data;

    public class ConsecutivoComprobanteElectronico : INotifyPropertyChanged
    {
        private Nullable<int> idLocal;
        private Nullable<int> idTerminal;
        private Nullable<int> tipoComprobante;
        /// <summary>
        /// Null means the row held DBNull or nothing was assigned. Lifted arithmetic keeps null, so
        /// Consecutivo + 1 on a null value yields null rather than 1.
        /// </summary>
        private Nullable<int> consecutivo;

        public Nullable<int> IdLocal
        {
            get { return this.idLocal; }
            set
            {
                if (this.idLocal != value)
                {
                    this.idLocal = value;
                    this.OnNotifyPropertyChanged("IdLocal");
                }
            }
        }

        public Nullable<int> IdTerminal
        {
            get { return this.idTerminal; }
            set
            {
                if (this.idTerminal != value)
                {
                    this.idTerminal = value;
                    this.OnNotifyPropertyChanged("IdTerminal");
                }
            }
        }

        public Nullable<int> TipoComprobante
        {
            get { return this.tipoComprobante; }
            set
            {
                // The lifted comparison treats null and null as equal and null and 0 as different,
                // so clearing a value raises an event.
                if (this.tipoComprobante != value)
                {
                    this.tipoComprobante = value;
                    this.OnNotifyPropertyChanged("TipoComprobante");
                }
            }
        }

        public Nullable<int> Consecutivo
        {
            get { return this.consecutivo; }
            set
            {
                if (this.consecutivo != value)
                {
                    this.consecutivo = value;
                    this.OnNotifyPropertyChanged("Consecutivo");
                }
            }
        }

        public ConsecutivoComprobanteElectronico() { }

        /// <summary>
        /// The columns idLocal, idTerminal, tipoComprobante and consecutivo must all exist and hold
        /// boxed ints; a missing column throws ArgumentException and a long value throws
        /// InvalidCastException.
        /// </summary>
        public ConsecutivoComprobanteElectronico(DataRow datosEntidad)
        {
            if (datosEntidad["idLocal"] != DBNull.Value)
            {
                this.idLocal = (int)datosEntidad["idLocal"];
            }

            if (datosEntidad["idTerminal"] != DBNull.Value)
            {
                this.idTerminal = (int)datosEntidad["idTerminal"];
            }

            if (datosEntidad["tipoComprobante"] != DBNull.Value)
            {
                this.tipoComprobante = (int)datosEntidad["tipoComprobante"];
            }

            if (datosEntidad["consecutivo"] != DBNull.Value)
            {
                this.consecutivo = (int)datosEntidad["consecutivo"];
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers get this instance as sender and the changed property's name.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
