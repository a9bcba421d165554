/*
 * Pairs a numeric route id with its name.
 */
namespace Entidades.Distribucion
{
    public class Ruta : Entity
    {
        public long IdRuta { get; set; }

        public string Nombre { get; set; }
    }
}
