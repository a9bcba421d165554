/*
 * Defines the classes that XmlSerializer maps to and from invoice and ticket XML, with
 * FacturaElectronica and TiqueteElectronico as the two roots and the other classes as their nested
 * elements. Each property's attribute sets the element or attribute name it is written under, and
 * elements come out in declaration order. List properties become repeated sibling elements with no
 * wrapper element, and null references are left out. The double, int and DateTime properties have
 * no way to be omitted, so they always appear, as 0 or the default date when unset. Both roots
 * share the same child classes, so a change to LineaDetalle or ResumenFactura reaches both
 * documents.
 */
using System;
using System.Collections.Generic;

namespace Entidades.FE.EsquemaNuevo4_3 {

    /// <summary>
    /// Written once per list item inside LineaDetalle. MontoDescuento is always written, 0
    /// included, and doubles are formatted by XmlConvert with no fixed count of decimals, so 12.5
    /// goes out as 12.5, not 12.50.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Descuento")]
    public class Descuento {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MontoDescuento")]
        public double MontoDescuento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NaturalezaDescuento")]
        public string NaturalezaDescuento { get; set; }

    }

    /// <summary>
    /// Codigo is a string and goes out exactly as set. Monto and Tarifa are always written, with
    /// the same double formatting as the discount, so a Monto of 130.5 comes out as 130.5.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Impuesto")]
    public class Impuesto {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Codigo")]
        public string Codigo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Monto")]
        public double Monto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Tarifa")]
        public double Tarifa { get; set; }
    }

    /// <summary>
    /// Nothing here derives MontoTotal, SubTotal or MontoTotalLinea from Cantidad, PrecioUnitario,
    /// the discounts or the taxes. The caller must set every total so that they agree, because the
    /// serializer writes whatever values are held.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "LineaDetalle")]
    public class LineaDetalle {

