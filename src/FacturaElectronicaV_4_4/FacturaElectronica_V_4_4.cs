namespace FacturaElectronicaV_4_4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronica")]
    public partial class OtrosCargosTypeFE {
        
        private OtrosCargosTypeTipoDocumentoOCFE tipoDocumentoOCField;
        
        private string tipoDocumentoOTROSField;
        
        private IdentificacionTypeFE identificacionTerceroField;
        
        private string nombreTerceroField;
        
        private string detalleField;
        
        private decimal porcentajeOCField;
        
        private bool porcentajeOCFieldSpecified;
        
        private decimal montoCargoField;
        
        public OtrosCargosTypeTipoDocumentoOCFE TipoDocumentoOC {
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
        
        public IdentificacionTypeFE IdentificacionTercero {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronica")]
    public partial class ExoneracionTypeFE {
        
        private TipoExoneracionTypeFE tipoDocumentoEX1Field;
        
        private string tipoDocumentoOTROField;
        
        private string numeroDocumentoField;
        
        private string articuloField;
        
        private string incisoField;
        
        private ExoneracionTypeNombreInstitucionFE nombreInstitucionField;
        
        private string nombreInstitucionOtrosField;
        
        private System.DateTime fechaEmisionEXField;
        
        private decimal tarifaExoneradaField;
        
        private decimal montoExoneracionField;
        
        public TipoExoneracionTypeFE TipoDocumentoEX1 {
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
        
        public ExoneracionTypeNombreInstitucionFE NombreInstitucion {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/facturaElectronica")]
    public partial class ImpuestoTypeFE {
        
        private CodigoImpuestoTypeFE codigoField;
        
        private string codigoImpuestoOTROField;
        
        private CodigoTarifaIVATypeFE codigoTarifaIVAField;
        
        private bool codigoTarifaIVAFieldSpecified;
        
        private decimal tarifaField;
        
        private bool tarifaFieldSpecified;
        
        private decimal factorCalculoIVAField;
        
        private bool factorCalculoIVAFieldSpecified;
        
        private ImpuestoTypeDatosImpuestoEspecificoFE datosImpuestoEspecificoField;
        
        private decimal montoField;
        
        private ExoneracionTypeFE exoneracionField;
        
        public CodigoImpuestoTypeFE Codigo {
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
        
        public CodigoTarifaIVATypeFE CodigoTarifaIVA {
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
        
        public ImpuestoTypeDatosImpuestoEspecificoFE DatosImpuestoEspecifico {
            get {
                return this.datosImpuestoEspecificoField;
            }
            set {
                this.datosImpuestoEspecificoField = value;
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
        
        public ExoneracionTypeFE Exoneracion {
            get {
                return this.exoneracionField;
            }
            set {
                this.exoneracionField = value;
            }
        }
    }
}
