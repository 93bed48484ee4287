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

    #pragma warning restore 1591
}
