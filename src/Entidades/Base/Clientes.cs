/*
 * Carries one customer record: text ids for the customer, branch, account, customer type and
 * group, plus name, address, tax number, phone, contact, a price table id, state, city type, zone,
 * route, business and type numbers, and map coordinates. Every member is a settable auto-property
 * with no checks, so callers must fill and validate values themselves.
 */
namespace Entidades.Base
{
    public class Clientes : Entity
    {
        public string IdCliente { get; set; }

        public string IdSucursal { get; set; }

        public string IdCuenta { get; set; }

        public string IdTipoCliente { get; set; }

        public string IdGrupoCliente { get; set; }

        public string nombre { get; set; }

        public string direccion { get; set; }

        public string nit { get; set; }


        public string telefono { get; set; }

        public long IdTablaPrecio { get; set; }

        public long estado { get; set; }

        /// <summary>
        /// Coordinates are kept as text, not numbers, and nothing here parses them.
        /// </summary>
        public string latitud { get; set; }

        public string longitud { get; set; }


        public string idTipoCiudad { get; set; }

        public int idZona { get; set; }

        public int idRuta { get; set; }

        public int idNegocio { get; set; }

        public int tipo { get; set; }

        public string contacto { get; set; }

        public string nombreNit { get; set; }
    }
}
