/*
 * Holds one menu category for binding in a UI. Each setter except Imagen's raises PropertyChanged,
 * and only when the new value differs from the stored one. The DataRow constructor fills the
 * backing fields directly from a query row, so loading raises no notifications and callers see
 * only later edits. Columns categoriaMenu, nombre, tipoCocina, estado, mostrarEnMenu and
 * ImprimirEnPedido must exist in the row's table. Imagen, MostraFiltroAppRestaurante and
 * NombreImpresora are read only when present.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Entidades.Restaurante
{
    /// <summary>
    /// Entidad CategoriasMenu
    /// </summary>
    public class CategoriasMenu : INotifyPropertyChanged
    {
        #region "Atributos Privados"
        private string categoriaMenu;
        private string nombre;
        private bool? estado;
        private string tipoCocina;
        private bool? mostrarEnMenu;
        private bool? imprimirEnPedido;
        /// <summary>
        /// Selection state for the view. It is not read from the DataRow and, unlike the other
        /// flags, is not nullable, so it starts false.
        /// </summary>
        private bool isSelected;
        private bool? mostraFiltroAppRestaurante;
        private string nombreImpresora;



        #endregion

        #region "Propiedades Publicas"
        /// <summary>
        /// Raw image bytes with no change notification; stays null when the column is absent or
        /// holds DBNull.
        /// </summary>
        public byte[] Imagen { get; set; }

        public string NombreImpresora
        {
            get { return nombreImpresora; }
            set
            {
                // String == compares contents, so assigning an equal string raises nothing, and
                // assigning null over null also returns early.
                if (value == nombreImpresora)
                    return;

                nombreImpresora = value;
                OnNotifyPropertyChanged("NombreImpresora");
            }
        }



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
        public string CategoriaMenu
        {
            get { return categoriaMenu; }
            set
            {
                if (value == categoriaMenu)
                    return;

                categoriaMenu = value;
                OnNotifyPropertyChanged("CategoriaMenu");
            }
        }

        public string TipoCocina
        {
            get { return tipoCocina; }
            set
            {
                if (value == tipoCocina)
                    return;

                tipoCocina = value;
                OnNotifyPropertyChanged("TipoCocina");
            }
        }

        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value == nombre)
                    return;

                nombre = value;
                OnNotifyPropertyChanged("Nombre");
            }
        }

        public bool? Estado
        {
            get { return estado; }
            set
            {
                // For bool? the comparison is lifted: null equals null, but null differs from true
                // or false, so switching between null and a value does notify.
                if (value == estado)
                    return;

                estado = value;
                OnNotifyPropertyChanged("Estado");
            }
        }
            
        public bool? MostrarEnMenu
        {
            get { return mostrarEnMenu; }
            set
            {
                if (value == mostrarEnMenu)
                    return;

                mostrarEnMenu = value;
                OnNotifyPropertyChanged("MostrarEnMenu");
            }
        }

        public bool? ImprimirEnPedido
        {
            get { return imprimirEnPedido; }
            set
            {
                if (value == imprimirEnPedido)
                    return;

                imprimirEnPedido = value;
                OnNotifyPropertyChanged("ImprimirEnPedido");
            }
        }

        public bool? MostraFiltroAppRestaurante
        {
            get { return mostraFiltroAppRestaurante; }
            set
            {
                if (value == mostraFiltroAppRestaurante)
                    return;

                mostraFiltroAppRestaurante = value;
                OnNotifyPropertyChanged("MostraFiltroAppRestaurante");
            }
        }


        #endregion
        public CategoriasMenu()
        {

        }

        /// <summary>
        /// A missing required column makes the DataRow indexer throw. A non-DBNull value that is
        /// not a boxed bool makes the (bool?) casts throw InvalidCastException.
        /// </summary>
        public CategoriasMenu(DataRow datosEntidad)
        {
            this.categoriaMenu = datosEntidad["categoriaMenu"] != DBNull.Value ? datosEntidad["categoriaMenu"].ToString() : null;
            this.nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
            this.tipoCocina = datosEntidad["tipoCocina"] != DBNull.Value ? datosEntidad["tipoCocina"].ToString() : null;
            this.estado = datosEntidad["estado"] != DBNull.Value ? (bool?)datosEntidad["estado"] : null;
            this.mostrarEnMenu = datosEntidad["mostrarEnMenu"] != DBNull.Value ? (bool?)datosEntidad["mostrarEnMenu"] : null;
            this.imprimirEnPedido = datosEntidad["ImprimirEnPedido"] != DBNull.Value ? (bool?)datosEntidad["ImprimirEnPedido"] : null;

            // Checking Columns.Contains first lets queries that omit these columns still build the
            // object; the fields then keep their default of null.
            if (datosEntidad.Table.Columns.Contains("Imagen"))
            {
                if (datosEntidad["Imagen"] != DBNull.Value)
                    this.Imagen = (byte[])datosEntidad["Imagen"];
            }

            if (datosEntidad.Table.Columns.Contains("MostraFiltroAppRestaurante"))
            {
                if (datosEntidad["MostraFiltroAppRestaurante"] != DBNull.Value)
                    this.mostraFiltroAppRestaurante = (bool)datosEntidad["MostraFiltroAppRestaurante"];
            }            

            if(datosEntidad.Table.Columns.Contains("NombreImpresora"))
                this.nombreImpresora = datosEntidad["NombreImpresora"] != DBNull.Value ? datosEntidad["NombreImpresora"].ToString() : null;

         
        }

        #region "Eventos"
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name; the null check skips the call when no handler
        /// is attached.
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
