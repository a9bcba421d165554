/*
 * Represents an account receivable for an invoice and a client: ids, registration date, initial
 * amount, balance, status, an associated client id, an overdue flag, and embedded Cliente and
 * Factura objects that carry display data. Both constructors create empty Cliente and Factura
 * instances so their members can be written without null checks. The DataRow constructor reads six
 * required columns, then optional ones, and computes Vencida from fechaRegistro plus
 * Factura.DiasVencimiento against the current local time. Setters raise PropertyChanged only on
 * change, but the public fields cliente and factura can also be assigned directly, which bypasses
 * notification.
 */
namespace BelbeFen.PuntoVenta.Entidades
{
    using System;
    using System.ComponentModel;
    using System.Data;

    public class CuentaPorCobrar : INotifyPropertyChanged
    {
        private Nullable<int> idCuentaPorCobrar;
        private Nullable<int> idFactura;
        private Nullable<int> idCliente;
        private Nullable<DateTime> fechaRegistro;
        private Nullable<decimal> montoInicial;
        private Nullable<decimal> saldo;
        private Nullable<int> idClienteAsociacion;
        private String estado = null;
        /// <summary>
        /// Defaults to false and is set to true only in the DataRow constructor. Nothing here
        /// recomputes it later, so it reflects the clock at load time.
        /// </summary>
        private bool vencida = false;

        /// <summary>
        /// These public fields are the backing storage of the Cliente and Factura properties;
        /// assigning them directly skips the change check and the event.
        /// </summary>
        public  Cliente cliente;
        public  Factura factura;

        /// <summary>
        /// Id cliente asociado
        /// </summary>
        public Nullable<int> IdClienteAsociacion
        {
            get { return this.idClienteAsociacion; }
            set
            {
                // The lifted comparison treats null and null as equal, so a repeated null
                // assignment raises nothing.
                if (this.idClienteAsociacion != value)
                {
                    this.idClienteAsociacion = value;
                    this.OnNotifyPropertyChanged("IdClienteAsociacion");
                }
            }
        }



