/*
 * Data holders for an exoneration record: its document number, identification, whole-number
 * percentage, issue and expiry dates, CABYS codes and a nested TipoDocumentoExoneracion with its
 * own codigo and descripcion.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class RootExoneracion
    {
        public string numeroDocumento { get; set; }
        public string identificacion { get; set; }
        public int codigoProyectoCFIA { get; set; }
        public int porcentajeExoneracion { get; set; }
        public int autorizacion { get; set; }
        public DateTime fechaEmision { get; set; }
        public DateTime fechaVencimiento { get; set; }
        public int ano { get; set; }
        /// <summary>
        /// Nothing links this list to poseeCabys: an empty or null list can sit beside poseeCabys
        /// true, so callers must check both.
        /// </summary>
        public List<string> cabys { get; set; }
        public string tipoAutorizacion { get; set; }
        public TipoDocumentoExoneracion tipoDocumento { get; set; }
        public string CodigoInstitucion { get; set; }
        public string nombreInstitucion { get; set; }
        public bool poseeCabys { get; set; }
    }
    public class TipoDocumentoExoneracion {
        public string codigo { get; set; }
        public string descripcion { get; set; }
    }
}
