/*
 * Bundles one branch id with lists of dosages, shifts, invoices and invoice lines for sync; unlike
 * the records it holds, it does not derive from Entity.
 */
using System.Collections.Generic;
using Entidades.Base;

namespace Entidades.Base.JsonObjects
{
    public class JsonSyncFacturaLocal
    {
        public string IdSucursal { get; set; }
        /// <summary>
        /// None of the lists has an initializer, so each stays null until assigned.
        /// </summary>
        public List<Dossage> ListDosificaciones { get; set; }

        public List<TurnoLocal> ListTurnosLocales { get; set; }

        public List<FacturaLocal> ListFacturas { get; set; }

        public List<DetFacturaLocal> ListDetFactura { get; set; }
    }
}
