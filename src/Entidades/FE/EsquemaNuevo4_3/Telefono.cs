/*
 * Maps a telephone element for XML serialization as a country code and a number, matching Fax's
 * layout.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Telefono")]
    public class Telefono
    {
        [XmlElement(ElementName = "CodigoPais")]
        public string CodigoPais { get; set; }
        [XmlElement(ElementName = "NumTelefono")]
        public string NumTelefono { get; set; }
    }
}
