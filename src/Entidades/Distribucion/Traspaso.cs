/*
 * Describes a transfer from an origin warehouse to a destination warehouse, with company,
 * description, amount, user, date, state and its DetailTraspaso lines.
 */
using System;
using System.Collections.Generic;

namespace Entidades.Distribucion
{
    public class Traspaso : Entity
    {
        public long IdTraspaso { get; set; }

        public string IdEmpresa { get; set; }

        public string IdAlmacenOri { get; set; }

        public string IdAlmacenDes { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Monto is a string here, so it must be parsed before any arithmetic.
        /// </summary>
        public string Monto { get; set; }

        public string IdUsuario { get; set; }

        public DateTime fecha { get; set; }

        public long Estado { get; set; }

        /// <summary>
        /// The line list is null until a caller assigns it.
        /// </summary>
        public List<DetailTraspaso> collectionDetTraspaso { get; set; }


    }
}
