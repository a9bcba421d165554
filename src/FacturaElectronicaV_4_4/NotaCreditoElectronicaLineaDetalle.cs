namespace FacturaElectronicaV_4_4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaCreditoElectr" +
        "onica")]
    public class NotaCreditoElectronicaLineaDetalle {
        
        private string numeroLineaField;
        
        private string partidaArancelariaField;
        
        private string codigoCABYSField;
        
        private CodigoTypeNC[] codigoComercialField;
        
        private decimal cantidadField;
        
        private UnidadMedidaTypeNC unidadMedidaField;
        
        private NotaCreditoElectronicaLineaDetalleTipoTransaccion tipoTransaccionField;
        
        private bool tipoTransaccionFieldSpecified;
        
        private string unidadMedidaComercialField;
        
        private string detalleField;
        
        private string[] numeroVINoSerieField;

        private string registroMedicamentoField;

        private string formaFarmaceuticaField;

        private NotaCreditoElectronicaLineaDetalleLineaDetalleSurtido[] detalleSurtidoField;

        private decimal precioUnitarioField;
        
        private decimal montoTotalField;
        
        private DescuentoTypeNC[] descuentoField;
        
        private decimal subTotalField;
        
        private NotaCreditoElectronicaLineaDetalleIVACobradoFabrica iVACobradoFabricaField;
        
        private bool iVACobradoFabricaFieldSpecified;
        
        private decimal baseImponibleField;
        
        private ImpuestoTypeNC[] impuestoField;
        
        private decimal impuestoAsumidoEmisorFabricaField;
        
        private bool impuestoAsumidoEmisorFabricaFieldSpecified;
        
        private decimal impuestoNetoField;
        
        private decimal montoTotalLineaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumeroLinea {
            get {
                return this.numeroLineaField;
            }
            set {
                this.numeroLineaField = value;
            }
        }
        
        /// <remarks/>
        public string PartidaArancelaria {
            get {
                return this.partidaArancelariaField;
            }
            set {
                this.partidaArancelariaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCABYS {
            get {
                return this.codigoCABYSField;
            }
            set {
                this.codigoCABYSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CodigoComercial")]
        public CodigoTypeNC[] CodigoComercial {
            get {
                return this.codigoComercialField;
            }
            set {
                this.codigoComercialField = value;
            }
        }
        
        /// <remarks/>
        public decimal Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        /// <remarks/>
        public UnidadMedidaTypeNC UnidadMedida {
            get {
                return this.unidadMedidaField;
            }
            set {
                this.unidadMedidaField = value;
            }
        }
        
        /// <remarks/>
        public NotaCreditoElectronicaLineaDetalleTipoTransaccion TipoTransaccion {
            get {
                return this.tipoTransaccionField;
            }
            set {
                this.tipoTransaccionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoTransaccionSpecified {
            get {
                return this.tipoTransaccionFieldSpecified;
            }
            set {
                this.tipoTransaccionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string UnidadMedidaComercial {
            get {
                return this.unidadMedidaComercialField;
            }
            set {
                this.unidadMedidaComercialField = value;
            }
        }
        
        /// <remarks/>
        public string Detalle {
            get {
                return this.detalleField;
            }
            set {
                this.detalleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumeroVINoSerie")]
        public string[] NumeroVINoSerie {
            get {
                return this.numeroVINoSerieField;
            }
            set {
                this.numeroVINoSerieField = value;
            }
        }

        /// <remarks/>
        public string RegistroMedicamento {
            get {
                return this.registroMedicamentoField;
            }
            set {
                this.registroMedicamentoField = value;
            }
        }

        /// <remarks/>
        public string FormaFarmaceutica {
            get {
                return this.formaFarmaceuticaField;
            }
            set {
                this.formaFarmaceuticaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LineaDetalleSurtido", IsNullable = false)]
        public NotaCreditoElectronicaLineaDetalleLineaDetalleSurtido[] DetalleSurtido {
            get {
                return this.detalleSurtidoField;
            }
            set {
                this.detalleSurtidoField = value;
            }
        }

        /// <remarks/>
        public decimal PrecioUnitario {
            get {
                return this.precioUnitarioField;
            }
            set {
                this.precioUnitarioField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoTotal {
            get {
                return this.montoTotalField;
            }
            set {
                this.montoTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Descuento")]
        public DescuentoTypeNC[] Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        /// <remarks/>
        public NotaCreditoElectronicaLineaDetalleIVACobradoFabrica IVACobradoFabrica {
            get {
                return this.iVACobradoFabricaField;
            }
            set {
                this.iVACobradoFabricaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IVACobradoFabricaSpecified {
            get {
                return this.iVACobradoFabricaFieldSpecified;
            }
            set {
                this.iVACobradoFabricaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal BaseImponible {
            get {
                return this.baseImponibleField;
            }
            set {
                this.baseImponibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Impuesto")]
        public ImpuestoTypeNC[] Impuesto {
            get {
                return this.impuestoField;
            }
            set {
                this.impuestoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ImpuestoAsumidoEmisorFabrica {
            get {
                return this.impuestoAsumidoEmisorFabricaField;
            }
            set {
                this.impuestoAsumidoEmisorFabricaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpuestoAsumidoEmisorFabricaSpecified {
            get {
                return this.impuestoAsumidoEmisorFabricaFieldSpecified;
            }
            set {
                this.impuestoAsumidoEmisorFabricaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ImpuestoNeto {
            get {
                return this.impuestoNetoField;
            }
            set {
                this.impuestoNetoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoTotalLinea {
            get {
                return this.montoTotalLineaField;
            }
            set {
                this.montoTotalLineaField = value;
            }
        }
    }
}
