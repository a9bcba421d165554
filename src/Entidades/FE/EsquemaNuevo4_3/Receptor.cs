/*
 * Maps the receiver element for XmlSerializer with the same nested types as Emisor. It adds text
 * fields for a foreign identification and foreign address details, which sit beside the structured
 * Identificacion and Ubicacion elements. Properties left null are omitted from the serialized XML,
 * so a caller fills only the elements that apply.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Receptor")]
    public class Receptor
    {
        [XmlElement(ElementName = "Nombre")]
        public string Nombre { get; set; }
        [XmlElement(ElementName = "Identificacion")]
        public Identificacion Identificacion { get; set; }
        [XmlElement(ElementName = "IdentificacionExtranjero")]
        public string IdentificacionExtranjero { get; set; }
        [XmlElement(ElementName = "NombreComercial")]
        public string NombreComercial { get; set; }
        [XmlElement(ElementName = "Ubicacion")]
        public Ubicacion Ubicacion { get; set; }
        [XmlElement(ElementName = "OtrasSenasExtranjero")]
        public string OtrasSenasExtranjero { get; set; }
        [XmlElement(ElementName = "Telefono")]
        public Telefono Telefono { get; set; }
        [XmlElement(ElementName = "Fax")]
        public Fax Fax { get; set; }
        [XmlElement(ElementName = "CorreoElectronico")]
        public string CorreoElectronico { get; set; }
    }
}
