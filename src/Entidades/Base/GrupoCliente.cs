/*
 * Pairs a customer group code with its description text.
 */
namespace Entidades.Base
{
    public class GrupoCliente : Entity
    {
        public string IdGrupoCliente { get; set; }

        public string Descripcion { get; set; }
    }
}
