/*
 * A payment-method entity holding an id, an amount, the last four digits, a voucher, a cheque
 * number and a document string. Its setters notify PropertyChanged only on a real change. The
 * DataRow constructor maps five columns. Documento is never read from the row and stays null
 * unless it is set afterwards.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Entidades
{
    public class MedioPago : INotifyPropertyChanged
    {
        string idMedioPago;
        decimal? monto;
        string ultimos4Digitos;
        string comprobante;
        string numeroCheque;
        string documento;

        public string Documento
        {
            get { return this.documento; }
            set { if (value == this.documento) return; this.documento = value; OnNotifyPropertyChanged("Documento"); }
        }
        
        public string IdMedioPago
        {
            get { return this.idMedioPago; }
            set { if (value == this.idMedioPago) return; this.idMedioPago = value; OnNotifyPropertyChanged("IdMedioPago"); }
        }
        public decimal? Monto
        {
            get { return this.monto; }
            // Decimal equality compares values, not scale. Setting 1.00 over a stored 1.0
            // therefore counts as no change and raises no event.
            set { if (value == this.monto) return; this.monto = value; OnNotifyPropertyChanged("Monto"); }
        }
        public string Ultimos4Digitos
        {
            get { return this.ultimos4Digitos; }
            set { if (value == this.ultimos4Digitos) return; this.ultimos4Digitos = value; OnNotifyPropertyChanged("Ultimos4Digitos"); }
        }
        public string Comprobante
        {
            get { return this.comprobante; }
            set { if (value == this.comprobante) return; this.comprobante = value; OnNotifyPropertyChanged("Comprobante"); }
        }
        public string NumeroCheque
        {
            get { return this.numeroCheque; }
            set { if (value == this.numeroCheque) return; this.numeroCheque = value; OnNotifyPropertyChanged("NumeroCheque"); }
        }

        public MedioPago() 
        {
        }

        /// <summary>
        /// All five read columns must exist in the row's table. DBNull gives null strings and
        /// leaves Monto null. idMedioPago goes through ToString(), so any column type becomes its
        /// text form.
        /// </summary>
        public MedioPago(DataRow datosEntidad) 
        {
            IdMedioPago = datosEntidad["idMedioPago"] != DBNull.Value ? datosEntidad["idMedioPago"].ToString() : null;
            if (datosEntidad["monto"] != DBNull.Value) Monto = (decimal?)datosEntidad["monto"];
            Ultimos4Digitos = datosEntidad["ultimos4Digitos"] != DBNull.Value ? datosEntidad["ultimos4Digitos"].ToString() : null;
            Comprobante = datosEntidad["comprobante"] != DBNull.Value ? datosEntidad["comprobante"].ToString() : null;
            NumeroCheque = datosEntidad["numeroCheque"] != DBNull.Value ? datosEntidad["numeroCheque"].ToString() : null;
        }

        #region Eventos

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
