/*
 * An order entity for the point of sale, filled from a DataRow that can come from queries with
 * different column sets. For that reason most columns are checked with Columns.Contains before
 * they are read. Besides the order's own fields, it builds a Factura and sets the customer display
 * name, total, number, currency, registration date and displayed invoice number on it.
 * TiempoEspera is computed once, when the row is loaded, and is the only property that raises
 * PropertyChanged.
 */
using System;
using System.Data;
using System.ComponentModel;
using BelbeFen.PuntoVenta.Entidades;

namespace Entidades.Ventas
{
    public class Orden : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing field for TiempoEspera, whose setter compares TimeSpans and notifies only on
        /// a change.
        /// </summary>
        private TimeSpan tiempoEspera;

        #region Propiedades principales
        public int? IdOrden { get; set; }
        public string NumeroOrden { get; set; }
        public string TipoOrden { get; set; }
        public int? IdFactura { get; set; }
        public string TipoCocina { get; set; }
        public DateTime? FechaRegistro { get; set; }
        public string Estado { get; set; }
        public DateTime? FechaFinalizacion { get; set; }
        public string Observaciones { get; set; }
        public Factura Factura { get; set; }
        #endregion

        #region Propiedades nuevas
        public TimeSpan TiempoEspera
        {
            get { return tiempoEspera; }
            set
            {
                if (value == tiempoEspera) return;
                tiempoEspera = value;
                OnNotifyPropertyChanged("TiempoEspera");
            }
        }
        public string UsuarioFinaliza { get; set; }
        public int? Prioridad { get; set; }
        public string PrioridadDescripcion { get; set; }
        public int? IdProforma { get; set; }
        #endregion

