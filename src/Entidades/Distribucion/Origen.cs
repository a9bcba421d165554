/*
 * Pairs a text origin code with its description.
 */
namespace Entidades.Distribucion
{
    public class Origen : Entity
    {
        public string IdOrigen { get; set; }

        public string Descripcion { get; set; }
    }
}
