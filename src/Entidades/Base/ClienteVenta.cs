/*
 * Pairs a customer tax number with a name for a sale.
 */
using Entidades.Base;

namespace Entidades.Base
{
    public class ClienteVenta : Entity
    {
        public string nit;

        public string nombre;
    }
}
