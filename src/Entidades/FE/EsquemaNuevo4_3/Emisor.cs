/*
 * Maps the issuer element of an XML document for XmlSerializer by nesting Identificacion,
 * Ubicacion, Telefono and Fax objects beside plain text fields. A property left null is omitted
 * from the serialized output.
 */
using System.Xml.Serialization;

namespace Entidades.FE.EsquemaNuevo4_3
{
    [XmlRoot(ElementName = "Emisor")]
    public class Emisor
    {
        [XmlElement(ElementName = "Nombre")]
        public string Nombre { get; set; }
        /// <summary>
        /// Receptor uses the same Identificacion type, so a change to that class alters both
        /// elements.
        /// </summary>
        [XmlElement(ElementName = "Identificacion")]
        public Identificacion Identificacion { get; set; }
        [XmlElement(ElementName = "NombreComercial")]
        public string NombreComercial { get; set; }
        [XmlElement(ElementName = "Ubicacion")]
        public Ubicacion Ubicacion { get; set; }
        [XmlElement(ElementName = "Telefono")]
        public Telefono Telefono { get; set; }
        [XmlElement(ElementName = "Fax")]
        public Fax Fax { get; set; }
        [XmlElement(ElementName = "CorreoElectronico")]
        public string CorreoElectronico { get; set; }
    }
}
