/*
 * Represents one line of a confirmed electronic receipt: quantity, prices, discounts, taxes,
 * exoneration data and item codes. An instance is built either empty, with its nine core amounts
 * set to 0, or from a DataRow whose columns are copied into the backing fields, with DBNull values
 * skipped. The properties from NumeroLinea through Total raise PropertyChanged through
 * OnNotifyPropertyChanged, and only when the new value differs from the stored one. The properties
 * from Observaciones on, and the two public fields, store values silently. Constructors write
 * fields before anyone can subscribe, so building an instance raises no visible events.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class ConfirmacionComprobanteElectronicoDetalle : INotifyPropertyChanged
    {
        #region propiedades
                
        /// <summary>
        /// Backing field for IdConfirmacionComprobanteElectronico, declared apart from its
        /// property. It stays null when the source row holds DBNull.
        /// </summary>
        private int? idConfirmacionComprobanteElectronico;

        private int numeroLinea;
        /// <summary>
        /// The early return on an equal value keeps repeated assignments, such as a binding writing
        /// back what it read, from raising a second change event.
        /// </summary>
        public int NumeroLinea { get { return numeroLinea; } set { if (value == this.numeroLinea) { return; }   this.numeroLinea = value;  this.OnNotifyPropertyChanged("NumeroLinea"); }}

        /// <summary>
        /// Backing field for IdConfirmacionComprobanteElectronicoDetalle. Like the header id, it
        /// stays null when the row holds DBNull.
        /// </summary>
        private int? idConfirmacionComprobanteElectronicoDetalle;
        public int? IdConfirmacionComprobanteElectronico
        {
            get {  return idConfirmacionComprobanteElectronico;  }
            set
            {
                // Lifted int? comparison: null against null counts as equal and returns silently.
                // Null against 5 is unequal, so clearing an id does raise the event.
                if (value == this.idConfirmacionComprobanteElectronico) {  return;  }
                this.idConfirmacionComprobanteElectronico = value;
                OnNotifyPropertyChanged("IdConfirmacionComprobanteElectronico");
            }
        }
        public int? IdConfirmacionComprobanteElectronicoDetalle
        {
            get {   return idConfirmacionComprobanteElectronicoDetalle;   }
            set
            {
                if (value == this.idConfirmacionComprobanteElectronicoDetalle) {  return;  }
                this.idConfirmacionComprobanteElectronicoDetalle = value;
                OnNotifyPropertyChanged("IdConfirmacionComprobanteElectronicoDetalle");
            }
        }
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Setting 1.00m over a stored 1.0m
        /// returns early, so no event fires and the stored 1.0m keeps its original scale.
        /// </summary>
        private decimal? cantidad;
        public decimal? Cantidad
        {
            get {
                return cantidad;
            }
            set
            {
                if (value == this.cantidad)
                {
                    return;
                }
                this.cantidad = value;
                OnNotifyPropertyChanged("Cantidad");
            }
        }
        private string comentario;
        public string Comentario
        {
            get { return comentario; }         
            set
            {
                // String equality is by content, and null differs from "". Changing null to ""
                // therefore stores the empty string and raises a change event.
                if (value == this.comentario) { return;}
                this.comentario = value;
                OnNotifyPropertyChanged("Comentario");
            }
        }

        /// <summary>
        /// Public fields rather than properties: assigning them never raises PropertyChanged. The
        /// DataRow constructor fills TipoFacturaItem through ToString when its column exists.
        /// </summary>
        public string TipoFacturaItem;

        public string UnidadMedida;
        private decimal? impuestoPorcentaje;
        public decimal? ImpuestoPorcentaje
        {
            get {
                return impuestoPorcentaje;
            }
            set
            {
                if (value == this.impuestoPorcentaje)
                {
                    return;
                }
                this.impuestoPorcentaje = value;
                OnNotifyPropertyChanged("ImpuestoPorcentaje");
            }
        }
        private decimal? precioConImpuesto;
        public decimal? PrecioConImpuesto
        {
            get {
                return precioConImpuesto;
            }
            set
            {
                if (value == this.precioConImpuesto)
                {
                    return;
                }
                this.precioConImpuesto = value;
                OnNotifyPropertyChanged("PrecioConImpuesto");
            }
        }
        private decimal? precioSinImpuesto;
        public decimal? PrecioSinImpuesto
        {
            get {
                return precioSinImpuesto;
            }
            set
            {
                if (value == this.precioSinImpuesto)
                {
                    return;
                }
                this.precioSinImpuesto = value;
                OnNotifyPropertyChanged("PrecioSinImpuesto");
            }
        }
        private decimal? descuentoPorcentaje;
        public decimal? DescuentoPorcentaje
        {
            get {
                return descuentoPorcentaje;
            }
            set
            {
                if (value == this.descuentoPorcentaje)
                {
                    return;
                }
                this.descuentoPorcentaje = value;
                OnNotifyPropertyChanged("DescuentoPorcentaje");
            }
        }
        private decimal? descuentoMonto;
        public decimal? DescuentoMonto
        {
            get {
                return descuentoMonto;
            }
            set
            {
                if (value == this.descuentoMonto)
                {
                    return;
                }
                this.descuentoMonto = value;
                OnNotifyPropertyChanged("DescuentoMonto");
            }
        }
        private decimal? totalImpuestos;
        public decimal? TotalImpuestos
        {
            get {
                return totalImpuestos;
            }
            set
            {
                if (value == this.totalImpuestos)
                {
                    return;
                }
                this.totalImpuestos = value;
                OnNotifyPropertyChanged("TotalImpuestos");
            }
        }
        private decimal? subTotal;
        public decimal? SubTotal
        {
            get {
                return subTotal;
            }
            set
            {
                if (value == this.subTotal)
                {
                    return;
                }
                this.subTotal = value;
                OnNotifyPropertyChanged("SubTotal");
            }
        }
        private decimal? total;
        public decimal? Total
        {
            get {
                return total;
            }
            set
            {
                if (value == this.total)
                {
                    return;
                }
                this.total = value;
                OnNotifyPropertyChanged("Total");
            }
        }

        /// <summary>
        /// From here to the end of the region, setters assign directly, with no equality check and
        /// no notification. Listeners of PropertyChanged are not told when these values change.
        /// </summary>
        private string observaciones;
        public string Observaciones { get { return observaciones; } set { observaciones = value; } }
        private string tipoCodigo;
        public string TipoCodigo { get { return tipoCodigo; } set { tipoCodigo = value; } }
        private string codigo;
        public string Codigo { get { return codigo; } set { codigo = value; } }
        private string naturalezaDescuento;
        public string NaturalezaDescuento { get { return naturalezaDescuento; } set { naturalezaDescuento = value; } }
        private decimal? montoTotalLinea;
        public decimal? MontoTotalLinea { get { return montoTotalLinea; } set { montoTotalLinea = value; } }
        private string codigoImpuesto;
        public string CodigoImpuesto { get { return codigoImpuesto; } set { codigoImpuesto = value; } }
        private string codigoTarifa;
        public string CodigoTarifa { get { return codigoTarifa; } set { codigoTarifa = value; } }
                
        private string tipoExoneracion;
        public string TipoExoneracion { get { return tipoExoneracion; } set { tipoExoneracion = value; } }
        private string exoneracionNumero;
        public string ExoneracionNumero { get { return exoneracionNumero; } set { exoneracionNumero = value; } }
        private string exoneracionInstitucion;
        public string ExoneracionInstitucion { get { return exoneracionInstitucion; } set { exoneracionInstitucion = value; } }
        private decimal? exoneracionMonto;
        public decimal? ExoneracionMonto { get { return exoneracionMonto; } set { exoneracionMonto = value; } }
        private decimal? exoneracionPorcentaje;
        public decimal? ExoneracionPorcentaje { get { return exoneracionPorcentaje; } set { exoneracionPorcentaje = value; } }

        #endregion

        #region constructores
        /// <summary>
        /// The nine amounts that drive pricing and tax start at 0 instead of null. MontoTotalLinea,
        /// the exoneration amounts, the ids and all strings keep their default null.
        /// </summary>
        public ConfirmacionComprobanteElectronicoDetalle()
        {
            this.cantidad = 0;
            this.precioConImpuesto = 0;
            this.precioSinImpuesto = 0;
            this.descuentoPorcentaje = 0;
            this.descuentoMonto = 0;
            this.impuestoPorcentaje = 0;
            this.totalImpuestos = 0;
            this.subTotal = 0;
            this.total = 0;
        }

        /// <summary>
        /// The first eleven columns are read without a Contains check, so the row's table must
        /// define every one of them. Each value is unboxed with a direct cast, so the column type
        /// must match exactly: an int column cast to decimal, or a long cast to int, throws
        /// InvalidCastException. A DBNull value leaves the field null, which differs from the
        /// parameterless constructor's 0. For example, a row whose cantidad is DBNull yields
        /// Cantidad == null.
        /// </summary>
        public ConfirmacionComprobanteElectronicoDetalle(DataRow datosEntidad)
        {
            if (datosEntidad["idConfirmacionComprobanteElectronico"] != DBNull.Value)
            {
                this.idConfirmacionComprobanteElectronico = (int)datosEntidad["idConfirmacionComprobanteElectronico"];
            }
            if (datosEntidad["idConfirmacionComprobanteElectronicoDetalle"] != DBNull.Value)
            {
                this.idConfirmacionComprobanteElectronicoDetalle = (int)datosEntidad["idConfirmacionComprobanteElectronicoDetalle"];
            }
            if (datosEntidad["cantidad"] != DBNull.Value)
            {
                this.cantidad = (decimal)datosEntidad["cantidad"];
            }
            if (datosEntidad["precioConImpuesto"] != DBNull.Value)
            {
                this.precioConImpuesto = (decimal)datosEntidad["precioConImpuesto"];
            }
            if (datosEntidad["precioSinImpuesto"] != DBNull.Value)
            {
                this.precioSinImpuesto = (decimal)datosEntidad["precioSinImpuesto"];
            }
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                this.descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }
            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                this.descuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }
            if (datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            {
                this.impuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"];
            }
            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                this.totalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }
            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                this.subTotal = (decimal)datosEntidad["subTotal"];
            }
            if (datosEntidad["total"] != DBNull.Value)
            {
                this.total = (decimal)datosEntidad["total"];
            }
            // Comentario has no DBNull check. DBNull.Value.ToString() returns an empty string, so
            // a database null becomes "" here. The assignment goes through the setter, but
            // PropertyChanged has no subscribers yet, so nothing is raised.
            if (datosEntidad.Table.Columns.Contains("Comentario"))
            {
                this.Comentario = datosEntidad["Comentario"].ToString();
            }
            // TipoFacturaItem is converted with ToString as well, so a DBNull value also becomes
            // "" instead of null.
            if (datosEntidad.Table.Columns.Contains("TipoFacturaItem"))
            {
                this.TipoFacturaItem = datosEntidad["TipoFacturaItem"].ToString();
            }
            // From here on, columns are optional. Contains is tested first, and && short-circuits,
            // so the indexer is never touched for a column the table lacks. A missing or DBNull
            // column leaves the field at its default.
            if (datosEntidad.Table.Columns.Contains("NumeroLinea") && datosEntidad["NumeroLinea"] != DBNull.Value)
            {
                this.numeroLinea = (int)datosEntidad["NumeroLinea"];
            }
            if (datosEntidad.Table.Columns.Contains("TipoExoneracion") && datosEntidad["TipoExoneracion"] != DBNull.Value)
            {
                // The direct string cast requires the column to hold strings; any other stored
                // type throws InvalidCastException.
                this.TipoExoneracion = (string)datosEntidad["TipoExoneracion"];
            }
            // The column names here use mixed casing, such as exoneracionNumero and
            // ExoneracionInstitucion. They are looked up exactly as written.
            if (datosEntidad.Table.Columns.Contains("exoneracionNumero") && datosEntidad["exoneracionNumero"] != DBNull.Value)
            {
                this.exoneracionNumero = (string)datosEntidad["exoneracionNumero"];
            }
            if (datosEntidad.Table.Columns.Contains("ExoneracionInstitucion") && datosEntidad["ExoneracionInstitucion"] != DBNull.Value)
            {
                this.ExoneracionInstitucion = (string)datosEntidad["ExoneracionInstitucion"];
            }
            // The exoneration amounts must be stored as decimal in the row for the unboxing casts
            // to succeed.
            if (datosEntidad.Table.Columns.Contains("exoneracionMonto") && datosEntidad["exoneracionMonto"] != DBNull.Value)
            {
                this.exoneracionMonto = (decimal)datosEntidad["exoneracionMonto"];
            }
            if (datosEntidad.Table.Columns.Contains("exoneracionPorcentaje") && datosEntidad["exoneracionPorcentaje"] != DBNull.Value)
            {
                this.exoneracionPorcentaje = (decimal)datosEntidad["exoneracionPorcentaje"];
            }
            // UnidadMedida is a public field, so unlike the property assignments, this one never
            // passes through a setter.
            if (datosEntidad.Table.Columns.Contains("UnidadMedida") && datosEntidad["UnidadMedida"] != DBNull.Value)
            {
                this.UnidadMedida = (string)datosEntidad["UnidadMedida"];
            }
            if (datosEntidad.Table.Columns.Contains("observaciones") && datosEntidad["observaciones"] != DBNull.Value)
            {
                this.observaciones = (string)datosEntidad["observaciones"];
            }
            if (datosEntidad.Table.Columns.Contains("tipoCodigo") && datosEntidad["tipoCodigo"] != DBNull.Value)
            {
                this.tipoCodigo = (string)datosEntidad["tipoCodigo"];
            }
            if (datosEntidad.Table.Columns.Contains("naturalezaDescuento") && datosEntidad["naturalezaDescuento"] != DBNull.Value)
            {
                this.naturalezaDescuento = (string)datosEntidad["naturalezaDescuento"];
            }
            // MontoTotalLinea is only read when present. When the column is missing or DBNull it
            // stays null, not 0, even though the other totals in the row may have values.
            if (datosEntidad.Table.Columns.Contains("montoTotalLinea") && datosEntidad["montoTotalLinea"] != DBNull.Value)
            {
                this.montoTotalLinea = (decimal)datosEntidad["montoTotalLinea"];
            }
            if (datosEntidad.Table.Columns.Contains("codigoImpuesto") && datosEntidad["codigoImpuesto"] != DBNull.Value)
            {
                this.codigoImpuesto = (string)datosEntidad["codigoImpuesto"];
            }
            if (datosEntidad.Table.Columns.Contains("codigoTarifa") && datosEntidad["codigoTarifa"] != DBNull.Value)
            {
                this.codigoTarifa = (string)datosEntidad["codigoTarifa"];
            }
            // Codigo is read last. A column named Codigo fills the codigo backing field, exposed
            // by the Codigo property.
            if (datosEntidad.Table.Columns.Contains("Codigo") && datosEntidad["Codigo"] != DBNull.Value)
            {
                this.codigo = (string)datosEntidad["Codigo"];
            }
        }
        #endregion
        #region eventos
        /// <summary>
        /// Raised by the notifying setters with the property's name as a string. Subscribers
        /// attached after construction never see the values the constructors loaded.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region metodos y funciones  
        /// <summary>
        /// The null check skips raising the event when no handler is attached. The name passed must
        /// match the property's name exactly, or listeners matching by name will miss the change.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
