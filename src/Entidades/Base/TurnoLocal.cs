/*
 * Mutable record for a branch shift: company and branch ids, shift, opening and closing dates,
 * status, user and date pairs, previous-id and sync status.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    public class TurnoLocal : Entity
    {
        public long IdTurno { get; set; }
        public string IdEmpresa { get; set; }
        public string IdSucursal { get; set; }
        public DateTime FechaTurno { get; set; }
        public DateTime FechaApertura { get; set; }
        /// <summary>
        /// Non-nullable, so an open shift still carries DateTime.MinValue or a placeholder date
        /// here.
        /// </summary>
        public DateTime FechaCierre { get; set; }
        public int Estado { get; set; }
        public string IdUsuarioA { get; set; }
        public string IdUsuarioC { get; set; }
        public DateTime IdFechaA { get; set; }
        public DateTime IdFechaC { get; set; }
        public long IdTurnoAnterior { get; set; }
        public int EstadoSync { get; set; }
    }
}
