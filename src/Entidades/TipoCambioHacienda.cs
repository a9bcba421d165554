/*
 * Data holders grouped in the GOMETA region, with only auto-properties. RootCedulaGOMETA is the
 * top-level shape: query metadata, the identity's name and type, a list of ResultGOMETA name
 * breakdowns, and tax details. For those tax details it uses Regimen, Actividades and Situacion
 * from the other entity file rather than RegimenGOMETA and SituacionGOMETA, so editing those
 * shared classes also changes RootActividades.
 */
using System.Collections.Generic;

namespace Entidades
{
    #region GOMETA

    public class ActividadeGOMETA
    {
        public string tipo { get; set; }
        public string codigo { get; set; }
        public string estado { get; set; }
        public string CIIU4desc { get; set; }
        public string CIIU4 { get; set; }
        public string descripcion { get; set; }
    }

    public class RegimenGOMETA
    {
        public string descripcion { get; set; }
        public int codigo { get; set; }
    }

    public class ResultGOMETA
    {
        public string firstname2 { get; set; }
        public string firstname { get; set; }
        public string type { get; set; }
        public string lastname { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword be used as the identifier; the property's actual name
        /// is class.
        /// </summary>
        public string @class { get; set; }
        public string temp { get; set; }
        public string fullname { get; set; }
        public string admin { get; set; }
        public string lastname2 { get; set; }
        public string lastname1 { get; set; }
        public string guess_type { get; set; }
        public string firstname1 { get; set; }
        public string cedula { get; set; }
        public string rawcedula { get; set; }
        public string guess_type_num { get; set; }
    }

    public class RootCedulaGOMETA
    {
        public string query { get; set; }
        public string source { get; set; }
        public string cedula { get; set; }
        public string tipoIdentificacion { get; set; }
        public Regimen regimen { get; set; }
        public List<Actividades> actividades { get; set; }
        public Situacion situacion { get; set; }
        /// <summary>
        /// Stored as given and not derived from results, so it can differ from results.Count; a
        /// null results list still leaves this at 0 or whatever was assigned.
        /// </summary>
        public int resultcount { get; set; }
        public string user { get; set; }
        public string nombre { get; set; }
        public string database_date { get; set; }
        public int age { get; set; }
        public string hosted_by { get; set; }
        public List<ResultGOMETA> results { get; set; }
        public string license { get; set; }
    }

    public class SituacionGOMETA
    {
        public string estado { get; set; }
        public string moroso { get; set; }
        public string administracionTributaria { get; set; }
        public string omiso { get; set; }
    }

    #endregion
}
