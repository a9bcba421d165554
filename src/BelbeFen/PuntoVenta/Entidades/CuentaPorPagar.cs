/*
 * Holds an amount owed: the ids of a purchase and a supplier, a registration date, an opening
 * amount, a current balance and a state. Bound views can follow its changes. The DataRow
 * constructor copies the id, date and amount columns, leaving a field null where the cell holds
 * DBNull. It fills the nested Proveedor and Compra from extra columns only when the row's table
 * has them. Each scalar setter stores a changed value and raises PropertyChanged through
 * OnNotifyPropertyChanged, while the two nested objects are swapped without notification.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class CuentaPorPagar : INotifyPropertyChanged
    {
        private int? idCuentaPorPagar;
        private int? idCompra;
        private int? idProveedor;
        private DateTime? fechaRegistro;
        private decimal? montoInicial;
        private decimal? saldo;
        private string estado;
        private Proveedor proveedor;
        private Compra compra;

        public string Estado
        {
            get { return estado; }
            set
            {
                // String != compares contents, so assigning an equal string raises no event; every
                // setter here uses the same check.
                if (value != estado)
                {
                    estado = value;
                    OnNotifyPropertyChanged("Estado");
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

        public int? IdCompra
        {
            get { return idCompra; }
            set
            {
                if (value != idCompra)
                {
                    idCompra = value;
                    OnNotifyPropertyChanged("IdCompra");
                }
            }
        }

        public int? IdProveedor
        {
            get { return idProveedor; }
            set
            {
                if (value != idProveedor)
                {
                    idProveedor = value;
                    OnNotifyPropertyChanged("IdProveedor");
                }
            }
        }

        public DateTime? FechaRegistro
        {
            get { return fechaRegistro; }
            set
            {
                if (value != fechaRegistro)
                {
                    fechaRegistro = value;
                    OnNotifyPropertyChanged("FechaRegistro");
                }
            }
        }

        public decimal? MontoInicial
        {
            get { return montoInicial; }
            set
            {
                if (value != montoInicial)
                {
                    montoInicial = value;
                    OnNotifyPropertyChanged("MontoInicial");
                }
            }
        }

        public decimal? Saldo
        {
            get { return saldo; }
            set
            {
                if (value != saldo)
                {
                    saldo = value;
                    OnNotifyPropertyChanged("Saldo");
                }
            }
        }

        /// <summary>
        /// This property has no change check and no event, so a binding on it is not refreshed when
        /// the whole object is replaced.
        /// </summary>
        public Proveedor Proveedor
        {
            get { return proveedor; }
            set { proveedor = value; }
        }
        
        public Compra Compra
        {
            get { return compra; }
            set { compra = value; }
        }

        /// <summary>
        /// Both nested objects are created up front, so Proveedor.Nombre or Compra.Moneda can be
        /// read on a fresh instance without a null check.
        /// </summary>
        public CuentaPorPagar()
        {
            proveedor = new Proveedor();
            compra = new Compra();
        }

        /// <summary>
        /// Fields are assigned directly, so no PropertyChanged is raised while loading. The six id,
        /// date and amount columns must exist because the DataRow indexer throws ArgumentException
        /// for an unknown name. Each non-DBNull cell is unboxed to the exact type.
        /// </summary>
        public CuentaPorPagar(DataRow datosEntidad)
        {
            proveedor = new Proveedor();
            compra = new Compra();

            if (datosEntidad["idCuentaPorPagar"] != DBNull.Value)
                idCuentaPorPagar = (int)datosEntidad["idCuentaPorPagar"];

            if (datosEntidad["idCompra"] != DBNull.Value)
                idCompra = (int)datosEntidad["idCompra"];

            if (datosEntidad["idProveedor"] != DBNull.Value)
                idProveedor = (int)datosEntidad["idProveedor"];

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];

            if (datosEntidad["montoInicial"] != DBNull.Value)
                montoInicial = (decimal)datosEntidad["montoInicial"];

            if (datosEntidad["saldo"] != DBNull.Value)
                saldo = (decimal)datosEntidad["saldo"];

            // Columns.Contains guards each extra column, so a row from a query without
            // nombreProveedor leaves Proveedor.Nombre at its default.
            if (datosEntidad.Table.Columns.Contains("nombreProveedor"))
                proveedor.Nombre = datosEntidad["nombreProveedor"] != DBNull.Value ? datosEntidad["nombreProveedor"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("numeroCompra"))
                compra.NumeroComprobanteElectronico = datosEntidad["numeroCompra"] != DBNull.Value ? datosEntidad["numeroCompra"].ToString() : null;

            // A DBNull cell is not a C# null, so ?. passes it on and DBNull.ToString() yields an
            // empty string; Estado ends up "" in that case.
            if (datosEntidad.Table.Columns.Contains("Estado"))
                estado = datosEntidad["Estado"]?.ToString() ?? "";

            // A DBNull Moneda falls back to "01" instead of null.
            if (datosEntidad.Table.Columns.Contains("Moneda"))
                compra.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
