namespace WindowsApplication1.MRaporKaydet {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TibbiMalzemeERaporIslemleriPortBinding", Namespace="http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr")]
    public partial class TibbiMalzemeERaporIslemleriServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public TibbiMalzemeERaporIslemleriServiceWse() {
            this.Url = global::WindowsApplication1.Properties.Settings.Default.imza_WebReference_TibbiMalzemeERaporIslemleriService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporSil", RequestNamespace="http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporSilReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporSil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporSil", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr")]
    public partial class imzaliIstekDVO {
        
        private int tesisKoduField;
        
        private long doktorTcKimlikNoField;
        
        private byte[] imzaliBilgiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tesisKodu {
            get {
                return this.tesisKoduField;
            }
            set {
                this.tesisKoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long doktorTcKimlikNo {
            get {
                return this.doktorTcKimlikNoField;
            }
            set {
                this.doktorTcKimlikNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] imzaliBilgi {
            get {
                return this.imzaliBilgiField;
            }
            set {
                this.imzaliBilgiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr")]
    public partial class sonucDVO {
        
        private string sonucKoduField;
        
        private string sonucMesajiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucKodu {
            get {
                return this.sonucKoduField;
            }
            set {
                this.sonucKoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonucMesaji {
            get {
                return this.sonucMesajiField;
            }
            set {
                this.sonucMesajiField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
