/*
 * Plain data holder with an id, description, type id and Ch value; no behavior.
 */
namespace Entidades
{
    public class PermisoChequeados
    {
        public int id { get; set; }
        public string Descripcion { get; set; }
        public int id_tipo { get; set; }
        public int Ch { get; set; }

    }
}
