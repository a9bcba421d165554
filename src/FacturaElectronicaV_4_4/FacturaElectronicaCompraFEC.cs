namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronicaCompra")]
    public class OtrosCargosTypeFEC {
        
        private OtrosCargosTypeTipoDocumentoOC tipoDocumentoOCField;
        
        private string tipoDocumentoOTROSField;
        
        private IdentificacionType identificacionTerceroField;
        
        private string nombreTerceroField;
        
        private string detalleField;
        
        private decimal porcentajeOCField;
        
        private bool porcentajeOCFieldSpecified;
        
        private decimal montoCargoField;
        
        public OtrosCargosTypeTipoDocumentoOC TipoDocumentoOC {
            get {
                return this.tipoDocumentoOCField;
            }
            set {
                this.tipoDocumentoOCField = value;
            }
        }
        
        public string TipoDocumentoOTROS {
            get {
                return this.tipoDocumentoOTROSField;
            }
            set {
                this.tipoDocumentoOTROSField = value;
            }
        }
        
        public IdentificacionType IdentificacionTercero {
            get {
                return this.identificacionTerceroField;
            }
            set {
                this.identificacionTerceroField = value;
            }
        }
        
        public string NombreTercero {
            get {
                return this.nombreTerceroField;
            }
            set {
                this.nombreTerceroField = value;
            }
        }
        
        public string Detalle {
            get {
                return this.detalleField;
            }
            set {
                this.detalleField = value;
            }
        }
        
        public decimal PorcentajeOC {
            get {
                return this.porcentajeOCField;
            }
            set {
                this.porcentajeOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PorcentajeOCSpecified {
            get {
                return this.porcentajeOCFieldSpecified;
            }
            set {
                this.porcentajeOCFieldSpecified = value;
            }
        }
        
        public decimal MontoCargo {
            get {
                return this.montoCargoField;
            }
            set {
                this.montoCargoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronicaCompra")]
    public class ExoneracionTypeFEC {
        
        private TipoExoneracionType tipoDocumentoEX1Field;
        
        private string tipoDocumentoOTROField;
        
        private string numeroDocumentoField;
        
        private string articuloField;
        
        private string incisoField;
        
        private ExoneracionTypeNombreInstitucion nombreInstitucionField;
        
        private string nombreInstitucionOtrosField;
        
        private System.DateTime fechaEmisionEXField;
        
        private decimal tarifaExoneradaField;
        
        private decimal montoExoneracionField;
        
        public TipoExoneracionType TipoDocumentoEX1 {
            get {
                return this.tipoDocumentoEX1Field;
            }
            set {
                this.tipoDocumentoEX1Field = value;
            }
        }
        
        public string TipoDocumentoOTRO {
            get {
                return this.tipoDocumentoOTROField;
            }
            set {
                this.tipoDocumentoOTROField = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Articulo {
            get {
                return this.articuloField;
            }
            set {
                this.articuloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Inciso {
            get {
                return this.incisoField;
            }
            set {
                this.incisoField = value;
            }
        }
        
        public ExoneracionTypeNombreInstitucion NombreInstitucion {
            get {
                return this.nombreInstitucionField;
            }
            set {
                this.nombreInstitucionField = value;
            }
        }
        
        public string NombreInstitucionOtros {
            get {
                return this.nombreInstitucionOtrosField;
            }
            set {
                this.nombreInstitucionOtrosField = value;
            }
        }
        
        public System.DateTime FechaEmisionEX {
            get {
                return this.fechaEmisionEXField;
            }
            set {
                this.fechaEmisionEXField = value;
            }
        }
        
        public decimal TarifaExonerada {
            get {
                return this.tarifaExoneradaField;
            }
            set {
                this.tarifaExoneradaField = value;
            }
        }
        
        public decimal MontoExoneracion {
            get {
                return this.montoExoneracionField;
            }
            set {
                this.montoExoneracionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronicaCompra")]
    public class ImpuestoTypeFEC {
        
        private CodigoImpuestoTypeFEC codigoField;
        
        private string codigoImpuestoOTROField;
        
        private CodigoTarifaIVATypeFEC codigoTarifaIVAField;
        
        private bool codigoTarifaIVAFieldSpecified;
        
        private decimal tarifaField;
        
        private bool tarifaFieldSpecified;
        
        private decimal factorCalculoIVAField;
        
        private bool factorCalculoIVAFieldSpecified;
        
        private decimal montoField;
        
        private ExoneracionType exoneracionField;
        
        public CodigoImpuestoTypeFEC Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string CodigoImpuestoOTRO {
            get {
                return this.codigoImpuestoOTROField;
            }
            set {
                this.codigoImpuestoOTROField = value;
            }
        }
        
        public CodigoTarifaIVATypeFEC CodigoTarifaIVA {
            get {
                return this.codigoTarifaIVAField;
            }
            set {
                this.codigoTarifaIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoTarifaIVASpecified {
            get {
                return this.codigoTarifaIVAFieldSpecified;
            }
            set {
                this.codigoTarifaIVAFieldSpecified = value;
            }
        }
        
        public decimal Tarifa {
            get {
                return this.tarifaField;
            }
            set {
                this.tarifaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TarifaSpecified {
            get {
                return this.tarifaFieldSpecified;
            }
            set {
                this.tarifaFieldSpecified = value;
            }
        }
        
        public decimal FactorCalculoIVA {
            get {
                return this.factorCalculoIVAField;
            }
            set {
                this.factorCalculoIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FactorCalculoIVASpecified {
            get {
                return this.factorCalculoIVAFieldSpecified;
            }
            set {
                this.factorCalculoIVAFieldSpecified = value;
            }
        }
        
        public decimal Monto {
            get {
                return this.montoField;
            }
            set {
                this.montoField = value;
            }
        }
        
        public ExoneracionType Exoneracion {
            get {
                return this.exoneracionField;
            }
            set {
                this.exoneracionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronicaCompra")]
    public class DescuentoTypeFEC {
        
        private decimal montoDescuentoField;
        
        private CodigoDescuentoTypeFEC codigoDescuentoField;
        
        private string codigoDescuentoOTROField;
        
        private string naturalezaDescuentoField;
        
        public decimal MontoDescuento {
            get {
                return this.montoDescuentoField;
            }
            set {
                this.montoDescuentoField = value;
            }
        }
        
        public CodigoDescuentoTypeFEC CodigoDescuento {
            get {
                return this.codigoDescuentoField;
            }
            set {
                this.codigoDescuentoField = value;
            }
        }
        
        public string CodigoDescuentoOTRO {
            get {
                return this.codigoDescuentoOTROField;
            }
            set {
                this.codigoDescuentoOTROField = value;
            }
        }
        
        public string NaturalezaDescuento {
            get {
                return this.naturalezaDescuentoField;
            }
            set {
                this.naturalezaDescuentoField = value;
            }
        }
    }
}
