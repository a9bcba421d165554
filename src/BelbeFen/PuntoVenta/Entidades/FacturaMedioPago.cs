namespace BelbeFen.PuntoVenta.Entidades
{
    /// <summary>
    /// Payment of an invoice; Factura holds it only in its list.
    /// </summary>
    public class FacturaMedioPago
    {
    }
}
