/*
 * Records one payment against a payable: its id, the payable's id, a payment method code, the date
 * and amount, and optional card digits, receipt and cheque number. The DataRow constructor copies
 * every column straight into the fields and turns DBNull into null. Setters raise PropertyChanged
 * through OnNotifyPropertyChanged only when the value actually changes.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class CuentaPorPagarMedioPago : INotifyPropertyChanged
    {
        private int? idCuentaPorPagarMedioPago;
        private int? idCuentaPorPagar;
        /// <summary>
        /// This is held as text, unlike the numeric ids, and the DataRow constructor reads it with
        /// ToString(), so a numeric column arrives as its string form.
        /// </summary>
        private string idMedioPago;
        private DateTime? fechaPago;
        private decimal? monto;
        /// <summary>
        /// No length or format check is made; the string is stored as given, whether it comes from
        /// a setter or a row.
        /// </summary>
        private string ultimos4Digitos;
        private string comprobante;
        private string numeroCheque;

        public int? IdCuentaPorPagarMedioPago
        {
            get { return idCuentaPorPagarMedioPago; }
            set
            {
                if (value != idCuentaPorPagarMedioPago)
                {
                    idCuentaPorPagarMedioPago = value;
                    OnNotifyPropertyChanged("IdCuentaPorPagarMedioPago");
                }
            }
        }

        public int? IdCuentaPorPagar
        {
            get { return idCuentaPorPagar; }
            set
            {
                if (value != idCuentaPorPagar)
                {
                    idCuentaPorPagar = value;
                    OnNotifyPropertyChanged("IdCuentaPorPagar");
                }
            }
        }

        public string IdMedioPago
        {
            get { return idMedioPago; }
            set
            {
                if (value != idMedioPago)
                {
                    idMedioPago = value;
                    OnNotifyPropertyChanged("IdMedioPago");
                }
            }
        }

        public DateTime? FechaPago
        {
            get { return fechaPago; }
            set
            {
                if (value != fechaPago)
                {
                    fechaPago = value;
                    OnNotifyPropertyChanged("FechaPago");
                }
            }
        }

        public decimal? Monto
        {
            get { return monto; }
            set
            {
                if (value != monto)
                {
                    monto = value;
                    OnNotifyPropertyChanged("Monto");
                }
            }
        }

        public string Ultimos4Digitos
        {
            get { return ultimos4Digitos; }
            set
            {
                if (value != ultimos4Digitos)
                {
                    ultimos4Digitos = value;
                    OnNotifyPropertyChanged("Ultimos4Digitos");
                }
            }
        }

        public string Comprobante
        {
            get { return comprobante; }
            set
            {
                if (value != comprobante)
                {
                    comprobante = value;
                    OnNotifyPropertyChanged("Comprobante");
                }
            }
        }

        public string NumeroCheque
        {
            get { return numeroCheque; }
            set
            {
                if (value != numeroCheque)
                {
                    numeroCheque = value;
                    OnNotifyPropertyChanged("NumeroCheque");
                }
            }
        }

        /// <summary>
        /// Leaves every field null and raises no events.
        /// </summary>
        public CuentaPorPagarMedioPago()
        {
        }

        /// <summary>
        /// All eight columns are read by name, so the row must contain each one or the indexer
        /// throws ArgumentException. Fields are assigned directly, so no PropertyChanged is raised
        /// while loading.
        /// </summary>
        public CuentaPorPagarMedioPago(DataRow datosEntidad)
        {
            if (datosEntidad["idCuentaPorPagarMedioPago"] != DBNull.Value)
                idCuentaPorPagarMedioPago = (int)datosEntidad["idCuentaPorPagarMedioPago"];

            if (datosEntidad["idCuentaPorPagar"] != DBNull.Value)
                idCuentaPorPagar = (int)datosEntidad["idCuentaPorPagar"];

            // A DBNull cell gives null, and any other value gives its ToString() form; for
            // example, a cell holding 5 becomes "5".
            idMedioPago = datosEntidad["idMedioPago"] != DBNull.Value ? datosEntidad["idMedioPago"].ToString() : null;

            if (datosEntidad["fechaPago"] != DBNull.Value)
                fechaPago = (DateTime)datosEntidad["fechaPago"];

            // The (decimal) cast unboxes, so the column must hold a decimal; a double such as 12.5
            // would throw InvalidCastException rather than convert.
            if (datosEntidad["monto"] != DBNull.Value)
                monto = (decimal)datosEntidad["monto"];

            // The same DBNull-to-null rule covers the three optional detail columns.
            ultimos4Digitos = datosEntidad["ultimos4Digitos"] != DBNull.Value ? datosEntidad["ultimos4Digitos"].ToString() : null;
            comprobante = datosEntidad["comprobante"] != DBNull.Value ? datosEntidad["comprobante"].ToString() : null;
            numeroCheque = datosEntidad["numeroCheque"] != DBNull.Value ? datosEntidad["numeroCheque"].ToString() : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter passes its own property name as a string literal. A renamed property
        /// therefore needs its literal changed too, or bindings would wait for a name that is never
        /// raised.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
