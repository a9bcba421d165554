[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum FacturaElectronicaCondicionVenta {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("06")]
    Item06,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum FacturaElectronicaMedioPago {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum FacturaElectronicaInformacionReferenciaTipoDoc {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("06")]
    Item06,
    
    [System.Xml.Serialization.XmlEnumAttribute("07")]
    Item07,
    
    [System.Xml.Serialization.XmlEnumAttribute("08")]
    Item08,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum FacturaElectronicaInformacionReferenciaCodigo {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum CodigoTypeTipo {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/facturaElectronica")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum ExoneracionTypeTipoDocumento {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/notaCreditoElectronica" +
    "")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum CodigoTypeTipoNC {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/notaCreditoElectronica" +
    "")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum ExoneracionTypeTipoDocumentoNC {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/tiqueteElectronico")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum CodigoTypeTipoT {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/tiqueteElectronico")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
public enum ExoneracionTypeTipoDocumentoT {
    
    [System.Xml.Serialization.XmlEnumAttribute("01")]
    Item01,
    
    [System.Xml.Serialization.XmlEnumAttribute("02")]
    Item02,
    
    [System.Xml.Serialization.XmlEnumAttribute("03")]
    Item03,
    
    [System.Xml.Serialization.XmlEnumAttribute("04")]
    Item04,
    
    [System.Xml.Serialization.XmlEnumAttribute("05")]
    Item05,
    
    [System.Xml.Serialization.XmlEnumAttribute("99")]
    Item99,
}
