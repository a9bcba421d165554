/*
 * Maps an address element for XML serialization as four string fields, Provincia, Canton, Distrito
 * and Barrio, plus OtrasSenas; Emisor and Receptor both embed it.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Ubicacion")]
    public class Ubicacion
    {
        [XmlElement(ElementName = "Provincia")]
        public string Provincia { get; set; }
        [XmlElement(ElementName = "Canton")]
        public string Canton { get; set; }
        [XmlElement(ElementName = "Distrito")]
        public string Distrito { get; set; }
        [XmlElement(ElementName = "Barrio")]
        public string Barrio { get; set; }
        [XmlElement(ElementName = "OtrasSenas")]
        public string OtrasSenas { get; set; }
    }
}
