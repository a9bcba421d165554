/*
 * Plain data holder pairing a document type code with its description.
 */
namespace Entidades
{
    public class TipoDocumento
    {
        public string codigo { set; get; }
        public string descripcion { set; get; }

    }
}
