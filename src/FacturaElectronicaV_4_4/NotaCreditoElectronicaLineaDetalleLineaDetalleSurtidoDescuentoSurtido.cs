namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectr" +
        "onica")]
    public class NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoDescuentoSurtido {
        
        private decimal montoDescuentoSurtidoField;
        
        private CodigoDescuentoType codigoDescuentoSurtidoField;
        
        private string descuentoSurtidoOtrosField;
        
        /// <remarks/>
        public decimal MontoDescuentoSurtido {
            get {
                return this.montoDescuentoSurtidoField;
            }
            set {
                this.montoDescuentoSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public CodigoDescuentoType CodigoDescuentoSurtido {
            get {
                return this.codigoDescuentoSurtidoField;
            }
            set {
                this.codigoDescuentoSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public string DescuentoSurtidoOtros {
            get {
                return this.descuentoSurtidoOtrosField;
            }
            set {
                this.descuentoSurtidoOtrosField = value;
            }
        }
    }
}
