/*
 * Groups three nested enums inside an Entity subclass, used as Enumerator.TipoCliente,
 * Enumerator.StatusType and Enumerator.Day.
 */
namespace Entidades.Base
{
    public class Enumerator : Entity
    {
        public enum TipoCliente
        {
            Cliente = 0,
            Proveedor = 1,
        }

        /// <summary>
        /// A separate type from Entidades.StatusType despite equal values, so converting between
        /// them needs a cast.
        /// </summary>
        public enum StatusType
        {
            NoAction = 0,
            Insert = 1,
            Update = 2,
            Delete = 3,
        }

        /// <summary>
        /// Members are 41 to 46, not 0 to 5, and there is no Sunday member.
        /// </summary>
        public enum Day
        {
            Lunes = 41,
            Martes = 42,
            Miercoles = 43,
            Jueves = 44,
            Viernes = 45,
            Sabado = 46
        }

    }
}
