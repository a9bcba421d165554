namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectronica" +
        "")]
    public class ImpuestoTypeNC {
        
        private CodigoImpuestoTypeNC codigoField;
        
        private string codigoImpuestoOTROField;
        
        private CodigoTarifaIVATypeNC codigoTarifaIVAField;
        
        private bool codigoTarifaIVAFieldSpecified;
        
        private decimal tarifaField;
        
        private bool tarifaFieldSpecified;
        
        private decimal factorCalculoIVAField;
        
        private bool factorCalculoIVAFieldSpecified;
        
        private ImpuestoTypeDatosImpuestoEspecificoNC datosImpuestoEspecificoField;
        
        private decimal montoField;
        
        private decimal montoExportacionField;
        
        private bool montoExportacionFieldSpecified;
        
        private ExoneracionTypeNC exoneracionField;
        
        /// <remarks/>
        public CodigoImpuestoTypeNC Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoImpuestoOTRO {
            get {
                return this.codigoImpuestoOTROField;
            }
            set {
                this.codigoImpuestoOTROField = value;
            }
        }
        
        /// <remarks/>
        public CodigoTarifaIVATypeNC CodigoTarifaIVA {
            get {
                return this.codigoTarifaIVAField;
            }
            set {
                this.codigoTarifaIVAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoTarifaIVASpecified {
            get {
                return this.codigoTarifaIVAFieldSpecified;
            }
            set {
                this.codigoTarifaIVAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Tarifa {
            get {
                return this.tarifaField;
            }
            set {
                this.tarifaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TarifaSpecified {
            get {
                return this.tarifaFieldSpecified;
            }
            set {
                this.tarifaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal FactorCalculoIVA {
            get {
                return this.factorCalculoIVAField;
            }
            set {
                this.factorCalculoIVAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FactorCalculoIVASpecified {
            get {
                return this.factorCalculoIVAFieldSpecified;
            }
            set {
                this.factorCalculoIVAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ImpuestoTypeDatosImpuestoEspecificoNC DatosImpuestoEspecifico {
            get {
                return this.datosImpuestoEspecificoField;
            }
            set {
                this.datosImpuestoEspecificoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Monto {
            get {
                return this.montoField;
            }
            set {
                this.montoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoExportacion {
            get {
                return this.montoExportacionField;
            }
            set {
                this.montoExportacionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MontoExportacionSpecified {
            get {
                return this.montoExportacionFieldSpecified;
            }
            set {
                this.montoExportacionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ExoneracionTypeNC Exoneracion {
            get {
                return this.exoneracionField;
            }
            set {
                this.exoneracionField = value;
            }
        }
    }
}
