namespace Entidades.Distribucion
{
    /// <summary>
    /// Seller of a mobile order (PedidoMovil.Vendedor).
    /// </summary>
    public class VendedorDistribucion : Entity
    {
    }
}
