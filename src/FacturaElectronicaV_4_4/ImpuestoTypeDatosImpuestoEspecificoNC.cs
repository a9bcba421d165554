namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectronica" +
        "")]
    public class ImpuestoTypeDatosImpuestoEspecificoNC {
        
        private decimal cantidadUnidadMedidaField;
        
        private decimal porcentajeField;
        
        private bool porcentajeFieldSpecified;
        
        private decimal proporcionField;
        
        private bool proporcionFieldSpecified;
        
        private decimal volumenUnidadConsumoField;
        
        private bool volumenUnidadConsumoFieldSpecified;
        
        private decimal impuestoUnidadField;
        
        /// <remarks/>
        public decimal CantidadUnidadMedida {
            get {
                return this.cantidadUnidadMedidaField;
            }
            set {
                this.cantidadUnidadMedidaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Porcentaje {
            get {
                return this.porcentajeField;
            }
            set {
                this.porcentajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PorcentajeSpecified {
            get {
                return this.porcentajeFieldSpecified;
            }
            set {
                this.porcentajeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Proporcion {
            get {
                return this.proporcionField;
            }
            set {
                this.proporcionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProporcionSpecified {
            get {
                return this.proporcionFieldSpecified;
            }
            set {
                this.proporcionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal VolumenUnidadConsumo {
            get {
                return this.volumenUnidadConsumoField;
            }
            set {
                this.volumenUnidadConsumoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VolumenUnidadConsumoSpecified {
            get {
                return this.volumenUnidadConsumoFieldSpecified;
            }
            set {
                this.volumenUnidadConsumoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ImpuestoUnidad {
            get {
                return this.impuestoUnidadField;
            }
            set {
                this.impuestoUnidadField = value;
            }
        }
    }
}
