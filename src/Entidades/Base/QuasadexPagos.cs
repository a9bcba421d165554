/*
 * Plain record for a payment: collector, date, description, client id and name, and amount.
 */
using System;
using Entidades;

namespace Entidades.Base
{
    public class QuasadexPagos : Entity
    {
        /// <summary>
        /// Numeric here, while Company and MCobrosPendientes store IdCobrador as a string.
        /// </summary>
        public long IdCobrador { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
        public string IdCliente { get; set; }
        public string Cliente { get; set; }
        public double Monto { get; set; }
    }
}
