/*
 * Maps a JSON document with nombre, tipoIdentificacion and an array of actividades onto typed
 * classes using Json.NET. FromJson and the ToJson extension share one Converter.Settings instance,
 * so reading and writing use the same options.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Entidades
{
    public class ActividadEconomica
    {
        [JsonProperty("nombre")]
        public string Nombre { get; set; }

        [JsonProperty("tipoIdentificacion")]
        public string TipoIdentificacion { get; set; }

        [JsonProperty("actividades")]
        public Actividade[] Actividades { get; set; }

        /// <summary>
        /// Invalid JSON throws a JsonReaderException. Keys absent from the JSON leave the matching
        /// properties null, or 0 for Codigo.
        /// </summary>
        public static ActividadEconomica FromJson(string json) => JsonConvert.DeserializeObject<ActividadEconomica>(json, Converter.Settings);
    }

    public class Actividade
    {
        [JsonProperty("estado")]
        public string Estado { get; set; }

        [JsonProperty("codigo")]
        public long Codigo { get; set; }

        [JsonProperty("descripcion")]
        public string Descripcion { get; set; }
    }

    public static class Serialize
    {
        /// <summary>
        /// Written as an extension method, so it is called as instance.ToJson().
        /// </summary>
        public static string ToJson(this ActividadEconomica self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// A single static settings object, built once and reused. Ignore makes Json.NET treat
        /// $type, $id and $ref as ordinary keys. None keeps date-like strings as strings, and the
        /// converter reads ISO dates without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
