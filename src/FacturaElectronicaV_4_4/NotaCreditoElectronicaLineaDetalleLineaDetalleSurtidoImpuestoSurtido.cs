namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectr" +
        "onica")]
    public class NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoImpuestoSurtido {
        
        private CodigoImpuestoType codigoImpuestoSurtidoField;
        
        private string codigoImpuestoOTROSurtidoField;
        
        private CodigoTarifaIVAType codigoTarifaIVASurtidoField;
        
        private bool codigoTarifaIVASurtidoFieldSpecified;
        
        private decimal tarifaSurtidoField;
        
        private bool tarifaSurtidoFieldSpecified;
        
        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoImpuestoSurtidoDatosImpuestoEspecificoSurtido datosImpuestoEspecificoSurtidoField;
        
        private decimal montoImpuestoSurtidoField;
        
        /// <remarks/>
        public CodigoImpuestoType CodigoImpuestoSurtido {
            get {
                return this.codigoImpuestoSurtidoField;
            }
            set {
                this.codigoImpuestoSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoImpuestoOTROSurtido {
            get {
                return this.codigoImpuestoOTROSurtidoField;
            }
            set {
                this.codigoImpuestoOTROSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public CodigoTarifaIVAType CodigoTarifaIVASurtido {
            get {
                return this.codigoTarifaIVASurtidoField;
            }
            set {
                this.codigoTarifaIVASurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoTarifaIVASurtidoSpecified {
            get {
                return this.codigoTarifaIVASurtidoFieldSpecified;
            }
            set {
                this.codigoTarifaIVASurtidoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal TarifaSurtido {
            get {
                return this.tarifaSurtidoField;
            }
            set {
                this.tarifaSurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TarifaSurtidoSpecified {
            get {
                return this.tarifaSurtidoFieldSpecified;
            }
            set {
                this.tarifaSurtidoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoImpuestoSurtidoDatosImpuestoEspecificoSurtido DatosImpuestoEspecificoSurtido {
            get {
                return this.datosImpuestoEspecificoSurtidoField;
            }
            set {
                this.datosImpuestoEspecificoSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoImpuestoSurtido {
            get {
                return this.montoImpuestoSurtidoField;
            }
            set {
                this.montoImpuestoSurtidoField = value;
            }
        }
    }
}
