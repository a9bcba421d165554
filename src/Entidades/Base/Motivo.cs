/*
 * Plain record for a reason: numeric id and description.
 */
namespace Entidades.Base
{
    public class Motivo : Entity
    {
        public long IdMotivo { get; set; }
        public string Descripcion { get; set; }
    }
}
