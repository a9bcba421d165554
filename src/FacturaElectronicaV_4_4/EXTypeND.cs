namespace FacturaElectronicaV_4_4
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaDebitoElectronica")]
    public class OtrosCargosTypeND {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.4/notaDebitoElectronica")]
    public class ExoneracionTypeND {
        private TipoExoneracionTypeND tipoDocumentoEX1Field;
        
        private string tipoDocumentoOTROField;
        
        private string numeroDocumentoField;
        
        private string articuloField;
        
        private string incisoField;
        
        private ExoneracionTypeNombreInstitucion nombreInstitucionField;
        
        private string nombreInstitucionOtrosField;
        
        private System.DateTime fechaEmisionEXField;
        
        private decimal tarifaExoneradaField;
        
        private decimal montoExoneracionField;
        
        public TipoExoneracionTypeND TipoDocumentoEX1 {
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
}
