namespace Entidades.Reports
{
    /// <summary>
    /// Holds a report total plus record and transaction counts as decimals.
    /// </summary>
    public class IonicRptTotales:Entity
    {
        public decimal Total;
        public decimal Registros;
        public decimal Transacciones;

    }
}
