/*
 * Maps a fax number for XML serialization as a country code and a number, the same shape as
 * Telefono.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Fax")]
    public class Fax
    {
        [XmlElement(ElementName = "CodigoPais")]
        public string CodigoPais { get; set; }
        [XmlElement(ElementName = "NumTelefono")]
        public string NumTelefono { get; set; }
    }
}
