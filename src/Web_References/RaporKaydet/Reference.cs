namespace WindowsApplication1.RaporKaydet {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SaglikTesisiRaporIslemleriPortBinding", Namespace="http://servisler.ws.rapor.gss.sgk.gov.tr")]
    public partial class SaglikTesisiRaporIslemleriServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public SaglikTesisiRaporIslemleriServiceWse() {
            this.Url = global::WindowsApplication1.Properties.Settings.Default.imza_WebReference_SaglikTesisiRaporIslemleriService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporGiris", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporGirisReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEraporGirisCevapDVO imzaliEraporGiris([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporGiris", new object[] {
                        arg0});
            return ((imzaliEraporGirisCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporSil", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporSilReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporSil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporSil", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporOnay", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporOnayReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporOnay([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporOnay", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporOnayRed", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporOnayRedReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporOnayRed([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporOnayRed", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporBashekimOnay", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporBashekimOnayReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporBashekimOnay([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporBashekimOnay", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporBashekimOnayRed", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporBashekimOnayRedReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporBashekimOnayRed([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporBashekimOnayRed", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporTaniEkle", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporTaniEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporTaniEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporTaniEkle", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporTeshisEkle", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporTeshisEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporTeshisEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporTeshisEkle", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporEtkinMaddeEkle", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporEtkinMaddeEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporEtkinMaddeEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporEtkinMaddeEkle", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEraporAciklamaEkle", RequestNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.rapor.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEraporAciklamaEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEraporAciklamaEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEraporAciklamaEkle", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.rapor.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.rapor.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.rapor.gss.sgk.gov.tr")]
    public partial class imzaliEraporGirisCevapDVO : sonucDVO {
        
        private eraporDVO eraporDVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eraporDVO eraporDVO {
            get {
                return this.eraporDVOField;
            }
            set {
                this.eraporDVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.rapor.gss.sgk.gov.tr")]
    public partial class eraporDVO {
        
        private string raporTakipNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo {
            get {
                return this.raporTakipNoField;
            }
            set {
                this.raporTakipNoField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
