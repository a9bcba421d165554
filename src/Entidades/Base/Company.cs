/*
 * Plain data record for a company, holding its ids, tax number, contact details and logo as
 * strings, with no validation or behavior.
 */
using Entidades;

namespace Entidades.Base
{
    public class Company : Entity
    {
        public string IdEmpresa { get; set; }
        public string Nombre { get; set; }
        public string Nit { get; set; }
        public string IdCobrador { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string www { get; set; }
        public string Email { get; set; }
        public string Logo { get; set; }
    }
}
