/*
 * Holds one payment record of a charge: its own id, the charge id, a payment-method code, payment
 * date, amount, card last digits, a receipt reference and a cheque number. It is either built
 * empty and filled through properties, or loaded from a DataRow. Each property setter compares the
 * new value with its backing field and only on a difference stores it and raises PropertyChanged
 * with the property name, so bound views refresh only on real changes. The DataRow constructor
 * writes the backing fields directly and raises no events.
 */
namespace BelbeFen.PuntoVenta.Entidades
{
    using System;
    using System.ComponentModel;
    using System.Data;

    public class CobroMedioPago : INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable ints let an empty instance, or a row holding DBNull, report "no value" instead
        /// of 0.
        /// </summary>
        private Nullable<int> idCobroMedioPago;
        private Nullable<int> idCobro;
        /// <summary>
        /// Text fields start null, and the DataRow constructor also maps DBNull to null, so callers
        /// see null rather than an empty string for missing text.
        /// </summary>
        private String idMedioPago = null;
        private Nullable<DateTime> fechaPago;
        private Nullable<decimal> monto;
        private String ultimos4Digitos = null;
        private String comprobante = null;
        private String numeroCheque = null;

        /// <summary>
        /// Identificador del pago de la factura electrónica
        /// </summary>
        public Nullable<int> IdCobroMedioPago
        {
            get { return this.idCobroMedioPago; }
            set
            {
                // For Nullable<int>, != is lifted: null versus null counts as equal, so repeating
                // a null assignment raises no second event, while null versus 5 counts as a
                // change.
                if (this.idCobroMedioPago != value)
                {
                    this.idCobroMedioPago = value;
                    this.OnNotifyPropertyChanged("IdCobroMedioPago");
                }
            }
        }

        public Nullable<int> IdCobro
        {
            get { return this.idCobro; }
            set
            {
                if (this.idCobro != value)
                {
                    this.idCobro = value;
                    this.OnNotifyPropertyChanged("IdCobro");
                }
            }
        }

        public String IdMedioPago
        {
            get { return this.idMedioPago; }
            set
            {
                // String != compares content, so assigning an equal string built elsewhere raises
                // no event.
                if (this.idMedioPago != value)
                {
                    this.idMedioPago = value;
                    this.OnNotifyPropertyChanged("IdMedioPago");
                }
            }
        }

        public Nullable<DateTime> FechaPago
        {
            get { return this.fechaPago; }
            set
            {
                if (this.fechaPago != value)
                {
                    this.fechaPago = value;
                    this.OnNotifyPropertyChanged("FechaPago");
                }
            }
        }

        public Nullable<decimal> Monto
        {
            get { return this.monto; }
            set
            {
                if (this.monto != value)
                {
                    this.monto = value;
                    this.OnNotifyPropertyChanged("Monto");
                }
            }
        }

        public String Ultimos4Digitos
        {
            get { return this.ultimos4Digitos; }
            set
            {
                if (this.ultimos4Digitos != value)
                {
                    this.ultimos4Digitos = value;
                    this.OnNotifyPropertyChanged("Ultimos4Digitos");
                }
            }
        }

        public String Comprobante
        {
            get { return this.comprobante; }
            set
            {
                if (this.comprobante != value)
                {
                    this.comprobante = value;
                    this.OnNotifyPropertyChanged("Comprobante");
                }
            }
        }

        public String NumeroCheque
        {
            get { return this.numeroCheque; }
            set
            {
                if (this.numeroCheque != value)
                {
                    this.numeroCheque = value;
                    this.OnNotifyPropertyChanged("NumeroCheque");
                }
            }
        }

        public CobroMedioPago() { }

        /// <summary>
        /// The row's table must contain every column read here; a missing column makes the indexer
        /// throw ArgumentException, because no column here is checked with Columns.Contains.
        /// </summary>
        public CobroMedioPago(DataRow datosEntidad)
        {
            if (datosEntidad["idCobroMedioPago"] != DBNull.Value)
            {
                // An unboxing cast: the column must hold an int, and a long or short value throws
                // InvalidCastException instead of converting.
                this.idCobroMedioPago = (int)datosEntidad["idCobroMedioPago"];
            }

            if (datosEntidad["idCobro"] != DBNull.Value)
            {
                this.idCobro = (int)datosEntidad["idCobro"];
            }

            // Non-null values go through ToString, so a numeric column still loads as text, for
            // example 3 becomes "3".
            this.idMedioPago = datosEntidad["idMedioPago"] != DBNull.Value ? datosEntidad["idMedioPago"].ToString() : null;

            if (datosEntidad["fechaPago"] != DBNull.Value)
            {
                this.fechaPago = (DateTime)datosEntidad["fechaPago"];
            }

            if (datosEntidad["monto"] != DBNull.Value)
            {
                // The column must hold a decimal; a double value would throw InvalidCastException
                // on this cast.
                this.monto = (decimal)datosEntidad["monto"];
            }

            this.ultimos4Digitos = datosEntidad["ultimos4Digitos"] != DBNull.Value ? datosEntidad["ultimos4Digitos"].ToString() : null;
            this.comprobante = datosEntidad["comprobante"] != DBNull.Value ? datosEntidad["comprobante"].ToString() : null;
            this.numeroCheque = datosEntidad["numeroCheque"] != DBNull.Value ? datosEntidad["numeroCheque"].ToString() : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no handler attached the setters only store the value; with handlers, each receives
        /// this instance as sender and the property name as text.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
