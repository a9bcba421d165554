using Newtonsoft.Json;

namespace Entidades
{
    /// <summary>
    /// Clase para obtener el token de una companía para enviar mensajes a Hacienda
    /// </summary>
    public class Token
    {
        /// <summary>
        /// Token de autorizacion de la compañia para enviar mensajes a Hacienda
        /// </summary>
        [JsonProperty("access_token")]
        public string access_token { get; set; }
        /// <summary>
        /// Token para refrescar autorizacion 
        /// </summary>
        [JsonProperty("refresh_token")]
        public string refresh_token { get; set; }       
    }
}
