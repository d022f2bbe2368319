using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace mineZo.BralaRexWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GunlukRaporSorgulaCompletedEventHandler(object sender, GunlukRaporSorgulaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void HerBirNumarayaFarkliSmsGonderCompletedEventHandler(object sender, HerBirNumarayaFarkliSmsGonderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void OrjinatorGonderCompletedEventHandler(object sender, OrjinatorGonderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void OrjinatorSorgulaCompletedEventHandler(object sender, OrjinatorSorgulaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void RaporSorgulaCompletedEventHandler(object sender, RaporSorgulaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void TekSmsiBirdenCokNumarayaGonderCompletedEventHandler(object sender, TekSmsiBirdenCokNumarayaGonderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UyeBilgisiSorgulaCompletedEventHandler(object sender, UyeBilgisiSorgulaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void ikitariharasisorgulaXMLverCompletedEventHandler(object sender, ikitariharasisorgulaXMLverCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BralaRex.com WebServiceBinding", Namespace="urn:BralaRexcomWebService")]
    public partial class BralaRexcomWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public BralaRexcomWebService() {
            this.Url = global::mineZo.Properties.Settings.Default.mineZo_BralaRexWS_BralaRex_com___WebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#UyeBilgisiSorgula", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string UyeBilgisiSorgula(string kno, string kulad, string sifre) {
            object[] results = this.Invoke("UyeBilgisiSorgula", new object[] {kno, kulad, sifre});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#TekSmsiBirdenCokNumarayaGonder", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string TekSmsiBirdenCokNumarayaGonder(string kno, string kulad, string sifre, string orjinator, string numaralar, string mesaj, string tarih, string bitistarihi, string tip) {
            object[] results = this.Invoke("TekSmsiBirdenCokNumarayaGonder", new object[] {kno, kulad, sifre, orjinator, numaralar, mesaj, tarih, bitistarihi, tip});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#HerBirNumarayaFarkliSmsGonder", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string HerBirNumarayaFarkliSmsGonder(string kno, string kulad, string sifre, string orjinator, string mesajlar, string tarih, string bitistarihi, string tip) {
            object[] results = this.Invoke("HerBirNumarayaFarkliSmsGonder", new object[] {kno, kulad, sifre, orjinator, mesajlar, tarih, bitistarihi, tip});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#ikitariharasisorgulaXMLver", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ikitariharasisorgulaXMLver(string kno, string kulad, string sifre, string tarih1, string tarih2) {
            object[] results = this.Invoke("ikitariharasisorgulaXMLver", new object[] {kno, kulad, sifre, tarih1, tarih2});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#OrjinatorSorgula", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorSorgula(string kno, string kulad, string sifre, string orjinator) {
            object[] results = this.Invoke("OrjinatorSorgula", new object[] {kno, kulad, sifre, orjinator});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:BralaRexcomWebService#OrjinatorGonder", RequestNamespace="urn:BralaRexcomWebService", ResponseNamespace="urn:BralaRexcomWebService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string OrjinatorGonder(string kno, string kulad, string sifre, string orjinator, string aciklama) {
            object[] results = this.Invoke("OrjinatorGonder", new object[] {kno, kulad, sifre, orjinator, aciklama});
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GunlukRaporSorgulaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GunlukRaporSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HerBirNumarayaFarkliSmsGonderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HerBirNumarayaFarkliSmsGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrjinatorGonderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal OrjinatorGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrjinatorSorgulaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal OrjinatorSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RaporSorgulaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RaporSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TekSmsiBirdenCokNumarayaGonderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TekSmsiBirdenCokNumarayaGonderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UyeBilgisiSorgulaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UyeBilgisiSorgulaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ikitariharasisorgulaXMLverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ikitariharasisorgulaXMLverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
