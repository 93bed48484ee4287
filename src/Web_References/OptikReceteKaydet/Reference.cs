namespace WindowsApplication1.OptikReceteKaydet {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="OptikSaglikTesisiReceteIslemleriPortBinding", Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class OptikSaglikTesisiReceteIslemleriServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback ereceteKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ereceteListeSorguOperationCompleted;
        
        private System.Threading.SendOrPostCallback ereceteSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ereceteSorgulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback imzaliEreceteGirisOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public OptikSaglikTesisiReceteIslemleriServiceWse() {
            this.Url = global::WindowsApplication1.Properties.Settings.Default.imza_WebReference_OptikSaglikTesisiReceteIslemleriService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ereceteKaydetCompletedEventHandler ereceteKaydetCompleted;
        
        public event ereceteListeSorguCompletedEventHandler ereceteListeSorguCompleted;
        
        public event ereceteSilCompletedEventHandler ereceteSilCompleted;
        
        public event ereceteSorgulaCompletedEventHandler ereceteSorgulaCompleted;
        
        public event imzaliEreceteGirisCompletedEventHandler imzaliEreceteGirisCompleted;
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("ereceteKaydet", RequestNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("ereceteKaydetReturn", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO ereceteKaydet([global::System.Xml.Serialization.XmlElementAttribute("ereceteKaydet", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] receteTesisDVO ereceteKaydet1) {
            object[] results = this.Invoke("ereceteKaydet", new object[] {
                        ereceteKaydet1});
            return ((sonucDVO)(results[0]));
        }
        
        public void ereceteKaydetAsync(receteTesisDVO ereceteKaydet1) {
            this.ereceteKaydetAsync(ereceteKaydet1, null);
        }
        
        public void ereceteKaydetAsync(receteTesisDVO ereceteKaydet1, object userState) {
            if ((this.ereceteKaydetOperationCompleted == null)) {
                this.ereceteKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnereceteKaydetOperationCompleted);
            }
            this.InvokeAsync("ereceteKaydet", new object[] {
                        ereceteKaydet1}, this.ereceteKaydetOperationCompleted, userState);
        }
        
        private void OnereceteKaydetOperationCompleted(object arg) {
            if ((this.ereceteKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ereceteKaydetCompleted(this, new ereceteKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("ereceteListeSorgu", RequestNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("ereceteListeSorguReturn", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteListeSorguCevapDVO ereceteListeSorgu([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteListeSorguIstekDVO arg0) {
            object[] results = this.Invoke("ereceteListeSorgu", new object[] {
                        arg0});
            return ((ereceteListeSorguCevapDVO)(results[0]));
        }
        
        public void ereceteListeSorguAsync(ereceteListeSorguIstekDVO arg0) {
            this.ereceteListeSorguAsync(arg0, null);
        }
        
        public void ereceteListeSorguAsync(ereceteListeSorguIstekDVO arg0, object userState) {
            if ((this.ereceteListeSorguOperationCompleted == null)) {
                this.ereceteListeSorguOperationCompleted = new System.Threading.SendOrPostCallback(this.OnereceteListeSorguOperationCompleted);
            }
            this.InvokeAsync("ereceteListeSorgu", new object[] {
                        arg0}, this.ereceteListeSorguOperationCompleted, userState);
        }
        

        private void OnereceteListeSorguOperationCompleted(object arg) {
            if ((this.ereceteListeSorguCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ereceteListeSorguCompleted(this, new ereceteListeSorguCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("ereceteSil", RequestNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("ereceteSilReturn", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sonucDVO ereceteSil([global::System.Xml.Serialization.XmlElementAttribute("ereceteSil", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSilDVO ereceteSil1) {
            object[] results = this.Invoke("ereceteSil", new object[] {
                        ereceteSil1});
            return ((sonucDVO)(results[0]));
        }
        

        public void ereceteSilAsync(ereceteSilDVO ereceteSil1) {
            this.ereceteSilAsync(ereceteSil1, null);
        }
        
        public void ereceteSilAsync(ereceteSilDVO ereceteSil1, object userState) {
            if ((this.ereceteSilOperationCompleted == null)) {
                this.ereceteSilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnereceteSilOperationCompleted);
            }
            this.InvokeAsync("ereceteSil", new object[] {
                        ereceteSil1}, this.ereceteSilOperationCompleted, userState);
        }
        
        private void OnereceteSilOperationCompleted(object arg) {
            if ((this.ereceteSilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ereceteSilCompleted(this, new ereceteSilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("ereceteSorgula", RequestNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("ereceteSorgulaReturn", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ereceteSorguCevapDVO ereceteSorgula([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] ereceteSorguIstekDVO arg0) {
            object[] results = this.Invoke("ereceteSorgula", new object[] {
                        arg0});
            return ((ereceteSorguCevapDVO)(results[0]));
        }
        
        public void ereceteSorgulaAsync(ereceteSorguIstekDVO arg0) {
            this.ereceteSorgulaAsync(arg0, null);
        }
        
        public void ereceteSorgulaAsync(ereceteSorguIstekDVO arg0, object userState) {
            if ((this.ereceteSorgulaOperationCompleted == null)) {
                this.ereceteSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnereceteSorgulaOperationCompleted);
            }
            this.InvokeAsync("ereceteSorgula", new object[] {
                        arg0}, this.ereceteSorgulaOperationCompleted, userState);
        }
        
        private void OnereceteSorgulaOperationCompleted(object arg) {
            if ((this.ereceteSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ereceteSorgulaCompleted(this, new ereceteSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("imzaliEreceteGiris", RequestNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", ResponseNamespace="http://servisler.ws.optik.gss.sgk.gov.tr", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("imzaliEreceteGirisReturn", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)] imzaliEreceteGirisIstekDVO arg0) {
            object[] results = this.Invoke("imzaliEreceteGiris", new object[] {
                        arg0});
            return ((imzaliEreceteGirisCevapDVO)(results[0]));
        }
        
        public void imzaliEreceteGirisAsync(imzaliEreceteGirisIstekDVO arg0) {
            this.imzaliEreceteGirisAsync(arg0, null);
        }
        
        public void imzaliEreceteGirisAsync(imzaliEreceteGirisIstekDVO arg0, object userState) {
            if ((this.imzaliEreceteGirisOperationCompleted == null)) {
                this.imzaliEreceteGirisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimzaliEreceteGirisOperationCompleted);
            }
            this.InvokeAsync("imzaliEreceteGiris", new object[] {
                        arg0}, this.imzaliEreceteGirisOperationCompleted, userState);
        }
        
        private void OnimzaliEreceteGirisOperationCompleted(object arg) {
            if ((this.imzaliEreceteGirisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.imzaliEreceteGirisCompleted(this, new imzaliEreceteGirisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class imzaliEreceteGirisIstekDVO {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSilDVO {
        
        private int tesisKoduField;
        
        private long doktorTcKimlikNoField;
        
        private string ereceteNoField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class receteTesisDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguIstekDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteListeSorguCevapDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSorguIstekDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servisler.ws.optik.gss.sgk.gov.tr")]
    public partial class ereceteSorguCevapDVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void ereceteKaydetCompletedEventHandler(object sender, ereceteKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteKaydetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ereceteKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public sonucDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((sonucDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void ereceteListeSorguCompletedEventHandler(object sender, ereceteListeSorguCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteListeSorguCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ereceteListeSorguCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ereceteListeSorguCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ereceteListeSorguCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void ereceteSilCompletedEventHandler(object sender, ereceteSilCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteSilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ereceteSilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public sonucDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((sonucDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void ereceteSorgulaCompletedEventHandler(object sender, ereceteSorgulaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ereceteSorgulaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ereceteSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ereceteSorguCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ereceteSorguCevapDVO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void imzaliEreceteGirisCompletedEventHandler(object sender, imzaliEreceteGirisCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class imzaliEreceteGirisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal imzaliEreceteGirisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public imzaliEreceteGirisCevapDVO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((imzaliEreceteGirisCevapDVO)(this.results[0]));
            }
        }
    }
}
