namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectronica" +
        "")]
    public class ExoneracionTypeNC {
        
        private TipoExoneracionTypeNC tipoDocumentoEX1Field;
        
        private string tipoDocumentoOTROField;
        
        private string numeroDocumentoField;
        
        private string articuloField;
        
        private string incisoField;
        
        private ExoneracionTypeNombreInstitucion nombreInstitucionField;
        
        private string nombreInstitucionOtrosField;
        
        private System.DateTime fechaEmisionEXField;
        
        private decimal tarifaExoneradaField;
        
        private decimal montoExoneracionField;
        
        /// <remarks/>
        public TipoExoneracionTypeNC TipoDocumentoEX1 {
            get {
                return this.tipoDocumentoEX1Field;
            }
            set {
                this.tipoDocumentoEX1Field = value;
            }
        }
        
        /// <remarks/>
        public string TipoDocumentoOTRO {
            get {
                return this.tipoDocumentoOTROField;
            }
            set {
                this.tipoDocumentoOTROField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Articulo {
            get {
                return this.articuloField;
            }
            set {
                this.articuloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Inciso {
            get {
                return this.incisoField;
            }
            set {
                this.incisoField = value;
            }
        }
        
        /// <remarks/>
        public ExoneracionTypeNombreInstitucion NombreInstitucion {
            get {
                return this.nombreInstitucionField;
            }
            set {
                this.nombreInstitucionField = value;
            }
        }
        
        /// <remarks/>
        public string NombreInstitucionOtros {
            get {
                return this.nombreInstitucionOtrosField;
            }
            set {
                this.nombreInstitucionOtrosField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaEmisionEX {
            get {
                return this.fechaEmisionEXField;
            }
            set {
                this.fechaEmisionEXField = value;
            }
        }
        
        /// <remarks/>
        public decimal TarifaExonerada {
            get {
                return this.tarifaExoneradaField;
            }
            set {
                this.tarifaExoneradaField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoExoneracion {
            get {
                return this.montoExoneracionField;
            }
            set {
                this.montoExoneracionField = value;
            }
        }
    }
}