        /// <summary>
        /// Always written, so an unset line number goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroLinea")]
        public int NumeroLinea { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Codigo")]
        public string Codigo { get; set; }

        /// <summary>
        /// A null CodigoComercial writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodigoComercial")]
        public CodigoComercial CodigoComercial { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Cantidad")]
        public double Cantidad { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UnidadMedida")]
        public string UnidadMedida { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UnidadMedidaComercial")]
        public string UnidadMedidaComercial { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Detalle")]
        public string Detalle { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PrecioUnitario")]
        public double PrecioUnitario { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MontoTotal")]
        public double MontoTotal { get; set; }

        /// <summary>
        /// Each item becomes its own Descuento element, placed between MontoTotal and SubTotal; a
        /// null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Descuento")]
        public List<Descuento> Descuento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SubTotal")]
        public double SubTotal { get; set; }

        /// <summary>
        /// Each item becomes its own Impuesto element, placed between SubTotal and MontoTotalLinea;
        /// a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Impuesto")]
        public List<Impuesto> Impuesto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MontoTotalLinea")]
        public double MontoTotalLinea { get; set; }

        /// <summary>
        /// BaseImponible and ImpuestoNeto are always written, so a line that does not use them
        /// still carries them, with 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BaseImponible")]
        public double BaseImponible { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ImpuestoNeto")]
        public double ImpuestoNeto { get; set; }
    }

    /// <summary>
    /// The LineaDetalle elements sit directly inside DetalleServicio, one per list item.
    /// NumeroLinea is not renumbered from list position, so the caller keeps the two in step.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "DetalleServicio")]
    public class DetalleServicio {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineaDetalle")]
        public List<LineaDetalle> LineaDetalle { get; set; }
    }

    /// <summary>
    /// Porcentaje and MontoCargo are always written, even when a charge sets only one of them; the
    /// string fields are left out when null. Each list item on the root becomes its own OtrosCargos
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "OtrosCargos")]
    public class OtrosCargos {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TipoDocumento")]
        public string TipoDocumento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroIdentidadTercero")]
        public string NumeroIdentidadTercero { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NombreTercero")]
        public string NombreTercero { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Detalle")]
        public string Detalle { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Porcentaje")]
        public double Porcentaje { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MontoCargo")]
        public double MontoCargo { get; set; }
    }

    /// <summary>
    /// TipoCambio is always written, so an unset rate goes out as 0 next to whatever CodigoMoneda
    /// holds.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "CodigoTipoMoneda")]
    public class CodigoTipoMoneda {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodigoMoneda")]
        public string CodigoMoneda { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TipoCambio")]
        public double TipoCambio { get; set; }
    }

    /// <summary>
    /// The totals are independent doubles: nothing here sums them from the lines or from each
    /// other, so TotalComprobante holds whatever the caller computed. Every total is written, 0
    /// included, in the order declared.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ResumenFactura")]
    public class ResumenFactura {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodigoTipoMoneda")]
        public CodigoTipoMoneda CodigoTipoMoneda { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalServGravados")]
        public double TotalServGravados { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalServExentos")]
        public double TotalServExentos { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalServExonerado")]
        public double TotalServExonerado { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalMercanciasGravadas")]
        public double TotalMercanciasGravadas { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalMercanciasExentas")]
        public double TotalMercanciasExentas { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalMercExonerada")]
        public double TotalMercExonerada { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalGravado")]
        public double TotalGravado { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalExento")]
        public double TotalExento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalExonerado")]
        public double TotalExonerado { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalVenta")]
        public double TotalVenta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalDescuentos")]
        public double TotalDescuentos { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalVentaNeta")]
        public double TotalVentaNeta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalImpuesto")]
        public double TotalImpuesto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalIVADevuelto")]
        public double TotalIVADevuelto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalOtrosCargos")]
        public double TotalOtrosCargos { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalComprobante")]
        public double TotalComprobante { get; set; }
    }

    /// <summary>
    /// FechaEmision is written in xs:dateTime form, and its Kind decides the suffix: a Local value
    /// carries the machine's offset, a Utc value ends in Z, and an Unspecified value carries
    /// neither.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "InformacionReferencia")]
    public class InformacionReferencia {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TipoDoc")]
        public string TipoDoc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Numero")]
        public string Numero { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FechaEmision")]
        public System.DateTime FechaEmision { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Codigo")]
        public string Codigo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Razon")]
        public string Razon { get; set; }
    }

    /// <summary>
    /// Written as an element whose codigo attribute comes from Codigo and whose text content comes
    /// from Text; a null Codigo leaves the attribute out.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "OtroTexto")]
    public class OtroTexto {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "codigo")]
        public string Codigo { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Carries only the codigo attribute and no text or children, so it is written as an empty
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "OtroContenido")]
    public class OtroContenido {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "codigo")]
        public string Codigo { get; set; }
    }

    /// <summary>
    /// All OtroTexto elements are written before all OtroContenido elements, whatever order the
    /// caller added them in.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Otros")]
    public class Otros {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OtroTexto")]
        public List<OtroTexto> OtroTexto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OtroContenido")]
        public List<OtroContenido> OtroContenido { get; set; }
    }

    /// <summary>
    /// The namespace given in XmlRootAttribute is written on the root element, and an XmlSerializer
    /// built for this type expects that namespace when reading.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "FacturaElectronica", Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.3/facturaElectronica")]
    public class FacturaElectronica {

        /// <summary>
        /// Clave, CodigoActividad and NumeroConsecutivo are plain strings, written as set with no
        /// length or format check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Clave")]
        public string Clave { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodigoActividad")]
        public string CodigoActividad { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroConsecutivo")]
        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// Follows the same Kind rule as InformacionReferencia.FechaEmision, so set the Kind before
        /// serializing if the offset matters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FechaEmision")]
        public System.DateTime FechaEmision { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Emisor")]
        public Emisor Emisor { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Receptor")]
        public Receptor Receptor { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CondicionVenta")]
        public string CondicionVenta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PlazoCredito")]
        public string PlazoCredito { get; set; }

        /// <summary>
        /// Held as strings rather than an enum, so any value passes through unchecked.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MedioPago")]
        public List<string> MedioPago { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DetalleServicio")]
        public DetalleServicio DetalleServicio { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OtrosCargos")]
        public List<OtrosCargos> OtrosCargos { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ResumenFactura")]
        public ResumenFactura ResumenFactura { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "InformacionReferencia")]
        public List<InformacionReferencia> InformacionReferencia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Otros")]
        public Otros Otros { get; set; }

        /// <summary>
        /// Typed as Object, so XmlSerializer can write only a value whose type it knows, such as a
        /// primitive, and marks it with an xsi:type attribute. An unknown type throws
        /// InvalidOperationException, and null leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PonerNombre")]
        public Object PonerNombre { get; set; }

        /// <summary>
        /// Vc, NoNamespaceSchemaLocation and Xsi map to plain attributes with exactly these names
        /// and no namespace prefix; each is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vc")]
        public string Vc { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "noNamespaceSchemaLocation")]
        public string NoNamespaceSchemaLocation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xsi")]
        public string Xsi { get; set; }

        /// <summary>
        /// Any string set here is written as character content of the root element, beside its
        /// child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Matches FacturaElectronica member for member under its own root name and namespace, with the
    /// Object slot named Pendiente, and it reuses the same child classes. A shared element changed
    /// for one root therefore changes for the other.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "TiqueteElectronico", Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.3/tiqueteElectronico")]
    public class TiqueteElectronico {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Clave")]
        public string Clave { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodigoActividad")]
        public string CodigoActividad { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroConsecutivo")]
        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// Follows the same Kind rule as the invoice's FechaEmision.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FechaEmision")]
        public System.DateTime FechaEmision { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Emisor")]
        public Emisor Emisor { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Receptor")]
        public Receptor Receptor { get; set; }

        /// <summary>
        /// A string, as in the invoice, so the code goes out exactly as set, such as "01".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CondicionVenta")]
        public string CondicionVenta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PlazoCredito")]
        public string PlazoCredito { get; set; }

        /// <summary>
        /// As in the invoice, each string becomes its own MedioPago element, in list order,
        /// written exactly as set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MedioPago")]
        public List<string> MedioPago { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DetalleServicio")]
        public DetalleServicio DetalleServicio { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OtrosCargos")]
        public List<OtrosCargos> OtrosCargos { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ResumenFactura")]
        public ResumenFactura ResumenFactura { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "InformacionReferencia")]
        public List<InformacionReferencia> InformacionReferencia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Otros")]
        public Otros Otros { get; set; }

        /// <summary>
        /// Follows the same rule as the invoice's Object member: known types are written with
        /// xsi:type, an unknown type throws, and null is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Pendiente")]
        public Object Pendiente { get; set; }

        /// <summary>
        /// Follows the same rule as on the invoice: written as plain unprefixed attributes and left
        /// out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vc")]
        public string Vc { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "noNamespaceSchemaLocation")]
        public string NoNamespaceSchemaLocation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xsi")]
        public string Xsi { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

}
