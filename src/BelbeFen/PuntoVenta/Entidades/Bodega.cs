/*
 * Holds one warehouse record (id, name and state) in nullable fields and raises PropertyChanged
 * whenever a setter stores a different value, so bound views can refresh. It can be built empty or
 * from a DataRow; the row constructor writes the fields directly, so no change events fire while
 * loading.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class Bodega : INotifyPropertyChanged
    {
        private int? idBodega;
        private string nombre;
        private bool? estado;

        public int? IdBodega
        {
            get { return idBodega; }
            set
            {
                // Equal values return early, so assigning the current value raises no event; with
                // nullable ints, null == null counts as equal.
                if (value == idBodega) { return; }
                idBodega = value;
                OnNotifyPropertyChanged("IdBodega");
            }
        }

        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value == nombre) { return; }
                nombre = value;
                OnNotifyPropertyChanged("Nombre");
            }
        }

        public bool? Estado
        {
            get { return estado; }
            set
            {
                if (value == estado) { return; }
                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Bodega() { }

        /// <summary>
        /// The columns idBodega, nombre and estado must exist or the indexer throws; a DBNull value
        /// leaves the field null, and the casts require int and bool column types.
        /// </summary>
        public Bodega(DataRow datosEntidad)
        {
            if (datosEntidad["idBodega"] != DBNull.Value) { idBodega = (int)datosEntidad["idBodega"]; }
            nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            if (datosEntidad["estado"] != DBNull.Value) { estado = (bool)datosEntidad["estado"]; }
        }
    }
}
