namespace Entidades.Inventario
{
    /// <summary>
    /// Purchase detail line, held in Compra.lstCompraDetail.
    /// </summary>
    public class DetailCompras : Entity
    {
    }
}
