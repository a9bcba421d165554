/*
 * Mutable record for one device tracking point: ids, type, date, coordinates, battery and status.
 */
using System;

namespace Entidades.Base
{
    public class SeguimientoMovil : Entity
    {
        public long IdSeguimientoMovil { get; set; }
        public long IdParametroMobil { get; set; }
        public long IdTipo { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Latitude, longitude and battery are strings, so consumers must parse them.
        /// </summary>
        public string Latitud { get; set; }
        public string Longitud { get; set; }
        public string Bateria { get; set; }
        public long Estado { get; set; }
    }
}
