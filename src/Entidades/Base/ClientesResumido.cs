/*
 * Carries the same customer fields as Clientes plus email and notes text. Like Clientes, it is a
 * set of settable properties with no checks.
 */
namespace Entidades.Base
{
    public class ClientesResumido : Entity
    {
        public string IdCliente { get; set; }

        public string IdSucursal { get; set; }

        public string IdCuenta { get; set; }

        public string IdTipoCliente { get; set; }

        public string IdGrupoCliente { get; set; }

        public string nombre { get; set; }

        public string direccion { get; set; }

        /// <summary>
        /// Email and notes exist here but not in Clientes, so copying values between the two types
        /// drops them.
        /// </summary>
        public string email { get; set; }

        public string notas { get; set; }

        public string nit { get; set; }

        public string telefono { get; set; }

        public long IdTablaPrecio { get; set; }

        public long estado { get; set; }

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
