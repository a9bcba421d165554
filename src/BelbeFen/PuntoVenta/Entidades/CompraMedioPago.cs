/*
 * Records one payment applied to a purchase: the purchase id, the payment method id, the amount,
 * and card, voucher or check details. It is built empty or from a DataRow whose table must define
 * all seven columns, because none is checked with Columns.Contains. Each setter compares against
 * the stored value and raises PropertyChanged only when it differs.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class CompraMedioPago : INotifyPropertyChanged
    {
        #region Atributos

        private int? idCompraMedioPago;
        private int? idCompra;
        private string idMedioPago;
        private decimal? monto;
        private string ultimos4Digitos;
        private string comprobante;
        private string numeroCheque;

        #endregion

        #region Constructores


        public CompraMedioPago()
        {

        }

        /// <summary>
        /// A missing column makes the DataRow indexer throw ArgumentException. The int and decimal
        /// casts need columns of exactly those types. DBNull leaves the nullable numbers null and
        /// turns the text fields into null.
        /// </summary>
        public CompraMedioPago(DataRow datosEntidad)
        {
            if (datosEntidad["idCompraMedioPago"] != DBNull.Value)
            { this.idCompraMedioPago = (int)datosEntidad["idCompraMedioPago"]; }

            if (datosEntidad["idCompra"] != DBNull.Value)
            { this.idCompra = (int)datosEntidad["idCompra"]; }

            // Kept as text, so any column type is accepted through ToString.
            this.idMedioPago = datosEntidad["idMedioPago"] != DBNull.Value ? datosEntidad["idMedioPago"].ToString() : null;

            if (datosEntidad["monto"] != DBNull.Value)
            { this.monto = (decimal)datosEntidad["monto"]; }

            // Here DBNull becomes null, whereas CompraItem turns a DBNull comment into "".
            this.ultimos4Digitos = datosEntidad["ultimos4Digitos"] != DBNull.Value ? datosEntidad["ultimos4Digitos"].ToString() : null;
            this.comprobante = datosEntidad["comprobante"] != DBNull.Value ? datosEntidad["comprobante"].ToString() : null;
            this.numeroCheque = datosEntidad["numeroCheque"] != DBNull.Value ? datosEntidad["numeroCheque"].ToString() : null;
        }
        #endregion

        #region Propiedades

        public int? IdCompraMedioPago
        {
            get
            {
                return idCompraMedioPago;
            }

            set
            {
                if (value == idCompraMedioPago)
                    return;
                idCompraMedioPago = value;
                OnNotifyPropertyChanged("IdCompraMedioPago");
            }
        }

        public int? IdCompra
        {
            get
            {
                return idCompra;
            }

            set
            {
                if (value == idCompra)
                    return;
                idCompra = value;
                OnNotifyPropertyChanged("IdCompra");
            }
        }

        public string IdMedioPago
        {
            get
            {
                return idMedioPago;
            }

            set
            {
                // String == compares content, so assigning equal text raises no event. Null vs ""
                // counts as a change.
                if (value == idMedioPago)
                    return;
                idMedioPago = value;
                OnNotifyPropertyChanged("IdMedioPago");
            }
        }

        public decimal? Monto
        {
            get
            {
                return monto;
            }

            set
            {
                // Nullable comparison: setting 0 over null raises the event, and null over null
                // does not.
                if (value == monto)
                    return;
                monto = value;
                OnNotifyPropertyChanged("Monto");
            }
        }

        public string Ultimos4Digitos
        {
            get
            {
                return ultimos4Digitos;
            }

            set
            {
                if (value == ultimos4Digitos)
                    return;
                ultimos4Digitos = value;
                OnNotifyPropertyChanged("Ultimos4Digitos");
            }
        }

        public string Comprobante
        {
            get
            {
                return comprobante;
            }

            set
            {
                if (value == comprobante)
                    return;
                comprobante = value;
                OnNotifyPropertyChanged("Comprobante");
            }
        }

        public string NumeroCheque
        {
            get
            {
                return numeroCheque;
            }

            set
            {
                if (value == numeroCheque)
                    return;
                numeroCheque = value;
                OnNotifyPropertyChanged("NumeroCheque");
            }
        }
        #endregion

        #region Evento de propiedad

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// If no handlers are attached, nothing happens. Otherwise each handler receives this
        /// instance and the name of the property that changed.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
