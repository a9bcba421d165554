namespace Entidades.Reports
{
    /// <summary>
    /// Holds a single result string for a summary report.
    /// </summary>
    public class IonicRptResumen : Entity
    {
        public string Resultado;
    }
}
