/*
 * Cobro and CobroCuentaPorCobrar are bindable data holders for a collection payment and for each
 * receivable line it settles. Each can be built empty, or filled from a DataRow whose columns are
 * copied into the backing fields. In those rows, a DBNull value becomes null and an absent
 * optional column is skipped. Most setters raise PropertyChanged only when the new value differs,
 * so data binding can follow edits. A Cobro holds its payment-method and receivable lines in two
 * public lists that both constructors create empty and callers then fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// One payment record. Scalar ids and amounts are nullable so a value never read from the
    /// database stays null rather than zero; the related Usuario, Cliente and Caja objects are
    /// never null after construction because both constructors create them.
    /// </summary>
    public class Cobro : INotifyPropertyChanged
    {
        private int? idCobro;
        private string login;
        private int? idCliente;
        private int? idCaja;
        private DateTime? fechaRegistro;
        private decimal? monto;
        private decimal? vuelto;
        private string estado;
        /// <summary>
        /// Exposed as public fields rather than properties, so replacing or filling these lists
        /// raises no PropertyChanged; both constructors create them empty and neither fills them
        /// from the DataRow.
        /// </summary>
        public List<CobroMedioPago> listaCobroMedioPago;
        public List<CobroCuentaPorCobrar> listaCobroCuentaPorCobrar;
        private Usuario usuario;
        private Cliente cliente;
        private Caja caja;
        /// <summary>
        /// Backing field for SaldoTotal; neither constructor assigns it, so it stays null until a
        /// caller sets it.
        /// </summary>
        private decimal? saldoTotal;

        public Usuario Usuario
        {
            get { return usuario; }
            set
            {
                // Early return keeps bindings quiet when the same reference, or an instance equal
                // under ==, is assigned again; a different object always notifies.
                if (value == this.usuario) return;
                this.usuario = value;
                OnNotifyPropertyChanged("Usuario");
            }
        }

        public Cliente Cliente
        {
            get { return cliente; }
            set
            {
                if (value == this.cliente) return;
                this.cliente = value;
                OnNotifyPropertyChanged("Cliente");
            }
        }

        public Caja Caja
        {
            get { return caja; }
            set
            {
                if (value == this.caja) return;
                this.caja = value;
                OnNotifyPropertyChanged("Caja");
            }
        }

        /// <summary>
        /// Nullable comparison is lifted: assigning null over null returns early, but assigning 0
        /// over null counts as a change and raises IdCobro.
        /// </summary>
        public int? IdCobro
        {
            get
            {
                return this.idCobro;
            }
            set
            {
                if (value == this.idCobro) return;
                this.idCobro = value;
                OnNotifyPropertyChanged("IdCobro");
            }
        }

        public string Login
        {
            get
            {
                return this.login;
            }
            set
            {
                // String == compares contents, so assigning an equal but distinct string raises no
                // event.
                if (value == this.login) return;
                this.login = value;
                OnNotifyPropertyChanged("Login");
            }
        }

        public int? IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if (value == this.idCliente) return;
                this.idCliente = value;
                OnNotifyPropertyChanged("IdCliente");
            }
        }

        public int? IdCaja
        {
            get
            {
                return this.idCaja;
            }
            set
            {
                if (value == this.idCaja) return;
                this.idCaja = value;
                OnNotifyPropertyChanged("IdCaja");
            }
        }

        public DateTime? FechaRegistro
        {
            get
            {
                return this.fechaRegistro;
            }
            set
            {
                if (value == this.fechaRegistro) return;
                this.fechaRegistro = value;
                OnNotifyPropertyChanged("FechaRegistro");
            }
        }

        public decimal? Monto
        {
            get
            {
                return this.monto;
            }
            set
            {
                if (value == this.monto) return;
                this.monto = value;
                OnNotifyPropertyChanged("Monto");
            }
        }

        public decimal? Vuelto
        {
            get
            {
                return this.vuelto;
            }
            set
            {
                if (value == this.vuelto) return;
                this.vuelto = value;
                OnNotifyPropertyChanged("Vuelto");
            }
        }

        public string Estado
        {
            get
            {
                return this.estado;
            }
            set
            {
                if (value == this.estado) return;
                this.estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }

        /// <summary>
        /// Unlike the other scalar properties, this setter raises no PropertyChanged, so a bound
        /// view does not refresh when only SaldoTotal changes.
        /// </summary>
        public decimal? SaldoTotal { get => saldoTotal; set => saldoTotal = value; }

        /// <summary>
        /// Creating the lists and the three related objects here lets callers add lines or set
        /// nested properties such as Cliente.Nombre without null checks.
        /// </summary>
        public Cobro()
        {
            this.listaCobroMedioPago = new List<CobroMedioPago>();
            this.listaCobroCuentaPorCobrar = new List<CobroCuentaPorCobrar>();
            this.cliente = new Entidades.Cliente();
            this.usuario = new Entidades.Usuario();
            this.caja = new Entidades.Caja();
        }

        /// <summary>
        /// Expects the row to contain idCobro, login, idCliente, idCaja, fechaRegistro, monto,
        /// vuelto and estado; reading a column the table lacks throws, so every query feeding this
        /// constructor must select all of them. Fields are written directly, so no PropertyChanged
        /// is raised while loading.
        /// </summary>
        public Cobro(DataRow datosEntidad)
        {
            this.listaCobroMedioPago = new List<CobroMedioPago>();
            this.listaCobroCuentaPorCobrar = new List<CobroCuentaPorCobrar>();
            this.cliente = new Entidades.Cliente();
            this.usuario = new Entidades.Usuario();
            this.caja = new Entidades.Caja();
            // Each DBNull check comes before the cast, so a null database value leaves the
            // nullable field null instead of failing the unboxing cast.
            if (datosEntidad["idCobro"] != System.DBNull.Value)
            {
                // This is an unboxing cast, so the column must hold exactly an int; a boxed long
                // or short from the provider would throw InvalidCastException, and monto and
                // vuelto likewise need decimal.
                this.idCobro = ((int)(datosEntidad["idCobro"]));
            }
            // Text columns map DBNull to null rather than to an empty string, so callers must
            // null-check Login and Estado.
            this.login = datosEntidad["login"] != System.DBNull.Value ? datosEntidad["login"].ToString() : null;
            if (datosEntidad["idCliente"] != System.DBNull.Value)
            {
                this.idCliente = ((int)(datosEntidad["idCliente"]));
            }
            if (datosEntidad["idCaja"] != System.DBNull.Value)
            {
                this.idCaja = ((int)(datosEntidad["idCaja"]));
            }
            if (datosEntidad["fechaRegistro"] != System.DBNull.Value)
            {
                this.fechaRegistro = ((System.DateTime)(datosEntidad["fechaRegistro"]));
            }
            if (datosEntidad["monto"] != System.DBNull.Value)
            {
                this.monto = ((decimal)(datosEntidad["monto"]));
            }
            if (datosEntidad["vuelto"] != System.DBNull.Value)
            {
                this.vuelto = ((decimal)(datosEntidad["vuelto"]));
            }
            this.estado = datosEntidad["estado"] != System.DBNull.Value ? datosEntidad["estado"].ToString() : null;
            // nombreCliente is the only optional column, checked with Columns.Contains first so
            // rows without it still load; when present it fills only the Nombre of the Cliente
            // created above, and IdCliente stays in its own field.
            if (datosEntidad.Table.Columns.Contains("nombreCliente")) this.cliente.Nombre = datosEntidad["nombreCliente"] != System.DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check avoids a NullReferenceException when nothing has subscribed; the handler
        /// field is read twice, so a handler removed on another thread between the check and the
        /// call could still fail.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// One receivable settled by a payment: the balance before, the amount collected, any interest
    /// and the balance after, plus the invoice it belongs to. The amounts are only stored; nothing
    /// here computes SaldoFinal from the others.
    /// </summary>
    public class CobroCuentaPorCobrar : INotifyPropertyChanged
    {
        private int? idCobroCuentaPorCobrar;
        private int? idCobro;
        private int? idCuentaPorCobrar;
        private decimal? saldoInicial;
        private decimal? montoCobrado;
        private decimal? interes;
        private decimal? saldoFinal;
        private Factura factura;
        /// <summary>
        /// Plain bool, not nullable, and not read by the DataRow constructor, so it is false until
        /// a caller sets it.
        /// </summary>
        private bool vencida;

        public Factura Factura
        {
            get { return factura; }
            set
            {
                if (value == this.factura) return;
                this.factura = value;
                OnNotifyPropertyChanged("Factura");
            }
        }

        public bool Vencida
        {
            get { return vencida; }
            set
            {
                if (value == this.vencida) return;
                this.vencida = value;
                OnNotifyPropertyChanged("Vencida");
            }
        }

        public int? IdCobroCuentaPorCobrar
        {
            get
            {
                return this.idCobroCuentaPorCobrar;
            }
            set
            {
                if (value == this.idCobroCuentaPorCobrar) return;
                this.idCobroCuentaPorCobrar = value;
                OnNotifyPropertyChanged("IdCobroCuentaPorCobrar");
            }
        }

        public int? IdCobro
        {
            get
            {
                return this.idCobro;
            }
            set
            {
                if (value == this.idCobro) return;
                this.idCobro = value;
                OnNotifyPropertyChanged("IdCobro");
            }
        }

        public int? IdCuentaPorCobrar
        {
            get
            {
                return this.idCuentaPorCobrar;
            }
            set
            {
                if (value == this.idCuentaPorCobrar) return;
                this.idCuentaPorCobrar = value;
                OnNotifyPropertyChanged("IdCuentaPorCobrar");
            }
        }

        public decimal? SaldoInicial
        {
            get
            {
                return this.saldoInicial;
            }
            set
            {
                if (value == this.saldoInicial) return;
                this.saldoInicial = value;
                OnNotifyPropertyChanged("SaldoInicial");
            }
        }

        public decimal? MontoCobrado
        {
            get
            {
                return this.montoCobrado;
            }
            set
            {
                if (value == this.montoCobrado) return;
                this.montoCobrado = value;
                OnNotifyPropertyChanged("MontoCobrado");
            }
        }

        public decimal? Interes
        {
            get
            {
                return this.interes;
            }
            set
            {
                if (value == this.interes) return;
                this.interes = value;
                OnNotifyPropertyChanged("Interes");
            }
        }

        public decimal? SaldoFinal
        {
            get
            {
                return this.saldoFinal;
            }
            set
            {
                if (value == this.saldoFinal) return;
                this.saldoFinal = value;
                OnNotifyPropertyChanged("SaldoFinal");
            }
        }

        /// <summary>
        /// The Factura is created up front so the DataRow constructor and callers can set its
        /// fields without a null check.
        /// </summary>
        public CobroCuentaPorCobrar()
        {
            this.factura = new Factura();
        }

        /// <summary>
        /// Columns from idCobroCuentaPorCobrar through saldoFinal are required and read
        /// unconditionally; the invoice columns after them are optional and tested with
        /// Columns.Contains.
        /// </summary>
        public CobroCuentaPorCobrar(DataRow datosEntidad)
        {
            this.factura = new Factura();
            if (datosEntidad["idCobroCuentaPorCobrar"] != System.DBNull.Value)
            {
                this.idCobroCuentaPorCobrar = ((int)(datosEntidad["idCobroCuentaPorCobrar"]));
            }
            if (datosEntidad["idCobro"] != System.DBNull.Value)
            {
                this.idCobro = ((int)(datosEntidad["idCobro"]));
            }
            if (datosEntidad["idCuentaPorCobrar"] != System.DBNull.Value)
            {
                this.idCuentaPorCobrar = ((int)(datosEntidad["idCuentaPorCobrar"]));
            }
            if (datosEntidad["saldoInicial"] != System.DBNull.Value)
            {
                this.saldoInicial = ((decimal)(datosEntidad["saldoInicial"]));
            }
            if (datosEntidad["montoCobrado"] != System.DBNull.Value)
            {
                this.montoCobrado = ((decimal)(datosEntidad["montoCobrado"]));
            }
            if (datosEntidad["interes"] != System.DBNull.Value)
            {
                this.interes = ((decimal)(datosEntidad["interes"]));
            }
            if (datosEntidad["saldoFinal"] != System.DBNull.Value)
            {
                this.saldoFinal = ((decimal)(datosEntidad["saldoFinal"]));
            }

            // IdFactura needs both tests: the column may be absent, and a DBNull value cannot be
            // unboxed to int; either case leaves the Factura's id unchanged.
            if (datosEntidad.Table.Columns.Contains("IdFactura") && datosEntidad["IdFactura"] != System.DBNull.Value)
                this.factura.IdFactura = ((int)(datosEntidad["IdFactura"]));

            // numeroFactura is copied into the invoice's NumeroComprobanteElectronico, with DBNull
            // becoming null.
            if (datosEntidad.Table.Columns.Contains("numeroFactura")) this.factura.NumeroComprobanteElectronico = datosEntidad["numeroFactura"] != System.DBNull.Value ? datosEntidad["numeroFactura"].ToString() : null;

            // When the Moneda column exists but is DBNull, the invoice gets the literal "01"
            // rather than null; when the column is absent, Moneda is left as the new Factura has
            // it.
            if (datosEntidad.Table.Columns.Contains("Moneda")) factura.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01"; 
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
