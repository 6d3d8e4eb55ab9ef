/*
 * Exposes each remote operation of a SOAP service over HTTP as a blocking method and as
 * asynchronous overloads. A blocking method packs its arguments into an object array in the
 * service's parameter order, calls Invoke with the operation name, and casts entries of the
 * returned array, with the return value first and any ref parameter after it. An async overload
 * creates and caches a completion callback in a per-operation field on first use, then starts
 * InvokeAsync with the same name and arguments. The matching private handler later wraps the
 * outcome in a typed event argument and raises that operation's completed event. The name strings
 * passed to Invoke and InvokeAsync must match the attributed method names, because the base class
 * looks up the SOAP method metadata by that name.
 */
#pragma warning disable 1591

namespace service_Manage.com.norvovan.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call without blocking; the outcome arrives later through
        /// querySoftXuanChuanDateTimeCompletedEvent, and userState is handed back in that event's
        /// arguments so the caller can tell overlapping calls apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void querySoftXuanChuanDateTimeAsync(string str_leibie, System.DateTime dt, object userState) {
            // The callback is built once and kept in the field, so every later call reuses the
            // same delegate.
            if ((this.querySoftXuanChuanDateTimeOperationCompleted == null)) {
                this.querySoftXuanChuanDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnquerySoftXuanChuanDateTimeOperationCompleted);
            }
            // The array order, category string first and then the date, must match the service's
            // parameter order; InvokeAsync returns at once and runs the callback when the call
            // ends.
            this.InvokeAsync("querySoftXuanChuanDateTime", new object[] {
                        str_leibie,
                        dt}, this.querySoftXuanChuanDateTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes, whether it succeeded, failed or was cancelled; the base
        /// class hands an InvokeCompletedEventArgs in arg, which is why the cast below holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnquerySoftXuanChuanDateTimeOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancel flag are dropped here
            // without anything being thrown.
            if ((this.querySoftXuanChuanDateTimeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.querySoftXuanChuanDateTimeCompletedEvent(this, new querySoftXuanChuanDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_SimpleService Query_SimpleService(string cond, ref string str_Err) {
            // str_Err is sent in the request as well as read back; Invoke throws on a SOAP fault
            // or transport failure, and then str_Err keeps its old value because the assignment
            // below never runs.
            object[] results = this.Invoke("Query_SimpleService", new object[] {
                        cond,
                        str_Err});
            // The returned array holds the return value at index 0 and the ref parameter's new
            // value at index 1, matching the base class's order of return value first, then out
            // and ref parameters.
            str_Err = ((string)(results[1]));
            return ((os_SimpleService)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Query_SimpleServiceAsync(string cond, string str_Err) {
            // Passes a null userState, so the completed event's arguments carry nothing that tells
            // this call apart from others started the same way.
            this.Query_SimpleServiceAsync(cond, str_Err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Query_SimpleServiceAsync(string cond, string str_Err, object userState) {
            if ((this.Query_SimpleServiceOperationCompleted == null)) {
                this.Query_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_SimpleServiceOperationCompleted);
            }
            // Here str_Err is taken by value, so the service's returned error text cannot be
            // written back to the caller's variable; it can only come back inside the Results
            // array handed to the completed event.
            this.InvokeAsync("Query_SimpleService", new object[] {
                        cond,
                        str_Err}, this.Query_SimpleServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// The full Results array goes into the event arguments, so both the returned object and
        /// the returned error text travel with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnQuery_SimpleServiceOperationCompleted(object arg) {
            if ((this.Query_SimpleServiceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Query_SimpleServiceCompletedEvent(this, new Query_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add_SimpleService(o_SimpleService oSimpleService) {
            // The reply's first result is cast to string; null passes through, while a non-string
            // value would make the cast throw InvalidCastException.
            object[] results = this.Invoke("Add_SimpleService", new object[] {
                        oSimpleService});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_SimpleServiceAsync(o_SimpleService oSimpleService) {
            // Delegates with a null userState; use the two-argument overload when calls must be
            // told apart in the completed event.
            this.Add_SimpleServiceAsync(oSimpleService, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_SimpleServiceAsync(o_SimpleService oSimpleService, object userState) {
            // Each operation keeps its own callback field and handler, so Add, Modify and the
            // others never share a completion path.
            if ((this.Add_SimpleServiceOperationCompleted == null)) {
                this.Add_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Add_SimpleService", new object[] {
                        oSimpleService}, this.Add_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdd_SimpleServiceOperationCompleted(object arg) {
            if ((this.Add_SimpleServiceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_SimpleServiceCompletedEvent(this, new Add_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Modify_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Modify_SimpleService(o_SimpleService oSimpleService) {
            // Sends the same o_SimpleService type as Add and also returns a string; only the
            // operation name and the SOAPAction in the attribute differ.
            object[] results = this.Invoke("Modify_SimpleService", new object[] {
                        oSimpleService});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Modify_SimpleServiceAsync(o_SimpleService oSimpleService) {
            this.Modify_SimpleServiceAsync(oSimpleService, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Modify_SimpleServiceAsync(o_SimpleService oSimpleService, object userState) {
            // Same lazy setup as the other async overloads: the delegate field is filled on the
            // first async call and reused afterwards.
            if ((this.Modify_SimpleServiceOperationCompleted == null)) {
                this.Modify_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Modify_SimpleService", new object[] {
                        oSimpleService}, this.Modify_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnModify_SimpleServiceOperationCompleted(object arg) {
            if ((this.Modify_SimpleServiceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Modify_SimpleServiceCompletedEvent(this, new Modify_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_WenXinZhiFu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Check_WenXinZhiFu(string cardName, string passWord) {
            // Array position maps to the method's parameters, so swapping the two entries would
            // send each value under the other's element name.
            object[] results = this.Invoke("Check_WenXinZhiFu", new object[] {
                        cardName,
                        passWord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_WenXinZhiFuAsync(string cardName, string passWord) {
            this.Check_WenXinZhiFuAsync(cardName, passWord, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Check_WenXinZhiFuAsync(string cardName, string passWord, object userState) {
            // Card name and password are kept in the arguments array until the request is written,
            // and the same order rule as the blocking call applies.
            if ((this.Check_WenXinZhiFuOperationCompleted == null)) {
                this.Check_WenXinZhiFuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_WenXinZhiFuOperationCompleted);
            }
            this.InvokeAsync("Check_WenXinZhiFu", new object[] {
                        cardName,
                        passWord}, this.Check_WenXinZhiFuOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCheck_WenXinZhiFuOperationCompleted(object arg) {
            // The event arguments get the whole Results array, whose first entry is the string
            // reply from the service.
            if ((this.Check_WenXinZhiFuCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_WenXinZhiFuCompletedEvent(this, new Check_WenXinZhiFuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The header attribute makes the base class read the proxy member named
        /// CertificationProxyValue and send it as a SOAP header with this request; no other
        /// operation in this class carries that attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CardGameServerIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        public string Get_CardGameServerIP() {
            // The operation takes no parameters, so an empty array is passed.
            object[] results = this.Invoke("Get_CardGameServerIP", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CardGameServerIPAsync() {
            this.Get_CardGameServerIPAsync(null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CardGameServerIPAsync(object userState) {
            if ((this.Get_CardGameServerIPOperationCompleted == null)) {
                this.Get_CardGameServerIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CardGameServerIPOperationCompleted);
            }
            // InvokeAsync finds the same method metadata by name as Invoke, so the header declared
            // on the blocking method is sent on this path too.
            this.InvokeAsync("Get_CardGameServerIP", new object[0], this.Get_CardGameServerIPOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_CardGameServerIPOperationCompleted(object arg) {
            if ((this.Get_CardGameServerIPCompletedEvent != null)) {
                // Like the other handlers, this raises the event only when someone has subscribed;
                // otherwise the server address reply is discarded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CardGameServerIPCompletedEvent(this, new Get_CardGameServerIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            // Hides the base method with new while forwarding to it, so it cancels the pending
            // asynchronous call that was started with the same userState object.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Reports whether url names the host localhost, compared case-insensitively, on a port of
        /// 1024 or above; anything else gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings count as not local and return before the Uri constructor is
            // reached.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed url reaches this line and makes the constructor throw
            // UriFormatException, so the check only works for absolute URLs.
            System.Uri wsUri = new System.Uri(url);
            // For example, an HTTP URL to LocalHost with explicit port 8080 returns true, because
            // 8080 is at least 1024 and case is ignored. The same URL without a port returns
            // false, since the implied HTTP port is 80. The loopback address written as digits
            // also returns false, because only the host name text is compared.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