        public Orden() { }
        /// <summary>
        /// IdFactura, NumeroOrden and Estado are read without a Contains check, so every source
        /// query must return those three columns. Every other column is optional.
        /// </summary>
        public Orden(DataRow datosEntidad)
        {
            // Factura is created first because the later steps write into it. Factura.Cliente is
            // dereferenced below without a null check.
            Factura = new Factura();

            if (datosEntidad.Table.Columns.Contains("IdOrden") && datosEntidad["IdOrden"] != DBNull.Value)
            {
                IdOrden = (int?)datosEntidad["IdOrden"];
            }
            if (datosEntidad["IdFactura"] != DBNull.Value)
            {
                IdFactura = (int?)datosEntidad["IdFactura"];
            }
            if (datosEntidad.Table.Columns.Contains("FechaRegistro") && datosEntidad["FechaRegistro"] != DBNull.Value)
            {
                FechaRegistro = (DateTime?)datosEntidad["FechaRegistro"];
            }
            if (datosEntidad.Table.Columns.Contains("FechaFinalizacion") && datosEntidad["FechaFinalizacion"] != DBNull.Value)
            {
                FechaFinalizacion = (DateTime?)datosEntidad["FechaFinalizacion"];
            }

            NumeroOrden = datosEntidad["NumeroOrden"] != DBNull.Value ? datosEntidad["NumeroOrden"].ToString() : null;
            TipoOrden = datosEntidad.Table.Columns.Contains("TipoOrden") && datosEntidad["TipoOrden"] != DBNull.Value ? datosEntidad["TipoOrden"].ToString() : null;
            Estado = datosEntidad["Estado"] != DBNull.Value ? datosEntidad["Estado"].ToString() : null;
            TipoCocina = datosEntidad.Table.Columns.Contains("TipoCocina") && datosEntidad["TipoCocina"] != DBNull.Value ? datosEntidad["TipoCocina"].ToString() : null;
            Observaciones = datosEntidad.Table.Columns.Contains("Observaciones") && datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;

            if (FechaRegistro != null)
            {
                // This is a snapshot taken at load time and it does not advance by itself. An
                // order registered at 10:00 and loaded at 10:25 gets 00:25:00 and keeps it until
                // the row is reloaded or the property is set.
                TiempoEspera = DateTime.Now - (DateTime)FechaRegistro;
            }

            // This name can be overwritten just below when aNombreDe holds a value.
            if (datosEntidad.Table.Columns.Contains("nombreCliente"))
            {
                Factura.Cliente.Nombre = datosEntidad["nombreCliente"] != DBNull.Value ? datosEntidad["nombreCliente"].ToString() : null;
            }

            //Cuando la orden es tipo deliveri o atencion en local se guarda el nombre en el campo ANombreDe de la factura
            if (datosEntidad.Table.Columns.Contains("aNombreDe"))
            {
                Factura.ANombreDe = datosEntidad["aNombreDe"] != DBNull.Value ? datosEntidad["aNombreDe"].ToString() : null;

                // An empty or null aNombreDe keeps the nombreCliente value. The value "Mesa 5"
                // makes the customer name "A nombre de: Mesa 5".
                if (!string.IsNullOrEmpty(Factura.ANombreDe))
                {
                    Factura.Cliente.Nombre = "A nombre de: " + Factura.ANombreDe;
                }
            }

            if (datosEntidad.Table.Columns.Contains("total") && datosEntidad["total"] != DBNull.Value)
            {
                Factura.Total = (decimal?)datosEntidad["total"];
            }

            if (datosEntidad.Table.Columns.Contains("numero") && datosEntidad["numero"] != DBNull.Value)
            {
                Factura.Numero = (int?)datosEntidad["numero"];
            }

            if (datosEntidad.Table.Columns.Contains("numero") && datosEntidad["numero"] != DBNull.Value)
            {
                Factura.Numero = (int?)datosEntidad["numero"];
            }
            // The currency falls back to "01" both when the column is absent and when it is
            // DBNull, so Factura.Moneda is never left null.
            if (datosEntidad.Table.Columns.Contains("Moneda"))
            {
                Factura.Moneda = datosEntidad["Moneda"] != DBNull.Value ? datosEntidad["Moneda"].ToString() : "01";
            }
            else
            {
                Factura.Moneda = "01";
            }
            if (datosEntidad.Table.Columns.Contains("FechaRegistroFactura") && datosEntidad["FechaRegistroFactura"] != DBNull.Value)
            {
                Factura.FechaRegistro = (DateTime?)datosEntidad["FechaRegistroFactura"];
            }
            if (datosEntidad.Table.Columns.Contains("numeroComprobanteElectronico") && datosEntidad["numeroComprobanteElectronico"] != DBNull.Value)
            {
                // The ternary repeats the DBNull test already made in the if, so inside this block
                // it always takes the ToString branch.
                Factura.NumeroComprobanteElectronico = datosEntidad["numeroComprobanteElectronico"] != DBNull.Value ? datosEntidad["numeroComprobanteElectronico"].ToString() : null;
            }
            // The electronic receipt number wins when it is non-empty. Otherwise the number is
            // used: Numero 1532 gives "1532", and a null Numero gives an empty string, because a
            // null int? formats as "".
            Factura.NumeroFactura = !string.IsNullOrEmpty(Factura.NumeroComprobanteElectronico) ? Factura.NumeroComprobanteElectronico : Factura.Numero.ToString();

            if (datosEntidad.Table.Columns.Contains("UsuarioFinaliza"))
            {
                UsuarioFinaliza = datosEntidad["UsuarioFinaliza"] != DBNull.Value ? datosEntidad["UsuarioFinaliza"].ToString() : null;
            }
            // Only the numeric priority is loaded. PrioridadDescripcion is not set from the row
            // and stays null.
            if (datosEntidad.Table.Columns.Contains("Prioridad") && datosEntidad["Prioridad"] != DBNull.Value)
            {
                Prioridad = (int?)datosEntidad["Prioridad"];
            }

            // IdProforma stays null when the column is absent or DBNull, so null means no linked
            // proforma was returned.
            if (datosEntidad.Table.Columns.Contains("IdProforma") && datosEntidad["IdProforma"] != DBNull.Value)
            {
                IdProforma = (int?)datosEntidad["IdProforma"];
            }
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