        /// <summary>
        /// Obtiene o establece la propiedad Cliente
        /// </summary>
        public Cliente Cliente
        {
            get { return this.cliente; }
            set
            {
                if (this.cliente != value)
                {
                    this.cliente = value;
                    this.OnNotifyPropertyChanged("Cliente");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece la propiedad factura
        /// </summary>
        public Factura Factura
        {
            get { return this.factura; }
            set
            {
                if (this.factura != value)
                {
                    this.factura = value;
                    this.OnNotifyPropertyChanged("Factura");
                }
            }
        }

        /// <summary>
        /// Indica si la factura está vencida
        /// </summary>
        public bool Vencida
        {
            get { return this.vencida; }
            set
            {
                if (this.vencida != value)
                {
                    this.vencida = value;
                    this.OnNotifyPropertyChanged("Vencida");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de la cuenta por cobrar
        /// </summary>
        public Nullable<int> IdCuentaPorCobrar
        {
            get { return this.idCuentaPorCobrar; }
            set
            {
                if (this.idCuentaPorCobrar != value)
                {
                    this.idCuentaPorCobrar = value;
                    this.OnNotifyPropertyChanged("IdCuentaPorCobrar");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de una factura electrónica
        /// </summary>
        public Nullable<int> IdFactura
        {
            get { return this.idFactura; }
            set
            {
                if (this.idFactura != value)
                {
                    this.idFactura = value;
                    this.OnNotifyPropertyChanged("IdFactura");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el identificador de un cliente
        /// </summary>
        public Nullable<int> IdCliente
        {
            get { return this.idCliente; }
            set
            {
                if (this.idCliente != value)
                {
                    this.idCliente = value;
                    this.OnNotifyPropertyChanged("IdCliente");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha de registro
        /// </summary>
        public Nullable<DateTime> FechaRegistro
        {
            get { return this.fechaRegistro; }
            set
            {
                if (this.fechaRegistro != value)
                {
                    this.fechaRegistro = value;
                    this.OnNotifyPropertyChanged("FechaRegistro");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el monto inicial
        /// </summary>
        public Nullable<decimal> MontoInicial
        {
            get { return this.montoInicial; }
            set
            {
                if (this.montoInicial != value)
                {
                    this.montoInicial = value;
                    this.OnNotifyPropertyChanged("MontoInicial");
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el saldo
        /// </summary>
        public Nullable<decimal> Saldo
        {
            get { return this.saldo; }
            set
            {
                if (this.saldo != value)
                {
                    this.saldo = value;
                    this.OnNotifyPropertyChanged("Saldo");
                }
            }
        }

        public String Estado
        {
            get { return this.estado; }
            set
            {
                if (this.estado != value)
                {
                    this.estado = value;
                    this.OnNotifyPropertyChanged("Estado");
                }
            }
        }

        /// <summary>
        /// Creates empty nested objects so Cliente and Factura are non-null even when nothing else
        /// is loaded.
        /// </summary>
        public CuentaPorCobrar()
        {
            cliente = new Cliente();
            factura = new Factura();
        }

        /// <summary>
        /// Constructor para la clase de cuenta por cobrar dado que recibe
        /// los datos de un dataRow
        /// </summary>
        public CuentaPorCobrar(DataRow datosEntidad)
        {
            // These instances must exist before the optional columns below write Nombre,
            // NumeroComprobanteElectronico, Moneda and DiasVencimiento into them.
            cliente = new Cliente();
            factura = new Factura();

            // The columns idCuentaPorCobrar, idFactura, idCliente, fechaRegistro, montoInicial and
            // saldo are required; a missing one throws ArgumentException, and a value of the wrong
            // type fails the unboxing casts.
            if (datosEntidad["idCuentaPorCobrar"] != DBNull.Value)
            {
                this.idCuentaPorCobrar = (int)datosEntidad["idCuentaPorCobrar"];
            }

            if (datosEntidad["idFactura"] != DBNull.Value)
            {
                this.idFactura = (int)datosEntidad["idFactura"];
            }

            if (datosEntidad["idCliente"] != DBNull.Value)
            {
                // This writes the field directly, like the other loads, so no event is raised.
                idCliente = (int)datosEntidad["idCliente"];
            }

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
            {
                this.fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];
            }

            if (datosEntidad["montoInicial"] != DBNull.Value)
            {
                this.montoInicial = (decimal)datosEntidad["montoInicial"];
            }

            if (datosEntidad["saldo"] != DBNull.Value)
            {
                this.saldo = (decimal)datosEntidad["saldo"];
            }

            // Only the name is loaded into the empty Cliente; it becomes null on DBNull.
            if(datosEntidad.Table.Columns.Contains("nombreCliente"))
                cliente.Nombre = datosEntidad["nombreCliente"] != DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("numeroFactura"))
                factura.NumeroComprobanteElectronico = datosEntidad["numeroFactura"] != DBNull.Value ? datosEntidad["numeroFactura"].ToString() : null;

            if (datosEntidad.Table.Columns.Contains("Estado"))
            {
                // DBNull.ToString() returns an empty string, so a DBNull status becomes "" here,
                // while other text fields use null. When the column is absent, estado stays null.
                this.estado = datosEntidad["Estado"]?.ToString() ?? "";
            }

            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                // DBNull falls back to "01"; when the column is absent, Factura.Moneda is left
                // untouched.
                factura.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
            }

            if(datosEntidad.Table.Columns.Contains("DiasVencimiento"))
            {
                if (datosEntidad["DiasVencimiento"] != DBNull.Value)
                {
                    // An unboxing cast, so the column must hold an int.
                    factura.DiasVencimiento = (int)datosEntidad["DiasVencimiento"];

                    // Obtener facturas vencidas
                    if(factura.DiasVencimiento > 1000)
                    {
                        // Any term above 1000 days is replaced by 1000 before the due check.
                        // Example: a stored 1500 counts as 1000 days.
                        factura.DiasVencimiento = 1000;
                    }

                    // With no registration date the due check is skipped and Vencida stays false.
                    if (fechaRegistro != null)
                    {
                        // The comparison is strict and uses local time. For a record registered 40
                        // days ago with a 30-day term, the due moment lies 10 days in the past, so
                        // Vencida becomes true; with a 45-day term it lies 5 days ahead and
                        // Vencida stays false. The 1000-day cap also keeps AddDays below
                        // DateTime.MaxValue, which would otherwise throw.
                        if (((DateTime)fechaRegistro).AddDays((double)factura.DiasVencimiento) < DateTime.Now)
                        {
                            vencida = true;
                        }
                    }
                }
            }

            if (datosEntidad.Table.Columns.Contains("IdClienteAsociacion"))
            {
                if (datosEntidad["IdClienteAsociacion"] != DBNull.Value)
                {
                    // Optional column, so accounts without an association keep a null
                    // IdClienteAsociacion.
                    this.idClienteAsociacion = (int)datosEntidad["IdClienteAsociacion"];
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(string propertyName)
        {
            // Handlers receive this instance and the property name; with no subscribers the
            // setters only store the value.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
