/*
 * Builds an email-sending record from a DataRow; Id, IdComprobanteElectronico_ and Intentos are
 * cast without DBNull tests and must be non-null ints.
 */
using Newtonsoft.Json;
using System;
using System.Data;

namespace Entidades.Mobile
{
    public class EnvioCorreo
    {
        public int Id { get; set; }
        public int IdComprobanteElectronico { get; set; }
        public string Correo { get; set; }
        public bool Enviado { get; set; }
        public int Intentos { get; set; }
        public EnvioCorreo(DataRow datosEntidad)
        {
            this.Id = (int)datosEntidad["Id"];
            this.IdComprobanteElectronico = (int)datosEntidad["IdComprobanteElectronico_"];
            // A DBNull Correo passes the null test and becomes the empty string; a DBNull Enviado
            // leaves the flag false.
            this.Correo = datosEntidad["Correo"] != null ? datosEntidad["Correo"].ToString() : "";
            if (datosEntidad["Enviado"] != DBNull.Value)
            {
                this.Enviado = (bool)datosEntidad["Enviado"];
            }
            this.Intentos = (int)datosEntidad["Intentos"];
            
        }
    }
}
