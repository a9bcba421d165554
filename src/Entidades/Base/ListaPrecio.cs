/*
 * Plain record for a price list: integer table id, description and status.
 */
namespace Entidades.Base
{
    public class ListaPrecio : Entity
    {
        public int IdTabla { get; set; }
        public string Descripcion { get; set; }
        public int Estado { get; set; }
    }
}
