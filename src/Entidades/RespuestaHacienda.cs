using Newtonsoft.Json;

namespace Entidades
{
    /// <summary>
    /// Clase para recibir respuesta de Hacienda de un comprobante electrónico enviado
    /// </summary>
    public class RespuestaHacienda
    {
        /// <summary>
        /// Clave del comprobante electrónico
        /// </summary>
        [JsonProperty("clave")]
        public string clave { get; set; }

        /// <summary>
        /// Ejemplo: 2019-07-05T16:20:47-06:00
        /// </summary>
        [JsonProperty("fecha")]
        public string fecha { get; set; }

        /// <summary>
        /// Ejemplo: aceptado
        /// </summary>
        [JsonProperty("ind-estado")]
        public string ind_estado { get; set; }
        
        /// <summary>
        /// Respuesta de recepción en XML de Hacienda
        /// </summary>
        [JsonProperty("respuesta-xml")]
        public string respuesta_xml { get; set; }
    }
}
