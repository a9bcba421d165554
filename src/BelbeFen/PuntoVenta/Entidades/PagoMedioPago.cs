/*
 * Holds one payment-method line of a payment: its key, the owning payment key, a method code,
 * date, amount, last four digits, voucher and cheque number. Every property notifies through
 * OnNotifyPropertyChanged when set to a different value. The DataRow constructor fills the backing
 * fields without raising events. It requires all eight columns and turns database nulls into null
 * for both numeric and text members.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class PagoMedioPago : INotifyPropertyChanged
    {
        private int? idPagoMedioPago;
        public int? IdPagoMedioPago
        {
            get { return idPagoMedioPago; }
            set
            {
                if (value == idPagoMedioPago)
                {
                    return;
                }

                idPagoMedioPago = value;
                OnNotifyPropertyChanged("IdPagoMedioPago");
            }
        }

        /// <summary>
        /// Pago keeps these rows in listaCobroMedioPago. Nothing here checks that this value
        /// matches that Pago's IdPago.
        /// </summary>
        private int? idPago;
        public int? IdPago
        {
            get { return idPago; }
            set
            {
                if (value == idPago)
                {
                    return;
                }

                idPago = value;
                OnNotifyPropertyChanged("IdPago");
            }
        }

        /// <summary>
        /// The method code is a string compared by content, so "01" and "1" count as different
        /// values and the setter notifies.
        /// </summary>
        private String idMedioPago;
        public String IdMedioPago
        {
            get { return idMedioPago; }
            set
            {
                if (value == idMedioPago)
                {
                    return;
                }

                idMedioPago = value;
                OnNotifyPropertyChanged("IdMedioPago");
            }
        }

        private DateTime? fechaPago;
        public DateTime? FechaPago
        {
            get { return fechaPago; }
            set
            {
                if (value == fechaPago)
                {
                    return;
                }

                fechaPago = value;
                OnNotifyPropertyChanged("FechaPago");
            }
        }

        private decimal? monto;
        public decimal? Monto
        {
            get { return monto; }
            set
            {
                if (value == monto)
                {
                    return;
                }

                monto = value;
                OnNotifyPropertyChanged("Monto");
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros survive, for example "0042". The length is not
        /// checked.
        /// </summary>
        private String ultimos4Digitos;
        public String Ultimos4Digitos
        {
            get { return ultimos4Digitos; }
            set
            {
                if (value == ultimos4Digitos)
                {
                    return;
                }

                ultimos4Digitos = value;
                OnNotifyPropertyChanged("Ultimos4Digitos");
            }
        }

        private String comprobante;
        public String Comprobante
        {
            get { return comprobante; }
            set
            {
                if (value == comprobante)
                {
                    return;
                }

                comprobante = value;
                OnNotifyPropertyChanged("Comprobante");
            }
        }

        private string numeroCheque;
        public string NumeroCheque
        {
            get { return numeroCheque; }
            set
            {
                if (value == numeroCheque)
                {
                    return;
                }

                numeroCheque = value;
                OnNotifyPropertyChanged("NumeroCheque");
            }
        }

        public PagoMedioPago()
        {

        }




        /// <summary>
        /// The DataRow indexer throws ArgumentException if any of the eight columns is missing. The
        /// int, DateTime and decimal casts unbox, so each cell must hold exactly that type or
        /// InvalidCastException is thrown.
        /// </summary>
        public PagoMedioPago(DataRow datosEntidad)
        {
            if (datosEntidad["idPagoMedioPago"] != DBNull.Value)
            {
                this.idPagoMedioPago = (int)datosEntidad["idPagoMedioPago"];
            }

            if (datosEntidad["idPago"] != DBNull.Value)
            {
                this.idPago = (int)datosEntidad["idPago"];
            }

            // A DBNull cell gives null here rather than the "" that DBNull.ToString would produce.
            this.idMedioPago = datosEntidad["idMedioPago"] != DBNull.Value ? datosEntidad["idMedioPago"].ToString() : null;

            if (datosEntidad["fechaPago"] != DBNull.Value)
            {
                this.fechaPago = (DateTime)datosEntidad["fechaPago"];
            }

            if (datosEntidad["monto"] != DBNull.Value)
            {
                this.monto = (decimal)datosEntidad["monto"];
            }

            this.ultimos4Digitos = datosEntidad["ultimos4Digitos"] != DBNull.Value ? datosEntidad["ultimos4Digitos"].ToString() : null;

            this.comprobante = datosEntidad["comprobante"] != DBNull.Value ? datosEntidad["comprobante"].ToString() : null;

            this.numeroCheque = datosEntidad["numeroCheque"] != DBNull.Value ? datosEntidad["numeroCheque"].ToString() : null;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and the call does nothing.
        /// </summary>
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
