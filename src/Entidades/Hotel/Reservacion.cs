/*
 * Builds a reservation entity from one DataRow that also carries client columns. Nullable ids and
 * the date are copied only when they are not DBNull, and the client's name and identification go
 * onto a nested Cliente object.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;

namespace Entidades.Hotel
{
    public class Reservacion
    {
        public Nullable<int> IdReservacion { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public Nullable<System.DateTime> FechaReservacion { get; set; }
        public string Estado { get; set; }
        public string Observaciones { get; set; }
        public Nullable<int> IdFactura { get; set; }
        public BelbeFen.PuntoVenta.Entidades.Cliente Cliente { get; set; }


        public Reservacion(DataRow datosEntidad)
        {
            // Cliente is always created first, so it is never null after construction, even when
            // the client columns are DBNull; only Nombre and Identificacion are set on it here.
            this.Cliente = new BelbeFen.PuntoVenta.Entidades.Cliente();
            if (datosEntidad["IdReservacion"] != DBNull.Value)
            {
                this.IdReservacion = (int)datosEntidad["IdReservacion"];
            }
            if (datosEntidad["IdCliente"] != DBNull.Value)
            {
                this.IdCliente = (int)datosEntidad["IdCliente"];
            }
            if (datosEntidad["FechaReservacion"] != DBNull.Value)
            {
                this.FechaReservacion = (DateTime)datosEntidad["FechaReservacion"];
            }
            if (datosEntidad["IdFactura"] != DBNull.Value)
            {
                this.IdFactura = (int)datosEntidad["IdFactura"];
            }
            this.Estado = datosEntidad["Estado"] != DBNull.Value ? datosEntidad["Estado"].ToString() : null;
            this.Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
            // NombreCliente and IdentificacionCliente are mapped onto Cliente's own properties, so
            // the row must expose those column names; without them the indexer throws.
            this.Cliente.Nombre = datosEntidad["NombreCliente"] != DBNull.Value ? datosEntidad["NombreCliente"].ToString() : null;
            this.Cliente.Identificacion = datosEntidad["IdentificacionCliente"] != DBNull.Value ? datosEntidad["IdentificacionCliente"].ToString() : null;
        }
    }



}
