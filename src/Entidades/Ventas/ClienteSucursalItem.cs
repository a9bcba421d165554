/*
 * Maps one database row to a per-branch item price for a client, together with the display names
 * of the client and the branch. Both constructors create empty Cliente and ClienteSucursal objects
 * first. This lets the names be assigned straight onto them, and callers can read Cliente.Nombre
 * without a null check.
 */
using System;
using System.Data;
using System.Linq;
using BelbeFen.PuntoVenta.Entidades;

namespace Entidades.Ventas
{
    public class ClienteSucursalItem : Sistema.Entidad
    {
        public int? IdClienteSucursalItem { get; set; }
        public int? IdCliente { get; set; }
        public int? IdClienteSucursal { get; set; }
        public int? IdItem { get; set; }
        public decimal Precio { get; set; }
        public Cliente Cliente { get; set; }
        public ClienteSucursal ClienteSucursal { get; set; }

        public ClienteSucursalItem()
        {
            Cliente = new Cliente();
            ClienteSucursal = new ClienteSucursal();
        }

        /// <summary>
        /// The five id and price columns are required: a missing column throws, and each cast needs
        /// the exact int or decimal type. On DBNull the ids stay null and Precio stays 0, so a
        /// price of 0 cannot be told apart from a missing price.
        /// </summary>
        public ClienteSucursalItem(DataRow datosEntidad)
        {
            Cliente = new Cliente();
            ClienteSucursal = new ClienteSucursal();

            if (datosEntidad["IdClienteSucursalItem"] != System.DBNull.Value)
            {
                IdClienteSucursalItem = (int)datosEntidad["IdClienteSucursalItem"];
            }

            if (datosEntidad["IdCliente"] != System.DBNull.Value)
            {
                IdCliente = (int)datosEntidad["IdCliente"];
            }

            if (datosEntidad["IdClienteSucursal"] != System.DBNull.Value)
            {
                IdClienteSucursal = (int)datosEntidad["IdClienteSucursal"];
            }

            if (datosEntidad["IdItem"] != System.DBNull.Value)
            {
                IdItem = (int)datosEntidad["IdItem"];
            }

            if (datosEntidad["Precio"] != System.DBNull.Value)
            {
                Precio = (decimal)datosEntidad["Precio"];
            }

            // The two name columns are optional. Without them, the nested objects keep only their
            // default values, and their ids are never filled from this row's IdCliente or
            // IdClienteSucursal.
            if (datosEntidad.Table.Columns.Contains("NombreCliente"))
            {
                Cliente.Nombre = datosEntidad["NombreCliente"] != System.DBNull.Value ? datosEntidad["NombreCliente"].ToString() : null;
            }

            // The column is looked up by the exact name NobreClienteSucursal, so a row that
            // carries a differently spelled column leaves ClienteSucursal.Nombre null.
            if (datosEntidad.Table.Columns.Contains("NobreClienteSucursal"))
            {
                ClienteSucursal.Nombre = datosEntidad["NobreClienteSucursal"] != System.DBNull.Value ? datosEntidad["NobreClienteSucursal"].ToString() : null;
            }            
        }    
    }
}
