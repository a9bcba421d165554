namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Invoice line; Factura and NotaCliente hold it only in their lists.
    /// </summary>
    public class FacturaItem
    {
    }
}
