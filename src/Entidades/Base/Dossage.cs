/*
 * Mutable record for an invoicing dosage: its authorization number, a starting and current number,
 * a validity window, a key, header and footer texts, a status and sync fields.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    public class Dossage : Entity
    {
        public long IdDosificacion { get; set; }
        public string IdEmpresa { get; set; }
        public string IdSucursal { get; set; }
        public string Descripcion { get; set; }
        public long NroAutorizacion { get; set; }
        public long NroInicial { get; set; }
        /// <summary>
        /// Nothing in this class advances NroActual or checks it against NroInicial or FechaLimite,
        /// so callers keep those values consistent.
        /// </summary>
        public long NroActual { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaLimite { get; set; }
        public string Llave { get; set; }
        public string Encabezado1 { get; set; }
        public string Encabezado2 { get; set; }
        public string Pie1 { get; set; }
        public string Pie2 { get; set; }
        public int Estado { get; set; }
        public long IdDosificacionAnterior { get; set; }
        public int EstadoSync { get; set; }
    }
}
