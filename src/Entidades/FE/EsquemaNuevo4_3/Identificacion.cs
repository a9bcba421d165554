/*
 * Maps an identification element for XML serialization as a type string and a number; Emisor and
 * Receptor both use it.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Identificacion")]
    public class Identificacion
    {
        [XmlElement(ElementName = "Tipo")]
        public string Tipo { get; set; }
        [XmlElement(ElementName = "Numero")]
        public string Numero { get; set; }
    }
}
