namespace Entidades.Inventario
{
    /// <summary>
    /// Quote detail line, held in Proformas.collectionDetProforma.
    /// </summary>
    public class DetProformas : Entity
    {
    }
}
