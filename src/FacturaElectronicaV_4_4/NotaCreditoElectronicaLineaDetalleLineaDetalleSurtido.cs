namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectr" +
        "onica")]
    public class NotaCreditoElectronicaLineaDetalleLineaDetalleSurtido {
        
        private string codigoCABYSSurtidoField;
        
        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoCodigoComercialSurtido[] codigoComercialSurtidoField;
        
        private decimal cantidadSurtidoField;
        
        private UnidadMedidaType unidadMedidaSurtidoField;
        
        private string unidadMedidaComercialSurtidoField;
        
        private string detalleSurtidoField;
        
        private decimal precioUnitarioSurtidoField;
        
        private decimal montoTotalSurtidoField;
        
        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoDescuentoSurtido[] descuentoSurtidoField;
        
        private decimal subTotalSurtidoField;
        
        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoIVACobradoFabricaSurtido iVACobradoFabricaSurtidoField;
        
        private bool iVACobradoFabricaSurtidoFieldSpecified;
        
        private decimal baseImponibleSurtidoField;
        
        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoImpuestoSurtido[] impuestoSurtidoField;

        /// <remarks/>
        public string CodigoCABYSSurtido {
            get {
                return this.codigoCABYSSurtidoField;
            }
            set {
                this.codigoCABYSSurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CodigoComercialSurtido")]
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoCodigoComercialSurtido[] CodigoComercialSurtido {
            get {
                return this.codigoComercialSurtidoField;
            }
            set {
                this.codigoComercialSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal CantidadSurtido {
            get {
                return this.cantidadSurtidoField;
            }
            set {
                this.cantidadSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public UnidadMedidaType UnidadMedidaSurtido {
            get {
                return this.unidadMedidaSurtidoField;
            }
            set {
                this.unidadMedidaSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public string UnidadMedidaComercialSurtido {
            get {
                return this.unidadMedidaComercialSurtidoField;
            }
            set {
                this.unidadMedidaComercialSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public string DetalleSurtido {
            get {
                return this.detalleSurtidoField;
            }
            set {
                this.detalleSurtidoField = value;
            }
        }

        /// <remarks/>
        public decimal PrecioUnitarioSurtido {
            get {
                return this.precioUnitarioSurtidoField;
            }
            set {
                this.precioUnitarioSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoTotalSurtido {
            get {
                return this.montoTotalSurtidoField;
            }
            set {
                this.montoTotalSurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescuentoSurtido")]
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoDescuentoSurtido[] DescuentoSurtido {
            get {
                return this.descuentoSurtidoField;
            }
            set {
                this.descuentoSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal SubTotalSurtido {
            get {
                return this.subTotalSurtidoField;
            }
            set {
                this.subTotalSurtidoField = value;
            }
        }
        
        /// <remarks/>
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoIVACobradoFabricaSurtido IVACobradoFabricaSurtido {
            get {
                return this.iVACobradoFabricaSurtidoField;
            }
            set {
                this.iVACobradoFabricaSurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IVACobradoFabricaSurtidoSpecified {
            get {
                return this.iVACobradoFabricaSurtidoFieldSpecified;
            }
            set {
                this.iVACobradoFabricaSurtidoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal BaseImponibleSurtido {
            get {
                return this.baseImponibleSurtidoField;
            }
            set {
                this.baseImponibleSurtidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImpuestoSurtido")]
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtidoImpuestoSurtido[] ImpuestoSurtido {
            get {
                return this.impuestoSurtidoField;
            }
            set {
                this.impuestoSurtidoField = value;
            }
        }
    }
}
