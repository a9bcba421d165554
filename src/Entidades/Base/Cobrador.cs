/*
 * Holds a collector's record: branch, gestion id, name, device imei, start and close dates, and a
 * state number.
 */
namespace Entidades.Base
{
    public class Cobrador : Entity
    {
        public string idCobrador { get; set; }

        public string idSucursal { get; set; }

        public int idGestion { get; set; }

        public string nombre { get; set; }

        public string imei { get; set; }

        /// <summary>
        /// Start and close dates are strings, not DateTime, so no date format is enforced here.
        /// </summary>
        public string initDate { get; set; }

        public string closeDate { get; set; }

        public int estado { get; set; }
    }
}
