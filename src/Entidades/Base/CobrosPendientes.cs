/*
 * Describes one pending collection: its own id, a record id, group, customer and seller ids, date,
 * amount, type, description, document number, coordinates and state, with an optional Clientes
 * object.
 */
using System;


namespace Entidades.Base
{
    public class CobrosPendientes : Entity
    {
        public long idCobroPendiente { get; set; }

        public long idRegistro { get; set; }

        public string idGrupo { get; set; }

        /// <summary>
        /// idCliente and the Cliente object are independent; setting one does not update the other.
        /// </summary>
        public string idCliente { get; set; }

        public string idVendedor { get; set; }

        public DateTime fecha { get; set; }

        public double monto { get; set; }

        public string idTipo { get; set; }

        public string descripcion { get; set; }

        public string nroDoc { get; set; }

        public string latitud { get; set; }

        public string longitud { get; set; }

        public int estado { get; set; }

        //COLECCIONES

        public Clientes Cliente { get; set; }
    }
}
