namespace RenteNix.pczoeker {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="pcserverBinding", Namespace="urn:pczoeker")]
    public class pcserver : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getTegoedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCPlaatsnaamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCStraatnaamOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPCStraatnaamOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPCPlaatsnaamOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public pcserver() {
            this.Url = global::RenteNix.Properties.Settings.Default.RenteNix_pczoeker_pcserver;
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
        public event getTegoedCompletedEventHandler getTegoedCompleted;
        
        /// <remarks/>
        public event getPCPlaatsnaamCompletedEventHandler getPCPlaatsnaamCompleted;
        
        /// <remarks/>
        public event getPCStraatnaamCompletedEventHandler getPCStraatnaamCompleted;
        
        /// <remarks/>
        public event setPCStraatnaamCompletedEventHandler setPCStraatnaamCompleted;
        
        /// <remarks/>
        public event setPCPlaatsnaamCompletedEventHandler setPCPlaatsnaamCompleted;

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:pcserver#getTegoed", RequestNamespace="urn:pcserver", ResponseNamespace="urn:pcserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getTegoed(string klantnummer, string wachtwoord) {
            object[] results = this.Invoke("getTegoed", new object[] {
                        klantnummer,
                        wachtwoord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTegoedAsync(string klantnummer, string wachtwoord) {
            this.getTegoedAsync(klantnummer, wachtwoord, null);
        }
        
        /// <remarks/>
        public void getTegoedAsync(string klantnummer, string wachtwoord, object userState) {
            if ((this.getTegoedOperationCompleted == null)) {
                this.getTegoedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTegoedOperationCompleted);
            }
            this.InvokeAsync("getTegoed", new object[] {
                        klantnummer,
                        wachtwoord}, this.getTegoedOperationCompleted, userState);
        }
        
        private void OngetTegoedOperationCompleted(object arg) {
            if ((this.getTegoedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTegoedCompleted(this, new getTegoedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:pcserver#getPCPlaatsnaam", RequestNamespace="urn:pcserver", ResponseNamespace="urn:pcserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getPCPlaatsnaam(string pccijfers, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string klantnummer, string wachtwoord) {
            object[] results = this.Invoke("getPCPlaatsnaam", new object[] {
                        pccijfers,
                        klantnummer,
                        wachtwoord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPCPlaatsnaamAsync(string pccijfers, string klantnummer, string wachtwoord) {
            this.getPCPlaatsnaamAsync(pccijfers, klantnummer, wachtwoord, null);
        }
        
        /// <remarks/>
        public void getPCPlaatsnaamAsync(string pccijfers, string klantnummer, string wachtwoord, object userState) {
            if ((this.getPCPlaatsnaamOperationCompleted == null)) {
                this.getPCPlaatsnaamOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCPlaatsnaamOperationCompleted);
            }
            this.InvokeAsync("getPCPlaatsnaam", new object[] {
                        pccijfers,
                        klantnummer,
                        wachtwoord}, this.getPCPlaatsnaamOperationCompleted, userState);
        }
        
        private void OngetPCPlaatsnaamOperationCompleted(object arg) {
            if ((this.getPCPlaatsnaamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCPlaatsnaamCompleted(this, new getPCPlaatsnaamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:pcserver#getPCStraatnaam", RequestNamespace="urn:pcserver", ResponseNamespace="urn:pcserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getPCStraatnaam(string pccompleet, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string klantnummer, string wachtwoord) {
            object[] results = this.Invoke("getPCStraatnaam", new object[] {
                        pccompleet,
                        klantnummer,
                        wachtwoord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPCStraatnaamAsync(string pccompleet, string klantnummer, string wachtwoord) {
            this.getPCStraatnaamAsync(pccompleet, klantnummer, wachtwoord, null);
        }
        
        /// <remarks/>
        public void getPCStraatnaamAsync(string pccompleet, string klantnummer, string wachtwoord, object userState) {
            if ((this.getPCStraatnaamOperationCompleted == null)) {
                this.getPCStraatnaamOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCStraatnaamOperationCompleted);
            }
            this.InvokeAsync("getPCStraatnaam", new object[] {
                        pccompleet,
                        klantnummer,
                        wachtwoord}, this.getPCStraatnaamOperationCompleted, userState);
        }
        
        private void OngetPCStraatnaamOperationCompleted(object arg) {
            if ((this.getPCStraatnaamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCStraatnaamCompleted(this, new getPCStraatnaamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:pcserver#setPCStraatnaam", RequestNamespace="urn:pcserver", ResponseNamespace="urn:pcserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("resultaat", DataType="integer")]
        public string setPCStraatnaam(string pccompleet, string pcstraatnaam, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string klantnummer, string wachtwoord) {
            object[] results = this.Invoke("setPCStraatnaam", new object[] {
                        pccompleet,
                        pcstraatnaam,
                        klantnummer,
                        wachtwoord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setPCStraatnaamAsync(string pccompleet, string pcstraatnaam, string klantnummer, string wachtwoord) {
            this.setPCStraatnaamAsync(pccompleet, pcstraatnaam, klantnummer, wachtwoord, null);
        }
        
        /// <remarks/>
        public void setPCStraatnaamAsync(string pccompleet, string pcstraatnaam, string klantnummer, string wachtwoord, object userState) {
            if ((this.setPCStraatnaamOperationCompleted == null)) {
                this.setPCStraatnaamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPCStraatnaamOperationCompleted);
            }
            this.InvokeAsync("setPCStraatnaam", new object[] {
                        pccompleet,
                        pcstraatnaam,
                        klantnummer,
                        wachtwoord}, this.setPCStraatnaamOperationCompleted, userState);
        }
        
        private void OnsetPCStraatnaamOperationCompleted(object arg) {
            if ((this.setPCStraatnaamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPCStraatnaamCompleted(this, new setPCStraatnaamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:pcserver#setPCPlaatsnaam", RequestNamespace="urn:pcserver", ResponseNamespace="urn:pcserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string setPCPlaatsnaam(string pccompleet, string pcplaatsnaam, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string klantnummer, string wachtwoord) {
            object[] results = this.Invoke("setPCPlaatsnaam", new object[] {
                        pccompleet,
                        pcplaatsnaam,
                        klantnummer,
                        wachtwoord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setPCPlaatsnaamAsync(string pccompleet, string pcplaatsnaam, string klantnummer, string wachtwoord) {
            this.setPCPlaatsnaamAsync(pccompleet, pcplaatsnaam, klantnummer, wachtwoord, null);
        }
        
        /// <remarks/>
        public void setPCPlaatsnaamAsync(string pccompleet, string pcplaatsnaam, string klantnummer, string wachtwoord, object userState) {
            if ((this.setPCPlaatsnaamOperationCompleted == null)) {
                this.setPCPlaatsnaamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPCPlaatsnaamOperationCompleted);
            }
            this.InvokeAsync("setPCPlaatsnaam", new object[] {
                        pccompleet,
                        pcplaatsnaam,
                        klantnummer,
                        wachtwoord}, this.setPCPlaatsnaamOperationCompleted, userState);
        }
        
        private void OnsetPCPlaatsnaamOperationCompleted(object arg) {
            if ((this.setPCPlaatsnaamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPCPlaatsnaamCompleted(this, new setPCPlaatsnaamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
