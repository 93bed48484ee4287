namespace WindowsApplication1.MReceteKaydet {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TibbiMalzemeEReceteIslemleriPortBinding", Namespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr")]
    public partial class TibbiMalzemeEReceteIslemleriServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public TibbiMalzemeEReceteIslemleriServiceWse() {
            this.Url = global::WindowsApplication1.Properties.Settings.Default.imza_WebReference_TibbiMalzemeEReceteIslemleriService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteGiris", RequestNamespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteGirisReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteGiris", new object[] {
                        arg0});
            return ((imzaliEreceteGirisCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteSil", RequestNamespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteSilReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEreceteSil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteSil", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisCevapDVO : sonucDVO {
        
        private ereceteDVO ereceteDVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteDVO ereceteDVO {
            get {
                return this.ereceteDVOField;
            }
            set {
                this.ereceteDVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr")]
    public partial class ereceteDVO {
        
        private string ereceteNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo {
            get {
                return this.ereceteNoField;
            }
            set {
                this.ereceteNoField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
