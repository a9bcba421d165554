/*
 * Pairs a numeric reason id with its description text.
 */
namespace Entidades.Distribucion
{
    public class Motivo : Entity
    {
        public long IdMotivo { get; set; }

        public string Descripcion { get; set; }
    }
}
