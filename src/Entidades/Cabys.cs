/*
 * Caby and RootCaby mirror a JSON response: a total, a cantidad and a list of code entries. Cabys
 * is a flattened form built from one Caby.
 */
using System.Collections.Generic;

namespace Entidades
{
    public class Cabys
    {
        public string Id { get; set; }
        public string IdC5 { get; set; }
        public string Descripcion { get; set; }
        public decimal Impuesto { get; set; }
        public string IdC5Descripcion { get; set; }

        public Cabys() { }

        public Cabys(Caby caby)
        {
            Descripcion = caby.descripcion;
            Id = caby.codigo;
            // The int impuesto widens implicitly to decimal. IdC5 is not set here and stays null.
            Impuesto = caby.impuesto;
            // Takes the fifth category (index 4) only when at least five exist. For example, three
            // categories or a null list both give "".
            IdC5Descripcion = caby.categorias != null ? (caby.categorias.Count >= 5 ? caby.categorias[4] : "") : "";
        }
    }

    public class Caby
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public List<string> categorias { get; set; }
        public int impuesto { get; set; }
        public string uri { get; set; }
    }

    public class RootCaby
    {
        public int total { get; set; }
        public int cantidad { get; set; }
        public List<Caby> cabys { get; set; }
    }
}
