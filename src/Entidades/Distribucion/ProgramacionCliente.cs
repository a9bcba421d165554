/*
 * Links one IdRegistro value to one customer id.
 */
namespace Entidades.Distribucion
{
    public class ProgramacionCliente : Entity
    {
        public long IdRegistro { get; set; }

        public string IdCliente { get; set; }
    }
}
