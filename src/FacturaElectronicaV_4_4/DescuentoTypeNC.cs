namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectronica" +
        "")]
    public class DescuentoTypeNC {
        
        private decimal montoDescuentoField;
        
        private CodigoDescuentoType codigoDescuentoField;
        
        private string codigoDescuentoOTROField;
        
        private string naturalezaDescuentoField;
        
        /// <remarks/>
        public decimal MontoDescuento {
            get {
                return this.montoDescuentoField;
            }
            set {
                this.montoDescuentoField = value;
            }
        }
        
        /// <remarks/>
        public CodigoDescuentoType CodigoDescuento {
            get {
                return this.codigoDescuentoField;
            }
            set {
                this.codigoDescuentoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoDescuentoOTRO {
            get {
                return this.codigoDescuentoOTROField;
            }
            set {
                this.codigoDescuentoOTROField = value;
            }
        }
        
        /// <remarks/>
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
