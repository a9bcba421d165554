namespace Entidades.Base
{
    /// <summary>
    /// Price-list entry of a product, carried by DetPedidoMovil.priceListProduct.
    /// </summary>
    public class ListaPrecioProducto : Entity
    {
    }
}
