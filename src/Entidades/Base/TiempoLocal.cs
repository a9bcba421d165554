/*
 * Holds a numbered range from Inicio to Fin with a Color string.
 */
namespace Entidades.Base
{
    public class TiempoLocal : Entity
    {
        public int IdTiempoLocal { get; set; }

        public int Inicio { get; set; }

        public int Fin { get; set; }

        public string Color { get; set; }
    }
}
