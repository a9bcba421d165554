using System.ComponentModel;

namespace Entidades.Sistema
{
    /// <summary>
    /// Accion and IdTemp are plain properties. Setting them raises no change notification.
    /// </summary>
    public class Entidad
    {
        #region "Propiedades Publicas"
        private string accion;
        public string Accion { get => accion; set => accion = value; }
        public long? IdTemp { get; set; }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Event para notificaciones de actualizaciones de propiedades
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Metodo para notificar sobre cambios en las propiedades
        /// </summary>
        /// <param name="propertyName">PropertyName</param>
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
