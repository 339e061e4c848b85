// Met de hand geschreven: de delegate/EventArgs-helft van de webreferentie (pczoeker), in de vorm van wsdl-code.
namespace RenteNix.pczoeker {
    
    /// <remarks/>
    public delegate void getTegoedCompletedEventHandler(object sender, getTegoedCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTegoedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw values of the finished web call; Result reads only the first element.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create it; exception and cancelled go to
        /// AsyncCompletedEventArgs, which exposes them as Error and Cancelled.
        /// </summary>
        internal getTegoedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is kept as given, not copied.
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws a TargetInvocationException wrapping Error when the call failed, or an
                // InvalidOperationException when it was cancelled, so a handler should check Error
                // and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // A null first element gives null; an element that is not a string throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void getPCPlaatsnaamCompletedEventHandler(object sender, getPCPlaatsnaamCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPCPlaatsnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same construction as getTegoedCompletedEventArgs: the results array is stored by
        /// reference next to the base class's error, cancel flag and user state.
        /// </summary>
        internal getPCPlaatsnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A failed or cancelled call throws here rather than returning a value.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void getPCStraatnaamCompletedEventHandler(object sender, getPCStraatnaamCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPCStraatnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same pattern again; only results[0] is ever used, so extra elements are ignored.
        /// </summary>
        internal getPCStraatnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Reading Result in a handler for a failed call rethrows, wrapped, the exception
                // the call ended with.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void setPCStraatnaamCompletedEventHandler(object sender, setPCStraatnaamCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPCStraatnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The set operations also end with a string result, read the same way from results[0].
        /// </summary>
        internal setPCStraatnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws before the cast when the call failed or was cancelled, so the string is only
            // returned for a call that completed.
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void setPCPlaatsnaamCompletedEventHandler(object sender, setPCPlaatsnaamCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setPCPlaatsnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Identical in shape to setPCStraatnaamCompletedEventArgs; exception, cancelled and
        /// userState go straight to the base class.
        /// </summary>
        internal setPCPlaatsnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // The same guard as the other Result getters: Error and Cancelled decide whether
                // this throws.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
