namespace Entidades.Distribucion
{
    /// <summary>
    /// Carrier of a mobile order (PedidoMovil.Transportista).
    /// </summary>
    public class Transportista : Entity
    {
    }
}
