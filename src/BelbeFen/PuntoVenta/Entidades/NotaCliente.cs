/*
 * Holds one customer note record for the point-of-sale layer: its identifiers, electronic voucher
 * data, totals, states and reference information. It can be built empty or filled from a DataRow.
 * Both constructors create a placeholder Factura, a placeholder Cliente and two empty item lists,
 * so these start non-null. The DataRow constructor reads a fixed set of columns directly and reads
 * the extra joined columns only when the table contains them. Most scalar setters raise
 * PropertyChanged only when the new value differs from the stored one; the lists, Caja, Tarifa and
 * IdEmisorCE change without any notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;

namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Binding code can subscribe to PropertyChanged, but only for the properties whose setters
    /// call OnNotifyPropertyChanged. Changes to the item lists or to Caja are never reported, and
    /// neither are changes made inside a nested Factura or Cliente.
    /// </summary>
    public class NotaCliente : INotifyPropertyChanged
    {
        /// <summary>
        /// Every scalar backing field is nullable, so a column that holds DBNull leaves its field
        /// null instead of a default such as 0, false or DateTime.MinValue.
        /// </summary>
        private int? idNotaCliente;
        private int? idFactura;
        private int? idCliente;
        private int? idCaja;
        private int? numero;
        private string tipoComprobanteElectronico;
        private string numeroComprobanteElectronico;
        private string clave;
        private DateTime? fechaRegistro;
        private string modoPago;
        private decimal? subTotal;
        private decimal? descuentoPorcentaje;
        private decimal? descuentoMonto;
        private decimal? totalImpuestos;
        private decimal? total;
        private decimal? vuelto;
        private string estado;
        private string estadoHacienda;
        /// <summary>
        /// The DataRow constructor fills this flag with an unboxing (bool) cast, so the source
        /// column must hold a boolean value.
        /// </summary>
        private bool? pedienteEnviarHacienda;
        private string observaciones;
        private string informacionReferenciaTipoDocumento;
        private string informacionReferenciaNumero;
        private DateTime? informacionReferenciaFechaEmision;
        private string informacionReferenciaCodigo;
        private string informacionReferenciaRazon;
        
        /// <summary>
        /// Unlike the fields above, this value and the next three are read only when the row's
        /// table has the matching column; otherwise they stay null.
        /// </summary>
        private decimal? totalImpuestosNeto;
        private decimal? exoneracionMonto;
        private string referenciaDeLaNota;

        /// <summary>
        /// Both lists start empty in each constructor, and their setters replace the instance
        /// without notifying. Adding to or removing from a list is therefore invisible to
        /// PropertyChanged subscribers.
        /// </summary>
        private List<FacturaItem> listaItemParaNotaCliente;
        private List<NotaClienteItem> listaNotaClienteItem;

        // auxiliares
        private decimal? tipoCambioCompra;
        /// <summary>
        /// This field is separate from Factura.Moneda. The DataRow constructor leaves it null when
        /// the column is DBNull, while Factura.Moneda falls back to "01" in that case.
        /// </summary>
        private string moneda;
        private string codigoActividad;

        public decimal? TotalImpuestosNeto
        {
            get { return totalImpuestosNeto; }
            set
            {
                // Lifted == on decimal? treats null == null as true and null == 0 as false.
                // Assigning null twice raises nothing, but changing from null to 0 raises
                // PropertyChanged.
                if (value == totalImpuestosNeto) return;
                totalImpuestosNeto = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? ExoneracionMonto
        {
            get { return exoneracionMonto; }
            set
            {
                if (value == exoneracionMonto) return;
                exoneracionMonto = value;
                OnNotifyPropertyChanged();
            }
        }

        // aux
        private string tarifa;

        /// <summary>
        /// Plain storage with no change notification. Neither constructor sets it.
        /// </summary>
        public string Tarifa
        {
            get => tarifa;
            set => tarifa = value;
        }

        // Contexto
        private Caja caja;
        /// <summary>
        /// Placeholder instances from the constructors are kept until replaced through the Factura
        /// and Cliente setters. The DataRow constructor writes joined invoice and client columns
        /// into these placeholders.
        /// </summary>
        private Factura factura;
        private Cliente cliente;

        /// <summary>
        /// Código de actividad económica para facturación electrónica
        /// </summary>
        public string CodigoActividad
        {
            get { return codigoActividad; }
            set
            {
                if (value == codigoActividad) return;
                codigoActividad = value;
                OnNotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Tipo de cambio de compra para facturación electrónica
        /// </summary>
        public decimal? TipoCambioCompra
        {
            get { return tipoCambioCompra; }
            set
            {
                if (value == tipoCambioCompra) return;
                tipoCambioCompra = value;
                OnNotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Moneda para facturación electrónica
        /// </summary>
        public string Moneda
        {
            get { return moneda; }
            set
            {
                if (value == moneda) return;
                moneda = value;
                OnNotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Referencia de la nota
        /// </summary>
        public string ReferenciaDeLaNota
        {
            get { return referenciaDeLaNota; }
            set
            {
                if (value == referenciaDeLaNota) return;
                referenciaDeLaNota = value;
                OnNotifyPropertyChanged();
            }
        }

        public Cliente Cliente
        {
            get { return cliente; }
            set
            {
                // The comparison is by reference, so assigning a different Cliente with identical
                // content still raises PropertyChanged. Re-assigning the same instance does not.
                if (ReferenceEquals(value, cliente)) return;
                cliente = value;
                OnNotifyPropertyChanged();
            }
        }

        public Factura Factura
        {
            get { return factura; }
            set
            {
                if (ReferenceEquals(value, factura)) return;
                factura = value;
                OnNotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Auto-property without notification. The DataRow constructor never sets it, so it stays
        /// null until a caller assigns it.
        /// </summary>
        public int? IdEmisorCE { get; set; }

        public int? IdNotaCliente
        {
            get { return idNotaCliente; }
            set
            {
                // Same guard-then-notify pattern as every notifying setter: store, then raise with
                // the caller's property name.
                if (value == idNotaCliente) return;
                idNotaCliente = value;
                OnNotifyPropertyChanged();
            }
        }

        public int? IdFactura
        {
            get { return idFactura; }
            set
            {
                if (value == idFactura) return;
                idFactura = value;
                OnNotifyPropertyChanged();
            }
        }

        public int? IdCliente
        {
            get { return idCliente; }
            set
            {
                if (value == idCliente) return;
                idCliente = value;
                OnNotifyPropertyChanged();
            }
        }

        public int? IdCaja
        {
            get { return idCaja; }
            set
            {
                if (value == idCaja) return;
                idCaja = value;
                OnNotifyPropertyChanged();
            }
        }

        public int? Numero
        {
            get { return numero; }
            set
            {
                if (value == numero) return;
                numero = value;
                OnNotifyPropertyChanged();
            }
        }

        public string TipoComprobanteElectronico
        {
            get { return tipoComprobanteElectronico; }
            set
            {
                // String == compares content ordinally, so null and "" count as different values
                // and switching between them raises PropertyChanged.
                if (value == tipoComprobanteElectronico) return;
                tipoComprobanteElectronico = value;
                OnNotifyPropertyChanged();
            }
        }

        public string NumeroComprobanteElectronico
        {
            get { return numeroComprobanteElectronico; }
            set
            {
                if (value == numeroComprobanteElectronico) return;
                numeroComprobanteElectronico = value;
                OnNotifyPropertyChanged();
            }
        }

        public string Clave
        {
            get { return clave; }
            set
            {
                if (value == clave) return;
                clave = value;
                OnNotifyPropertyChanged();
            }
        }

        public DateTime? FechaRegistro
        {
            get { return fechaRegistro; }
            set
            {
                if (value == fechaRegistro) return;
                fechaRegistro = value;
                OnNotifyPropertyChanged();
            }
        }

        public string ModoPago
        {
            get { return modoPago; }
            set
            {
                if (value == modoPago) return;
                modoPago = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? SubTotal
        {
            get { return subTotal; }
            set
            {
                if (value == subTotal) return;
                subTotal = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? DescuentoPorcentaje
        {
            get { return descuentoPorcentaje; }
            set
            {
                if (value == descuentoPorcentaje) return;
                descuentoPorcentaje = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? DescuentoMonto
        {
            get { return descuentoMonto; }
            set
            {
                if (value == descuentoMonto) return;
                descuentoMonto = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? TotalImpuestos
        {
            get { return totalImpuestos; }
            set
            {
                if (value == totalImpuestos) return;
                totalImpuestos = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? Total
        {
            get { return total; }
            set
            {
                if (value == total) return;
                total = value;
                OnNotifyPropertyChanged();
            }
        }

        public decimal? Vuelto
        {
            get { return vuelto; }
            set
            {
                if (value == vuelto) return;
                vuelto = value;
                OnNotifyPropertyChanged();
            }
        }

        public string Estado
        {
            get { return estado; }
            set
            {
                if (value == estado) return;
                estado = value;
                OnNotifyPropertyChanged();
            }
        }

        public string EstadoHacienda
        {
            get { return estadoHacienda; }
            set
            {
                if (value == estadoHacienda) return;
                estadoHacienda = value;
                OnNotifyPropertyChanged();
            }
        }

        public bool? PedienteEnviarHacienda
        {
            get { return pedienteEnviarHacienda; }
            set
            {
                if (value == pedienteEnviarHacienda) return;
                pedienteEnviarHacienda = value;
                OnNotifyPropertyChanged();
            }
        }

        public string Observaciones
        {
            get { return observaciones; }
            set
            {
                if (value == observaciones) return;
                observaciones = value;
                OnNotifyPropertyChanged();
            }
        }

        public string InformacionReferenciaTipoDocumento
        {
            get { return informacionReferenciaTipoDocumento; }
            set
            {
                if (value == informacionReferenciaTipoDocumento) return;
                informacionReferenciaTipoDocumento = value;
                OnNotifyPropertyChanged();
            }
        }

        public string InformacionReferenciaNumero
        {
            get { return informacionReferenciaNumero; }
            set
            {
                if (value == informacionReferenciaNumero) return;
                informacionReferenciaNumero = value;
                OnNotifyPropertyChanged();
            }
        }

        public DateTime? InformacionReferenciaFechaEmision
        {
            get { return informacionReferenciaFechaEmision; }
            set
            {
                if (value == informacionReferenciaFechaEmision) return;
                informacionReferenciaFechaEmision = value;
                OnNotifyPropertyChanged();
            }
        }

        public string InformacionReferenciaCodigo
        {
            get { return informacionReferenciaCodigo; }
            set
            {
                if (value == informacionReferenciaCodigo) return;
                informacionReferenciaCodigo = value;
                OnNotifyPropertyChanged();
            }
        }

        public string InformacionReferenciaRazon
        {
            get { return informacionReferenciaRazon; }
            set
            {
                if (value == informacionReferenciaRazon) return;
                informacionReferenciaRazon = value;
                OnNotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the list does not raise PropertyChanged, and a null assignment is accepted as
        /// is.
        /// </summary>
        public List<FacturaItem> ListaItemParaNotaCliente
        {
            get { return listaItemParaNotaCliente; }
            set { listaItemParaNotaCliente = value; }
        }

        public List<NotaClienteItem> ListaNotaClienteItem
        {
            get { return listaNotaClienteItem; }
            set { listaNotaClienteItem = value; }
        }

        /// <summary>
        /// Neither constructor assigns this field, so Caja is null until set. It is independent of
        /// IdCaja, which only holds the key.
        /// </summary>
        public Caja Caja
        {
            get { return caja; }
            set { caja = value; }
        }

        /// <summary>
        /// Starts with empty collections and blank Factura and Cliente objects, and leaves every
        /// nullable field null.
        /// </summary>
        public NotaCliente()
        {
            factura = new Factura();
            cliente = new Cliente();
            listaItemParaNotaCliente = new List<FacturaItem>();
            listaNotaClienteItem = new List<NotaClienteItem>();
        }

        /// <summary>
        /// Columns named without a Columns.Contains check must exist in the row's table, or the
        /// indexer throws. Each typed cast is an unboxing cast, so a column that holds, for
        /// example, a long instead of an int throws InvalidCastException. Fields are written
        /// directly and no one can be subscribed yet, so no change events reach listeners during
        /// construction.
        /// </summary>
        public NotaCliente(DataRow datosEntidad)
        {
            factura = new Factura();
            cliente = new Cliente();
            listaItemParaNotaCliente = new List<FacturaItem>();
            listaNotaClienteItem = new List<NotaClienteItem>();

            // Each nullable numeric is filled only when the value is not DBNull; otherwise it
            // keeps its null default.
            if (datosEntidad["idNotaCliente"] != DBNull.Value)
            {
                idNotaCliente = (int)datosEntidad["idNotaCliente"];
            }

            if (datosEntidad["idFactura"] != DBNull.Value)
            {
                idFactura = (int)datosEntidad["idFactura"];
            }

            if (datosEntidad["idCliente"] != DBNull.Value)
            {
                idCliente = (int)datosEntidad["idCliente"];
            }

            if (datosEntidad["idCaja"] != DBNull.Value)
            {
                idCaja = (int)datosEntidad["idCaja"];
            }

            if (datosEntidad["numero"] != DBNull.Value)
            {
                numero = (int)datosEntidad["numero"];
            }

            // Text columns are converted with ToString when present and mapped to null for DBNull.
            // An empty string in the database stays "" rather than becoming null.
            tipoComprobanteElectronico = datosEntidad["tipoComprobanteElectronico"] != DBNull.Value
                ? datosEntidad["tipoComprobanteElectronico"].ToString()
                : null;

            numeroComprobanteElectronico = datosEntidad["numeroComprobanteElectronico"] != DBNull.Value
                ? datosEntidad["numeroComprobanteElectronico"].ToString()
                : null;

            clave = datosEntidad["clave"] != DBNull.Value ? datosEntidad["clave"].ToString() : null;

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
            {
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];
            }

            modoPago = datosEntidad["modoPago"] != DBNull.Value ? datosEntidad["modoPago"].ToString() : null;

            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                subTotal = (decimal)datosEntidad["subTotal"];
            }

            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }

            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                descuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }

            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                totalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }

            if (datosEntidad["total"] != DBNull.Value)
            {
                total = (decimal)datosEntidad["total"];
            }

            if (datosEntidad["vuelto"] != DBNull.Value)
            {
                vuelto = (decimal)datosEntidad["vuelto"];
            }

            estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;

            estadoHacienda = datosEntidad["estadoHacienda"] != DBNull.Value
                ? datosEntidad["estadoHacienda"].ToString()
                : null;

            if (datosEntidad["pedienteEnviarHacienda"] != DBNull.Value)
            {
                pedienteEnviarHacienda = (bool)datosEntidad["pedienteEnviarHacienda"];
            }

            observaciones = datosEntidad["observaciones"] != DBNull.Value
                ? datosEntidad["observaciones"].ToString()
                : null;

            informacionReferenciaTipoDocumento = datosEntidad["informacionReferenciaTipoDocumento"] != DBNull.Value
                ? datosEntidad["informacionReferenciaTipoDocumento"].ToString()
                : null;

            informacionReferenciaNumero = datosEntidad["informacionReferenciaNumero"] != DBNull.Value
                ? datosEntidad["informacionReferenciaNumero"].ToString()
                : null;

            // The second test skips a value whose text form is empty. Any value that passes is
            // still unboxed as DateTime, so the column must actually contain a DateTime.
            if (datosEntidad["informacionReferenciaFechaEmision"] != DBNull.Value &&
                !string.IsNullOrEmpty(datosEntidad["informacionReferenciaFechaEmision"]?.ToString()))
            {
                informacionReferenciaFechaEmision = (DateTime)datosEntidad["informacionReferenciaFechaEmision"];
            }

            informacionReferenciaCodigo = datosEntidad["informacionReferenciaCodigo"] != DBNull.Value
                ? datosEntidad["informacionReferenciaCodigo"].ToString()
                : null;

            informacionReferenciaRazon = datosEntidad["informacionReferenciaRazon"] != DBNull.Value
                ? datosEntidad["informacionReferenciaRazon"].ToString()
                : null;

            // customs...
            if (datosEntidad.Table.Columns.Contains("NumeroFactura") && datosEntidad["NumeroFactura"] != DBNull.Value)
            {
                // The optional joined columns below fill the placeholder Factura and Cliente
                // created at the top of this constructor. Each one is read only when the result
                // set includes it.
                this.Factura.Numero = (int)datosEntidad["NumeroFactura"];
            }

            if (datosEntidad.Table.Columns.Contains("NumeroComprobanteElectronicoFactura") &&
                datosEntidad["NumeroComprobanteElectronicoFactura"] != DBNull.Value)
            {
                // The DBNull test already passed, so the "?? """ fallback only matters if the
                // indexer returns null.
                this.Factura.NumeroComprobanteElectronico = datosEntidad["NumeroComprobanteElectronicoFactura"]?.ToString() ?? "";
            }

            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                // When the column is present but DBNull, or absent altogether, the invoice's
                // currency becomes "01". As a result, Factura.Moneda is never left null by this
                // constructor.
                this.Factura.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
            }
            else
            {
                this.Factura.Moneda = "01";
            }

            if (datosEntidad.Table.Columns.Contains("NombreCliente"))
            {
                // This mapping has no DBNull test. DBNull.ToString() returns an empty string, so a
                // missing name becomes "" instead of null.
                this.Cliente.Nombre = datosEntidad["NombreCliente"].ToString();
            }

            if (datosEntidad.Table.Columns.Contains("TotalFactura") && datosEntidad["TotalFactura"] != DBNull.Value)
            {
                this.Factura.Total = (decimal)datosEntidad["TotalFactura"];
            }

            // Builds the note's display reference from the invoice's electronic number as it
            // stands after the mapping above. For example, a NumeroComprobanteElectronicoFactura
            // of "123" gives "Fact: 123". If that column is absent or DBNull, the result depends
            // on what the Factura constructor put in the field.
            if (this.Factura.NumeroComprobanteElectronico != null)
            {
                referenciaDeLaNota = "Fact: " + this.Factura.NumeroComprobanteElectronico;
            }

            // Totales del Impuesto
            if (datosEntidad.Table.Columns.Contains("totalImpuestosNeto") &&
                datosEntidad["totalImpuestosNeto"] != DBNull.Value)
            {
                // Each column from here on is optional. A missing column and a DBNull value both
                // leave the field null.
                totalImpuestosNeto = (decimal)datosEntidad["totalImpuestosNeto"];
            }

            // Exoneracion Monto
            if (datosEntidad.Table.Columns.Contains("ExoneracionMonto") &&
                datosEntidad["ExoneracionMonto"] != DBNull.Value)
            {
                // This is the only assignment in the constructor that goes through a property
                // instead of the field. It still raises PropertyChanged, but no handler can be
                // attached yet.
                ExoneracionMonto = (decimal)datosEntidad["ExoneracionMonto"];
            }

            // tipoCambioCompra
            if (datosEntidad.Table.Columns.Contains("tipoCambioCompra") &&
                datosEntidad["tipoCambioCompra"] != DBNull.Value)
            {
                tipoCambioCompra = (decimal)datosEntidad["tipoCambioCompra"];
            }

            // codigoActividad
            if (datosEntidad.Table.Columns.Contains("CodigoActividad"))
            {
                // Left null both when the column is missing and when it holds DBNull.
                codigoActividad = datosEntidad["CodigoActividad"] != DBNull.Value
                    ? datosEntidad["CodigoActividad"].ToString()
                    : null;
            }

            // Moneda
            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                // The same Moneda column is read a second time, here without the "01" fallback.
                // For a DBNull value, Moneda is null while Factura.Moneda is "01".
                moneda = datosEntidad["Moneda"] != DBNull.Value
                    ? datosEntidad["Moneda"].ToString()
                    : null;
            }
        }

        #region eventos

        /// <summary>
        /// Raised by OnNotifyPropertyChanged with the name of the setter that changed a value. It
        /// stays null until a handler is attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters pass no argument. The
        /// null check avoids a NullReferenceException when no handler is attached.
        /// </summary>
        private void OnNotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
