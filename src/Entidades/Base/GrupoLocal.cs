/*
 * Plain record for a group: string id, description, photo and integer status.
 */
namespace Entidades.Base
{
    public class GrupoLocal : Entity
    {
        public string IdGrupo { get; set; }
        public string descripcion { get; set; }
        public string foto { get; set; }
        public int estado { get; set; }
    }
}
