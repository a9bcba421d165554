/*
 * Maps a commercial code element for XML serialization as a pair of Tipo and Codigo child
 * elements.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "CodigoComercial")]
    public class CodigoComercial
    {
        [XmlElement(ElementName = "Tipo")]
        public string Tipo { get; set; }
        [XmlElement(ElementName = "Codigo")]
        public string Codigo { get; set; }
    }
}
