using Newtonsoft.Json;

namespace Entidades
{
    /// <summary>
    /// Objeto base de la factura según el estándar del Ministerio de Hacienda de Costa Rica
    /// </summary>
    public class Recepcion
    {
        /// <summary>
        /// Clave única de un comprobante electronico para aceptar o rechazar
        /// </summary>
        [JsonProperty("clave")]
        public string clave { get; set; }

        /// <summary>
        /// Fecha de creación de la factura Ej: 2019-07-05T16:20:47-06:00
        /// </summary>
        [JsonProperty("fecha")]
        public string fecha { get; set; }

        /// <summary>
        /// Emisor del comprobante electrónico de tipo Emisor
        /// </summary>
        [JsonProperty("emisor")]
        public Emisor emisor { get; set; }

        /// <summary>
        /// Receptor del comprobante electrónico de tipo Receptor
        /// </summary>
        [JsonProperty("receptor")]
        public Receptor receptor { get; set; }

        /// <summary>
        /// Comprobante electrónico en Base 64
        /// </summary>
        [JsonProperty("comprobanteXml")]
        public string comprobanteXml { get; set; }
    }

    /// <summary>
    /// Clase para manejo de la estructura Emisor
    /// </summary>
    public class Emisor
    {
        /// <summary>
        /// Tipo de identificación del emisor Ej: 02
        /// </summary>
        [JsonProperty("TipoIdentificacion")]
        public string TipoIdentificacion { get; set; }

        /// <summary>
        /// Número de identificación del emisor
        /// </summary>
        [JsonProperty("numeroIdentificacion")]
        public string numeroIdentificacion { get; set; }
    }

    /// <summary>
    /// Clase para manejo de la estructura Receptor
    /// </summary>
    public class Receptor
    {
        /// <summary>
        /// Tipo de identificación del receptor Ej: 02
        /// </summary>
        [JsonProperty("TipoIdentificacion")]
        public string TipoIdentificacion { get; set; }

        /// <summary>
        /// Número de identificación del receptor
        /// </summary>
        [JsonProperty("numeroIdentificacion")]
        public string numeroIdentificacion { get; set; }

        /// <summary>
        /// Indica si el comprobante no tiene receptor
        /// </summary>
        public bool sinReceptor { get; set; }
    }
}
