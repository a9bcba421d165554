/*
 * Mutable record for a collector's pending collection session: collector id, device IMEI, dates,
 * description, opening and closing balances, collected and received amounts, and status.
 */
using System;

namespace Entidades.Base
{
    public class MCobrosPendientes : Entity
    {
        public long IdRegistro { get; set; }
        public string IdCobrador { get; set; }
        public string Imei { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Apertura and Cierre are non-nullable, so an unclosed session still holds
        /// DateTime.MinValue or a placeholder date.
        /// </summary>
        public DateTime Apertura { get; set; }
        public DateTime Cierre { get; set; }
        public string Descripcion { get; set; }
        public double SaldoInicial { get; set; }
        public double SaldoFinal { get; set; }
        public double Cobrado { get; set; }
        public double Recibido { get; set; }
        public int Estado { get; set; }        
    }
}
