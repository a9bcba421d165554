/*
 * Records how one payment was applied to one payable: the balance before, the amount paid,
 * interest and the balance after. It also carries a Compra object with the purchase's id, number
 * and currency when the source row has them. The DataRow constructor fills the fields, treats
 * DBNull as null and treats the purchase columns as optional. Setters, including Compra's, raise
 * PropertyChanged only when the value changes.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class PagoCuentaPorPagar : INotifyPropertyChanged
    {
        private int? idPagoCuentaPorPagar;
        private int? idPago;
        private int? idCuentaPorPagar;
        /// <summary>
        /// No arithmetic links saldoInicial, montoPagado, interes and saldoFinal; all four are kept
        /// exactly as the row or the setters supply them.
        /// </summary>
        private decimal? saldoInicial;
        private decimal? montoPagado;
        private decimal? interes;
        private decimal? saldoFinal;
        private Compra compra;

        public Compra Compra
        {
            get { return compra; }
            set
            {
                // Unlike CuentaPorPagar.Compra, this setter notifies, comparing the incoming
                // object with the current one through !=.
                if (value != compra)
                {
                    compra = value;
                    OnNotifyPropertyChanged("Compra");
                }
            }
        }

        public int? IdPagoCuentaPorPagar
        {
            get { return idPagoCuentaPorPagar; }
            set
            {
                if (value != idPagoCuentaPorPagar)
                {
                    idPagoCuentaPorPagar = value;
                    OnNotifyPropertyChanged("IdPagoCuentaPorPagar");
                }
            }
        }

        public int? IdPago
        {
            get { return idPago; }
            set
            {
                if (value != idPago)
                {
                    idPago = value;
                    OnNotifyPropertyChanged("IdPago");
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

        public decimal? SaldoInicial
        {
            get { return saldoInicial; }
            set
            {
                if (value != saldoInicial)
                {
                    saldoInicial = value;
                    OnNotifyPropertyChanged("SaldoInicial");
                }
            }
        }

        public decimal? MontoPagado
        {
            get { return montoPagado; }
            set
            {
                if (value != montoPagado)
                {
                    montoPagado = value;
                    OnNotifyPropertyChanged("MontoPagado");
                }
            }
        }

        public decimal? Interes
        {
            get { return interes; }
            set
            {
                if (value != interes)
                {
                    interes = value;
                    OnNotifyPropertyChanged("Interes");
                }
            }
        }

        public decimal? SaldoFinal
        {
            get { return saldoFinal; }
            set
            {
                if (value != saldoFinal)
                {
                    saldoFinal = value;
                    OnNotifyPropertyChanged("SaldoFinal");
                }
            }
        }

        /// <summary>
        /// Both constructors create an empty Compra, so its members can be set without a null
        /// check.
        /// </summary>
        public PagoCuentaPorPagar()
        {
            compra = new Compra();
        }

        /// <summary>
        /// The seven core columns are required by name. A nullable one left at DBNull stays null;
        /// for example, a row whose interes is DBNull gives Interes == null, not 0.
        /// </summary>
        public PagoCuentaPorPagar(DataRow datosEntidad)
        {
            compra = new Compra();

            if (datosEntidad["idPagoCuentaPorPagar"] != DBNull.Value)
                idPagoCuentaPorPagar = (int)datosEntidad["idPagoCuentaPorPagar"];

            if (datosEntidad["idPago"] != DBNull.Value)
                idPago = (int)datosEntidad["idPago"];

            if (datosEntidad["idCuentaPorPagar"] != DBNull.Value)
                idCuentaPorPagar = (int)datosEntidad["idCuentaPorPagar"];

            if (datosEntidad["saldoInicial"] != DBNull.Value)
                saldoInicial = (decimal)datosEntidad["saldoInicial"];

            if (datosEntidad["montoPagado"] != DBNull.Value)
                montoPagado = (decimal)datosEntidad["montoPagado"];

            if (datosEntidad["interes"] != DBNull.Value)
                interes = (decimal)datosEntidad["interes"];

            if (datosEntidad["saldoFinal"] != DBNull.Value)
                saldoFinal = (decimal)datosEntidad["saldoFinal"];

            // When the column exists, its value is unboxed to int and stored on the nested Compra.
            if (datosEntidad.Table.Columns.Contains("IdCompra"))
                compra.IdCompra = (int)datosEntidad["IdCompra"];

            // numeroCompra and Moneda follow the same optional-column pattern as CuentaPorPagar:
            // DBNull maps to null and to "01" respectively.
            if (datosEntidad.Table.Columns.Contains("numeroCompra"))
                compra.NumeroComprobanteElectronico = datosEntidad["numeroCompra"] != DBNull.Value ? datosEntidad["numeroCompra"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("Moneda"))
                compra.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised with this as sender, so one handler attached to several rows can
        /// tell which instance changed.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
