/*
 * Maps one database row to a branch (sucursal) of a client. Only the DataRow constructor reads
 * data; the parameterless one leaves every property at its default.
 */
using System;
using System.Data;
using System.Linq;

namespace Entidades.Ventas
{
    public class ClienteSucursal : Sistema.Entidad
    {
        public int? IdClienteSucursal { get; set; }
        public int? IdCliente { get; set; }
        public string Nombre { get; set; }
        public bool Estado { get; set; }
        public string CorreoElectronico { get; set; }

        public ClienteSucursal() { }
        /// <summary>
        /// IdClienteSucursal, IdCliente, Estado and Nombre must exist as columns, because the
        /// indexer throws on a missing column. Each cast unboxes, so the column must hold exactly
        /// int or bool, or it throws InvalidCastException. A DBNull leaves the ids null and Estado
        /// false.
        /// </summary>
        public ClienteSucursal(DataRow datosEntidad)
        {            
            if (datosEntidad["IdClienteSucursal"] != System.DBNull.Value)
            {
                IdClienteSucursal = (int)datosEntidad["IdClienteSucursal"];
            }

            if (datosEntidad["IdCliente"] != System.DBNull.Value)
            {
                IdCliente = (int)datosEntidad["IdCliente"];
            }

            if (datosEntidad["Estado"] != System.DBNull.Value)
            {
                Estado = (bool)datosEntidad["Estado"];
            }

            Nombre = datosEntidad["Nombre"] != System.DBNull.Value ? datosEntidad["Nombre"].ToString() : null;
          

            // CorreoElectronico is optional: when the column is missing, the property stays null,
            // the same as a DBNull value.
            if (datosEntidad.Table.Columns.Contains("CorreoElectronico"))
            {
                 CorreoElectronico = datosEntidad["CorreoElectronico"] != System.DBNull.Value ? datosEntidad["CorreoElectronico"].ToString() : null;           
            }
        }
    }
}
