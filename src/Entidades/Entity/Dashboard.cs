/*
 * Carries three string values for a dashboard display; it has no behaviour.
 */
namespace Entidades.Entities
{
    public class Dashboard
    {
        public string valorColaborador { get; set; }
        public string valorAdministrador { get; set; }
        public string valorShopping { get; set; }
    }
}
