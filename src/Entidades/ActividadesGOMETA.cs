/*
 * Plain data holders with auto-properties only and no behavior. RootActividades nests one Regimen,
 * one Situacion and a list of Actividades. Nothing is computed or checked, so any property left
 * unset stays at its default (null for strings and references, 0 for Regimen.codigo).
 */
using System.Collections.Generic;

namespace Entidades
{
    public class Regimen
    {
        public int codigo { get; set; }
        public string descripcion { get; set; }
    }

    public class Actividades
    {
        public string estado { get; set; }
        public string tipo { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }

    }

    public class RootActividades
    {
        public string nombre { get; set; }
        public string tipoIdentificacion { get; set; }
        public Regimen regimen { get; set; }
        public Situacion situacion { get; set; }
        public List<Actividades> actividades { get; set; }
    }

    public class Situacion
    {
        public string moroso { get; set; }
        public string omiso { get; set; }
        public string estado { get; set; }
        public string administracionTributaria { get; set; }

    }
}
