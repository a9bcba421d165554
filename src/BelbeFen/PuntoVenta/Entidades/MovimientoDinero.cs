/*
 * Represents one MovimientoDinero row (monto, idCaja, login, tipoMovimientoDinero, motivo,
 * documento, estado) as a bindable object. The DataRow constructor fills private fields, and the
 * properties expose them, raising PropertyChanged when a setter gets a different value. SubTipo
 * and IdFactura are read only if the row's table has those columns. Motivo_SubTipo is built once
 * from motivo and subTipo during construction and is stored independently after that.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class MovimientoDinero: INotifyPropertyChanged
    {
        #region metodos

        #region constructores

        public MovimientoDinero()
        {

        }

        /// <summary>
        /// Requires the idMovientoDinero, login, idCaja, fechaRegistro, tipoMovimientoDinero,
        /// monto, motivo, documento and estado columns; a missing column throws ArgumentException.
        /// monto must be stored as decimal, because unboxing a double as decimal throws
        /// InvalidCastException.
        /// </summary>
        public MovimientoDinero(DataRow datosEntidad)
        {
            if (datosEntidad["idMovientoDinero"] != DBNull.Value)
                idMovientoDinero = (int)datosEntidad["idMovientoDinero"];

            login = datosEntidad["login"] != DBNull.Value ? datosEntidad["login"].ToString() : null;

            if (datosEntidad["idCaja"] != DBNull.Value)
                idCaja = (int)datosEntidad["idCaja"];

            if (datosEntidad["fechaRegistro"] != DBNull.Value)
                fechaRegistro = (DateTime)datosEntidad["fechaRegistro"];

            tipoMovimientoDinero = datosEntidad["tipoMovimientoDinero"] != DBNull.Value ? datosEntidad["tipoMovimientoDinero"].ToString() : null;

            if (datosEntidad["monto"] != DBNull.Value)
                monto = (decimal)datosEntidad["monto"];

            motivo = datosEntidad["motivo"] != DBNull.Value ? datosEntidad["motivo"].ToString() : null;

            documento = datosEntidad["documento"] != DBNull.Value ? datosEntidad["documento"].ToString() : null;

            estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;

            // Without a SubTipo column, subTipo stays null, which the concatenation below treats
            // as an empty string.
            if (datosEntidad.Table.Columns.Contains("SubTipo"))
                subTipo = datosEntidad["SubTipo"] != DBNull.Value ? datosEntidad["SubTipo"].ToString() : null;

            // String concatenation turns null into an empty string. So motivo "Pago" with no
            // subTipo gives "Pago " with a trailing space, and both null give a single space.
            // Later changes to Motivo or SubTipo do not rebuild this value.
            motivo_SubTipo = this.motivo + " " + this.subTipo;

            if (datosEntidad.Table.Columns.Contains("IdFactura"))
            {
                if (datosEntidad["IdFactura"] != DBNull.Value)
                    idFactura = (int)datosEntidad["IdFactura"];
            }
        }

        #endregion constructores

        #endregion metodos

        #region propiedades

        /// <summary>
        /// Each setter in this class assigns and raises PropertyChanged only when the new value
        /// differs. For int?, null to null is no change but null to 0 is.
        /// </summary>
        public int? IdFactura
        {
            get { return idFactura; }
            set 
            { 
                if(value != idFactura)
                {
                    idFactura = value;
                    OnNotifyPropertyChanged("IdFactura");
                }
            }
        }
        /// <summary>
        /// Setting this replaces the combined text directly and leaves Motivo and SubTipo
        /// untouched; setting those does not update it either.
        /// </summary>
        public string Motivo_SubTipo
        {
            get { return motivo_SubTipo; }
            set 
            { 
                if(value != motivo_SubTipo)
                {
                    motivo_SubTipo = value;
                    OnNotifyPropertyChanged("Motivo_SubTipo");
                }
            }
        }
        public string SubTipo
        {
            get { return subTipo; }
            set 
            { 
                if(value != subTipo)
                {
                    subTipo = value;
                    OnNotifyPropertyChanged("SubTipo");
                }
            }
        }
        public int? IdMovientoDinero
        {
            get { return idMovientoDinero; }
            set 
            { 
                if(value != idMovientoDinero)
                {
                    idMovientoDinero = value;
                    OnNotifyPropertyChanged("IdMovientoDinero");
                }
            }
        }
        public string Login
        {
            get { return login; }
            set 
            { 
                if(value != login)
                {
                    login = value;
                    OnNotifyPropertyChanged("Login");
                }
            }
        }
        public int? IdCaja
        {
            get { return idCaja; }
            set 
            { 
                if(value != idCaja)
                {
                    idCaja = value;
                    OnNotifyPropertyChanged("IdCaja");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so the same clock value with a different Kind
        /// counts as equal and raises nothing.
        /// </summary>
        public DateTime? FechaRegistro
        {
            get { return fechaRegistro; }
            set 
            { 
                if(value != fechaRegistro)
                {
                    fechaRegistro = value;
                    OnNotifyPropertyChanged("FechaRegistro");
                }
            }
        }
        public string TipoMovimientoDinero
        {
            get { return tipoMovimientoDinero; }
            set 
            { 
                if(value != tipoMovimientoDinero)
                {
                    tipoMovimientoDinero = value;
                    OnNotifyPropertyChanged("TipoMovimientoDinero");
                }
            }
        }
        /// <summary>
        /// Decimal equality is numeric, so replacing 1.0m with 1.00m counts as no change and raises
        /// no event.
        /// </summary>
        public decimal? Monto
        {
            get { return monto; }
            set 
            { 
                if(value != monto)
                {
                    monto = value;
                    OnNotifyPropertyChanged("Monto");
                }
            }
        }
        public string Motivo
        {
            get { return motivo; }
            set 
            { 
                if(value != motivo)
                {
                    motivo = value;
                    OnNotifyPropertyChanged("Motivo");
                }
            }
        }
        public string Documento
        {
            get { return documento; }
            set 
            { 
                if(value != documento)
                {
                    documento = value;
                    OnNotifyPropertyChanged("Documento");
                }
            }
        }
        public string Estado
        {
            get { return estado; }
            set 
            { 
                if(value != estado)
                {
                    estado = value;
                    OnNotifyPropertyChanged("Estado");
                }
            }
        }



        #endregion propiedades

        #region campos

        private int? idMovientoDinero;
        private string login;
        private int? idCaja;
        private DateTime? fechaRegistro;
        private string tipoMovimientoDinero;
        private decimal? monto;
        private string motivo;
        private string documento;
        private string estado;
        private string subTipo;
        private string motivo_SubTipo;
        private int? idFactura;

        #endregion campos

        #region Miembros de INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising the event when no subscriber is attached, since the delegate is null then.
        /// </summary>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
