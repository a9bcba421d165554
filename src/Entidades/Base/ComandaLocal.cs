/*
 * Plain data record pairing a comanda id and description with a printer name.
 */
using Entidades;

namespace Entidades.Base
{
    public class ComandaLocal : Entity
    {
        public string IdComanda { get; set; }
        public string Descripcion { get; set; }
        public string Impresora { get; set; }
    }
}
