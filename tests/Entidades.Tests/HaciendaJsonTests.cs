/*
 * Checks the JSON shapes of the Hacienda and lookup payloads by passing literal text through
 * Newtonsoft.Json and the entity classes. Each block deserializes or serializes one type and
 * asserts a few fields. Together they cover hyphenated keys on underscored properties, wire key
 * casing, nested objects and arrays, ActividadEconomica's own FromJson/ToJson round trip, and
 * Cabys built from a search result.
 */
using System;
using System.Linq;
using Entidades;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PruebasDeEntidades
{
    public class HaciendaJsonTests
    {
        [Fact]
        public void J17_RespuestasJsonDeHacienda()
        {
            // ind-estado and respuesta-xml are not legal C# names, and the test expects them to
            // land on ind_estado and respuesta_xml. The property mapping must therefore keep those
            // exact JSON keys.
            RespuestaHacienda respuesta = JsonConvert.DeserializeObject<RespuestaHacienda>(
                "{\"clave\":\"50601\",\"fecha\":\"2019-07-05T16:20:47-06:00\",\"ind-estado\":\"aceptado\",\"respuesta-xml\":\"PE1lbnNhamU+\"}");
            Assert.Equal("aceptado", respuesta.ind_estado);
            Assert.Equal("PE1lbnNhamU+", respuesta.respuesta_xml);

            // expires_in is present in the payload, but only the two token strings are asserted.
            Token token = JsonConvert.DeserializeObject<Token>("{\"access_token\":\"eyA.1\",\"refresh_token\":\"eyR.2\",\"expires_in\":300}");
            Assert.Equal("eyA.1", token.access_token);
            Assert.Equal("eyR.2", token.refresh_token);

            Recepcion recepcion = new Recepcion
            {
                clave = "50601",
                fecha = "2026-03-01T10:00:00-06:00",
                emisor = new Emisor { TipoIdentificacion = "02", numeroIdentificacion = "3101000123" },
                receptor = new Receptor { TipoIdentificacion = "01", numeroIdentificacion = "105550555" },
                comprobanteXml = "PEZhY3R1cmE+"
            };
            // Re-parsing the serialized text as a JObject checks the key names actually written.
            // They must match the property names exactly, including the capital T in
            // TipoIdentificacion and the lower-case emisor and receptor.
            JObject enviado = JObject.Parse(JsonConvert.SerializeObject(recepcion));
            Assert.Equal("3101000123", (string)enviado["emisor"]["numeroIdentificacion"]);
            Assert.Equal("01", (string)enviado["receptor"]["TipoIdentificacion"]);
            Assert.Equal("PEZhY3R1cmE+", (string)enviado["comprobanteXml"]);

            // The payload uses lower-case keys and a numeric codigo, while the properties are
            // capitalised and Codigo compares to an int. Feeding ToJson output back into FromJson
            // must keep both activities, in order.
            ActividadEconomica actividad = ActividadEconomica.FromJson(
                "{\"nombre\":\"TIENDA SA\",\"tipoIdentificacion\":\"02\",\"actividades\":[{\"estado\":\"A\",\"codigo\":521101,\"descripcion\":\"SUPERMERCADOS\"},{\"estado\":\"I\",\"codigo\":561001,\"descripcion\":\"RESTAURANTES\"}]}");
            Assert.Equal("TIENDA SA", actividad.Nombre);
            Assert.Equal(561001, actividad.Actividades[1].Codigo);
            ActividadEconomica deVuelta = ActividadEconomica.FromJson(actividad.ToJson());
            Assert.Equal("SUPERMERCADOS", deVuelta.Actividades[0].Descripcion);
            Assert.Equal("02", deVuelta.TipoIdentificacion);

            // The two cabys entries carry categorias arrays of different lengths, six and two, to
            // cover both branches of IdC5Descripcion.
            RootCaby busqueda = JsonConvert.DeserializeObject<RootCaby>(
                "{\"total\":2,\"cantidad\":2,\"cabys\":[{\"codigo\":\"2399999990000\",\"descripcion\":\"Arroz\",\"categorias\":[\"1\",\"2\",\"3\",\"4\",\"Cereales\",\"6\"],\"impuesto\":1},{\"codigo\":\"8399000000000\",\"descripcion\":\"Servicios\",\"categorias\":[\"1\",\"2\"],\"impuesto\":13}]}");
            // The test expects IdC5Descripcion to be the fifth categorias entry ("Cereales"), or
            // an empty string when the array is shorter. The integer impuesto becomes the decimal
            // Impuesto.
            Cabys arroz = new Cabys(busqueda.cabys[0]);
            Cabys servicios = new Cabys(busqueda.cabys[1]);
            Assert.Equal("2399999990000", arroz.Id);
            Assert.Equal("Cereales", arroz.IdC5Descripcion);
            Assert.Equal(1m, arroz.Impuesto);
            Assert.Equal("", servicios.IdC5Descripcion);
            Assert.Equal(13m, servicios.Impuesto);

            // fechaVencimiento arrives as a string with no offset and must read as a plain
            // DateTime. tipoDocumento is a nested object with its own codigo.
            RootExoneracion exoneracion = JsonConvert.DeserializeObject<RootExoneracion>(
                "{\"numeroDocumento\":\"AL-001\",\"identificacion\":\"3101000123\",\"porcentajeExoneracion\":13,\"fechaEmision\":\"2026-01-15T00:00:00\",\"fechaVencimiento\":\"2027-01-15T00:00:00\",\"cabys\":[\"2399999990000\"],\"tipoDocumento\":{\"codigo\":\"03\",\"descripcion\":\"Autorizado por Ley\"},\"nombreInstitucion\":\"Ministerio de Hacienda\",\"poseeCabys\":true}");
            Assert.Equal(13, exoneracion.porcentajeExoneracion);
            Assert.Equal("03", exoneracion.tipoDocumento.codigo);
            Assert.Equal(new DateTime(2027, 1, 15), exoneracion.fechaVencimiento);
            Assert.True(exoneracion.poseeCabys);

            // codigo is a number under regimen but a string under actividades. class is a C#
            // keyword, so the results property is written @class.
            RootCedulaGOMETA cedula = JsonConvert.DeserializeObject<RootCedulaGOMETA>(
                "{\"cedula\":\"105550555\",\"nombre\":\"ANA SOLIS\",\"tipoIdentificacion\":\"01\",\"regimen\":{\"codigo\":1,\"descripcion\":\"Regimen General\"},\"situacion\":{\"moroso\":\"NO\",\"omiso\":\"NO\",\"estado\":\"Inscrito\"},\"actividades\":[{\"estado\":\"A\",\"tipo\":\"P\",\"codigo\":\"561001\",\"descripcion\":\"RESTAURANTES\"}],\"resultcount\":1,\"results\":[{\"fullname\":\"ANA SOLIS\",\"class\":\"persona\",\"cedula\":\"105550555\"}]}");
            Assert.Equal("Regimen General", cedula.regimen.descripcion);
            Assert.Equal("Inscrito", cedula.situacion.estado);
            Assert.Equal("561001", cedula.actividades.Single().codigo);
            Assert.Equal("persona", cedula.results[0].@class);
        }
    }
}
