namespace WindowsApplication1.ReceteKaydet {
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class imzaliEreceteTaniEkleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal imzaliEreceteTaniEkleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WindowsApplication1.ReceteKaydet.imzaliEreceteTaniEkleCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WindowsApplication1.ReceteKaydet.imzaliEreceteTaniEkleCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteAciklamaEkleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ereceteAciklamaEkleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WindowsApplication1.ReceteKaydet.ereceteAciklamaEkleCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WindowsApplication1.ReceteKaydet.ereceteAciklamaEkleCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class imzaliEreceteAciklamaEkleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal imzaliEreceteAciklamaEkleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WindowsApplication1.ReceteKaydet.imzaliEreceteAciklamaEkleCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WindowsApplication1.ReceteKaydet.imzaliEreceteAciklamaEkleCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteIlacAciklamaEkleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ereceteIlacAciklamaEkleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WindowsApplication1.ReceteKaydet.ereceteIlacAciklamaEkleCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WindowsApplication1.ReceteKaydet.ereceteIlacAciklamaEkleCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class imzaliEreceteIlacAciklamaEkleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal imzaliEreceteIlacAciklamaEkleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WindowsApplication1.ReceteKaydet.imzaliEreceteIlacAciklamaEkleCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WindowsApplication1.ReceteKaydet.imzaliEreceteIlacAciklamaEkleCevapDVO)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SaglikTesisiReceteIslemleriPortBinding", Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class SaglikTesisiReceteIslemleriServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public SaglikTesisiReceteIslemleriServiceWse() {
            this.Url = global::WindowsApplication1.Properties.Settings.Default.imza_WebReference_SaglikTesisiReceteIslemleriService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteGiris", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteGirisReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteGiris", new object[] {
                        arg0});
            return ((imzaliEreceteGirisCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteSil", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteSilReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEreceteSil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteSil", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteOnay", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteOnayReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEreceteOnay([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteOnay", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteOnayIptal", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteOnayIptalReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO imzaliEreceteOnayIptal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteOnayIptal", new object[] {
                        arg0});
            return ((sonucDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteTaniEkle", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteTaniEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteTaniEkle", new object[] {
                        arg0});
            return ((imzaliEreceteTaniEkleCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteAciklamaEkle", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteAciklamaEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteAciklamaEkle", new object[] {
                        arg0});
            return ((imzaliEreceteAciklamaEkleCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteIlacAciklamaEkle", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteIlacAciklamaEkleReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteIlacAciklamaEkle", new object[] {
                        arg0});
            return ((imzaliEreceteIlacAciklamaEkleCevapDVO)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteSorgula", RequestNamespace="http://servisler.ws.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.gss.sgk.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("imzaliEreceteSorgulaReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteSorguCevapDVO imzaliEreceteSorgula([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteSorgula", new object[] {
                        arg0});
            return ((imzaliEreceteSorguCevapDVO)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class imzaliEreceteSorguCevapDVO : sonucDVO {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ereceteDVO {
        
        private string ereceteNoField;
        
        private string tcKimlikNoField;
        
        private string takipNoField;
        
        private string receteTarihiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ereceteNo {
            get {
                return this.ereceteNoField;
            }
            set {
                this.ereceteNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tcKimlikNo {
            get {
                return this.tcKimlikNoField;
            }
            set {
                this.tcKimlikNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string takipNo {
            get {
                return this.takipNoField;
            }
            set {
                this.takipNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receteTarihi {
            get {
                return this.receteTarihiField;
            }
            set {
                this.receteTarihiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class imzaliEreceteTaniEkleCevapDVO : sonucDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ereceteAciklamaEkleCevapDVO : sonucDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class imzaliEreceteAciklamaEkleCevapDVO : sonucDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class ereceteIlacAciklamaEkleCevapDVO : sonucDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.gss.sgk.gov.tr")]
    public partial class imzaliEreceteIlacAciklamaEkleCevapDVO : sonucDVO {
    }
    
    #pragma warning restore 1591
}
