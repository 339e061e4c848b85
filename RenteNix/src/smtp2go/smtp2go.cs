namespace RenteNix.smtp2go {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="smtp2goBinding", Namespace="urn:https://www.webservice.example/projects/smtp2go/logsmtp2go.php")]
    public class smtp2go : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConnectionStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSMTP2GoLogEntryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public smtp2go() {
            this.Url = global::RenteNix.Properties.Settings.Default.RenteNix_smtp2go_smtp2go;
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
        
        /// <remarks/>
        public event TestCompletedEventHandler TestCompleted;
        
        /// <remarks/>
        public event ConnectionStringCompletedEventHandler ConnectionStringCompleted;
        
        /// <remarks/>
        public event AddSMTP2GoLogEntryCompletedEventHandler AddSMTP2GoLogEntryCompleted;

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("smtp2go#Test", RequestNamespace="smtp2go", ResponseNamespace="smtp2go")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string Test(string TestString) {
            object[] results = this.Invoke("Test", new object[] {
                        TestString});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TestAsync(string TestString) {
            this.TestAsync(TestString, null);
        }
        
        /// <remarks/>
        public void TestAsync(string TestString, object userState) {
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOperationCompleted);
            }
            this.InvokeAsync("Test", new object[] {
                        TestString}, this.TestOperationCompleted, userState);
        }
        
        private void OnTestOperationCompleted(object arg) {
            if ((this.TestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCompleted(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("smtp2go#ConnectionString", RequestNamespace="smtp2go", ResponseNamespace="smtp2go")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ConnectionString(string ApplicatiePrefix, string ApplicatiePassword, string Gebruiker, string Wachtwoord, string VerificatieCode, string Versie, string Hash, string Computer) {
            object[] results = this.Invoke("ConnectionString", new object[] {
                        ApplicatiePrefix,
                        ApplicatiePassword,
                        Gebruiker,
                        Wachtwoord,
                        VerificatieCode,
                        Versie,
                        Hash,
                        Computer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConnectionStringAsync(string ApplicatiePrefix, string ApplicatiePassword, string Gebruiker, string Wachtwoord, string VerificatieCode, string Versie, string Hash, string Computer) {
            this.ConnectionStringAsync(ApplicatiePrefix, ApplicatiePassword, Gebruiker, Wachtwoord, VerificatieCode, Versie, Hash, Computer, null);
        }
        
        /// <remarks/>
        public void ConnectionStringAsync(string ApplicatiePrefix, string ApplicatiePassword, string Gebruiker, string Wachtwoord, string VerificatieCode, string Versie, string Hash, string Computer, object userState) {
            if ((this.ConnectionStringOperationCompleted == null)) {
                this.ConnectionStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnectionStringOperationCompleted);
            }
            this.InvokeAsync("ConnectionString", new object[] {
                        ApplicatiePrefix,
                        ApplicatiePassword,
                        Gebruiker,
                        Wachtwoord,
                        VerificatieCode,
                        Versie,
                        Hash,
                        Computer}, this.ConnectionStringOperationCompleted, userState);
        }
        
        private void OnConnectionStringOperationCompleted(object arg) {
            if ((this.ConnectionStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConnectionStringCompleted(this, new ConnectionStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("smtp2go#AddSMTP2GoLogEntry", RequestNamespace="smtp2go", ResponseNamespace="smtp2go")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string AddSMTP2GoLogEntry(string Applicatie, string From, string ToFirst, string CCFirst, string Gebruiker, string Computer, string Vestiging, string ToCount, string CCCount, string BCCCount, string Password) {
            object[] results = this.Invoke("AddSMTP2GoLogEntry", new object[] {
                        Applicatie,
                        From,
                        ToFirst,
                        CCFirst,
                        Gebruiker,
                        Computer,
                        Vestiging,
                        ToCount,
                        CCCount,
                        BCCCount,
                        Password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddSMTP2GoLogEntryAsync(string Applicatie, string From, string ToFirst, string CCFirst, string Gebruiker, string Computer, string Vestiging, string ToCount, string CCCount, string BCCCount, string Password) {
            this.AddSMTP2GoLogEntryAsync(Applicatie, From, ToFirst, CCFirst, Gebruiker, Computer, Vestiging, ToCount, CCCount, BCCCount, Password, null);
        }
        
        /// <remarks/>
        public void AddSMTP2GoLogEntryAsync(string Applicatie, string From, string ToFirst, string CCFirst, string Gebruiker, string Computer, string Vestiging, string ToCount, string CCCount, string BCCCount, string Password, object userState) {
            if ((this.AddSMTP2GoLogEntryOperationCompleted == null)) {
                this.AddSMTP2GoLogEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSMTP2GoLogEntryOperationCompleted);
            }
            this.InvokeAsync("AddSMTP2GoLogEntry", new object[] {
                        Applicatie,
                        From,
                        ToFirst,
                        CCFirst,
                        Gebruiker,
                        Computer,
                        Vestiging,
                        ToCount,
                        CCCount,
                        BCCCount,
                        Password}, this.AddSMTP2GoLogEntryOperationCompleted, userState);
        }
        
        private void OnAddSMTP2GoLogEntryOperationCompleted(object arg) {
            if ((this.AddSMTP2GoLogEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSMTP2GoLogEntryCompleted(this, new AddSMTP2GoLogEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
}
