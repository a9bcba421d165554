/*
 * Names a transfer's relations: its details, origin and destination warehouses, and user.
 */
namespace Entidades.Distribucion
{
    public enum relTraspaso
    {
        DetTraspaso,
        AlmacenOrigen,
        AlmacenDestino,
        Usuario,
    }
}
