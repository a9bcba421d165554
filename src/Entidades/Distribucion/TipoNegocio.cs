/*
 * Pairs a numeric business type id with its name.
 */
namespace Entidades.Distribucion
{
   public class TipoNegocio : Entity
    {
        public long IdNegocio { get; set; }

        public string Nombre { get; set; }
    }
}
