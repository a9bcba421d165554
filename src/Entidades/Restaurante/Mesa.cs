/*
 * Describes one table of a restaurant floor plan: ids for the table, floor and location, plus
 * type, status, name, number, on-screen position, rotation and an attached Proforma. Only
 * IsSelected raises PropertyChanged; the other properties are plain accessors, so a bound view
 * does not refresh when they change. The DataRow constructor reads every column except rotacion
 * without checking that it exists, and leaves the ints null on DBNull.
 */
using BelbeFen.PuntoVenta.Entidades;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Entidades.Restaurante
{
    public class Mesa : INotifyPropertyChanged
    {
        #region "Atributos Privados"
        private int? idMesa;
        private int? idPiso;
        private int? idUbicacion;
        private string tipoMesa;
        private string estado;
        private string nombre;
        private string numero;
        private int? posicionX;
        private int? posicionY;
        private int? rotacion;
        private bool isSelected;
        /// <summary>
        /// Kept in memory only; the Proforma property is marked JsonIgnore, so Newtonsoft.Json
        /// serialization skips it.
        /// </summary>
        private Proforma proforma;
        #endregion

        #region "Propiedades Publicas"

        /// <summary>
        /// Neither constructor sets this, so it stays null until assigned.
        /// </summary>
        public string BackgroundColor { get; set; }
        /// <summary>
        /// The only property that notifies, so a list view can track selection. It compares against
        /// the stored value first to avoid redundant events.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnNotifyPropertyChanged("IsSelected");
                }
            }
        }

        public Mesa()
        {

        }

        /// <summary>
        /// The (int) casts unbox, so each id or position column must hold a boxed int when it is
        /// not DBNull; otherwise InvalidCastException is thrown.
        /// </summary>
        public Mesa(DataRow datosEntidad)
        {
            if (datosEntidad["idMesa"] != DBNull.Value)
                this.idMesa = (int)datosEntidad["idMesa"];

            if (datosEntidad["idPiso"] != DBNull.Value)
                this.idPiso = (int)datosEntidad["idPiso"];

            if (datosEntidad["idUbicacion"] != DBNull.Value)
                this.idUbicacion = (int)datosEntidad["idUbicacion"];

            // Goes through the PosicionX property, which simply stores the value, so the effect
            // matches writing the field.
            if (datosEntidad["posicionX"] != DBNull.Value)
                this.PosicionX = (int)datosEntidad["posicionX"];

            if (datosEntidad["posicionY"] != DBNull.Value)
                this.posicionY = (int)datosEntidad["posicionY"];

            // rotacion is optional: if the table has no such column, the field stays null instead
            // of the indexer throwing.
            if (datosEntidad.Table.Columns.Contains("rotacion"))
            {
                if (datosEntidad["rotacion"] != DBNull.Value)
                    this.rotacion = (int)datosEntidad["rotacion"];
            }

            this.tipoMesa = datosEntidad["tipoMesa"] != DBNull.Value ? datosEntidad["tipoMesa"].ToString() : null;
            this.estado = datosEntidad["estado"] != DBNull.Value ? datosEntidad["estado"].ToString() : null;
            this.nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            this.numero = datosEntidad["numero"] != DBNull.Value ? datosEntidad["numero"].ToString() : null;
        }

        public int? IdMesa { get => idMesa; set => idMesa = value; }
        public int? IdPiso { get => idPiso; set => idPiso = value; }
        public int? IdUbicacion { get => idUbicacion; set => idUbicacion = value; }
        public string TipoMesa { get => tipoMesa; set => tipoMesa = value; }
        public string Estado { get => estado; set => estado = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string Numero { get => numero; set => numero = value; }
        public int? PosicionY { get => posicionY; set => posicionY = value; }
        public int? PosicionX { get => posicionX; set => posicionX = value; }
        [JsonIgnore]
        public Proforma Proforma { get => proforma; set => proforma = value; }
        public int? Rotacion { get => rotacion; set => rotacion = value; }
        #endregion

        #region "Eventos"
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only IsSelected calls this.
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
