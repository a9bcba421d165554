/*
 * Describes one mobile inventory record for a warehouse: date, opening and closing times, document
 * number, type, description, state, user and timestamp, plus its list of lines.
 */
using System;
using System.Collections.Generic;
using Entidades.Base;

namespace Entidades.Inventario
{
    public class InventarioMovil : Entity
    {
        public long IdRegistro { get; set; }
        public string IdAlmacen { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime Apertura { get; set; }

        public DateTime Cierre { get; set; }

        public long NroDoc { get; set; }

        public long Tipo { get; set; }

        public string Descripcion { get; set; }

        public long Estado { get; set; }

        public string IdUsuario { get; set; }

        public DateTime IdFecha { get; set; }


        /// <summary>
        /// The list is null until assigned, and its lines' IdRegistro values are not checked
        /// against this record's.
        /// </summary>
        public List<DetInvetarioMovil> lstDetailInventarioMobil { get; set; }
    }
}
