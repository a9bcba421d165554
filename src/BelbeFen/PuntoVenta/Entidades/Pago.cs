/*
 * Represents a payment with its supplier, cash box, date, amount, change and status, plus two
 * lists of related payment-method and paid-account rows. Both constructors create empty lists and
 * fresh Proveedor, Usuario and Caja instances, so these references start non-null. The first eight
 * properties and the Usuario, Proveedor, Caja and Login properties notify through
 * OnNotifyPropertyChanged when the assigned value differs. SaldoTotal and the two public list
 * fields do not notify. The DataRow constructor writes fields directly, so loading raises no
 * events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Pago : INotifyPropertyChanged
    {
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

        private int? idCuentaPorPagar;
        public int? IdCuentaPorPagar
        {
            get { return idCuentaPorPagar; }
            set
            {
                if (value == idCuentaPorPagar)
                {
                    return;
                }

                idCuentaPorPagar = value;
                OnNotifyPropertyChanged("IdCuentaPorPagar");
            }
        }

        private int? idProveedor;
        public int? IdProveedor
        {
            get { return idProveedor; }
            set
            {
                if (value == idProveedor)
                {
                    return;
                }

                idProveedor = value;
                OnNotifyPropertyChanged("IdProveedor");
            }
        }

        private int? idCaja;
        public int? IdCaja
        {
            get { return idCaja; }
            set
            {
                if (value == idCaja)
                {
                    return;
                }

                idCaja = value;
                OnNotifyPropertyChanged("IdCaja");
            }
        }

        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. A Local and a Utc value with
        /// equal ticks count as unchanged and raise no event.
        /// </summary>
        private DateTime? fechaRegistro;
        public DateTime? FechaRegistro
        {
            get { return fechaRegistro; }
            set
            {
                if (value == fechaRegistro)
                {
                    return;
                }

                fechaRegistro = value;
                OnNotifyPropertyChanged("FechaRegistro");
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

        private decimal? vuelto;
        public decimal? Vuelto
        {
            get { return vuelto; }
            set
            {
                if (value == vuelto)
                {
                    return;
                }

                vuelto = value;
                OnNotifyPropertyChanged("Vuelto");
            }
        }

        /// <summary>
        /// String == compares contents, so assigning an equal string built elsewhere raises
        /// nothing. A change between null and "" counts as a change.
        /// </summary>
        private string estado;
        public string Estado
        {
            get { return estado; }
            set
            {
                if (value == estado)
                {
                    return;
                }

                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }
        /// <summary>
        /// This stores without notifying, and neither constructor sets it.
        /// </summary>
        private decimal? saldoTotal;
        public decimal? SaldoTotal
        {
            get { return saldoTotal; }
            set { saldoTotal = value; }
        }

        /// <summary>
        /// These are public fields, so replacing either list raises no PropertyChanged, and adding
        /// items raises nothing either. Both constructors set them to empty lists.
        /// </summary>
        public List<PagoMedioPago> listaCobroMedioPago;

        public List<PagoCuentaPorPagar> listaPagoCuentaPorPagar;

        private Usuario usuario;
        public Usuario Usuario
        {
            get
            {
                return usuario;
            }
            set
            {
                // Usuario has no equality of its own, so this is a reference comparison. A
                // different instance with the same data still raises the event; only the same
                // instance is skipped.
                if (value == usuario)
                    return;
                usuario = value;
                OnNotifyPropertyChanged("Usuario");
            }
        }

        private Proveedor proveedor;
        public Proveedor Proveedor
        {
            get
            {
                return proveedor;
            }
            set
            {
                if (value == proveedor)
                    return;
                proveedor = value;
                OnNotifyPropertyChanged("Proveedor");
            }
        }

        private Caja caja;
        public Caja Caja
        {
            get
            {
                return caja;
            }
            set
            {
                if (value == caja)
                    return;
                caja = value;
                OnNotifyPropertyChanged("Caja");
            }
        }

        private String login;
        public String Login
        {
            get
            {
                return login;
            }
            set
            {
                if (value == login)
                    return;
                login = value;
                OnNotifyPropertyChanged("Login");
            }
        }

        /// <summary>
        /// Creates the lists and related objects up front so callers can add rows or set supplier
        /// data without null checks.
        /// </summary>
        public Pago()
        {
            listaCobroMedioPago = new List<PagoMedioPago>();
            listaPagoCuentaPorPagar = new List<PagoCuentaPorPagar>();
            proveedor = new Proveedor();
            usuario = new Usuario();
            caja = new Caja();
        }



        /// <summary>
        /// Builds the same empty lists and related objects as the default constructor before
        /// reading the row. The columns idPago, idProveedor, idCaja, fechaRegistro, monto and
        /// vuelto are read unconditionally and must exist. idCuentaPorPagar is never read from the
        /// row and stays null.
        /// </summary>
        public Pago(DataRow datosEntidad)
        {
            listaCobroMedioPago = new List<PagoMedioPago>();
            listaPagoCuentaPorPagar = new List<PagoCuentaPorPagar>();
            proveedor = new Proveedor();
            usuario = new Usuario();
            caja = new Caja();

            if (datosEntidad["idPago"] != DBNull.Value)
            {
                this.idPago = (int)datosEntidad["idPago"];
            }

            if (datosEntidad["idProveedor"] != DBNull.Value)
            {
                this.idProveedor = (int)datosEntidad["idProveedor"];
            }

            if (datosEntidad["idCaja"] != DBNull.Value)
            {
                this.idCaja = (int)datosEntidad["idCaja"];
            }

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
            {
                this.fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];
            }

            if (datosEntidad["monto"] != DBNull.Value)
            {
                this.monto = (decimal)datosEntidad["monto"];
            }

            if (datosEntidad["vuelto"] != DBNull.Value)
            {
                this.vuelto = (decimal)datosEntidad["vuelto"];
            }

            // A database null arrives as DBNull.Value, not null, and DBNull.ToString returns "".
            // So whether the cell is null or not, login becomes text or "" when the column exists,
            // and stays null when it doesn't.
            if (datosEntidad.Table.Columns.Contains("login"))
            {
                this.login = datosEntidad["login"]?.ToString() ?? "";
            }

            if (datosEntidad.Table.Columns.Contains("estado"))
            {
                this.estado = datosEntidad["estado"]?.ToString() ?? "";
            }

            // Only the supplier name is copied onto the pre-built Proveedor. The supplier key
            // lives in idProveedor, not on that object.
            if (datosEntidad.Table.Columns.Contains("nombreProveedor"))
            {
                this.proveedor.Nombre = datosEntidad["nombreProveedor"]?.ToString() ?? "";
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only by the notifying setters. If nobody has subscribed, the event is null and
        /// the call does nothing.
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
