/*
 * Runs a SOAP client proxy for eight web operations. Each operation has three parts: a blocking
 * method that calls Invoke and unpacks the returned object array by index, two Async overloads
 * that start the same call through InvokeAsync, and a private handler that turns the finished call
 * into a typed event. Each handler delegate is created on the first asynchronous call of its
 * operation and kept in a field for reuse. Every operation except Get_UserCloudServers also sends
 * the member named CertificationProxyValue as a SOAP header, so that member must be set on this
 * instance before those calls.
 */
namespace Frame.Service1.Web1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Add_oXHKF(string str_objectUser, ref string str_Err) {
            // Invoke looks up the attributed method by the name given here, so this string must
            // match the method's own name. The argument array must follow the declared parameter
            // order, and str_Err is sent too because a ref parameter is both input and output of
            // the message. A SOAP fault from the service surfaces as an exception thrown from this
            // call.
            object[] results = this.Invoke("Add_oXHKF", new object[] {
                        str_objectUser,
                        str_Err});
            // The operation returns nothing else, so the only value in the reply is the ref
            // parameter at index 0. The caller's str_Err is overwritten with whatever string the
            // service sent back, including null.
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_oXHKFAsync(string str_objectUser, string str_Err) {
            // Passing null as userState means the completed event cannot tell overlapping calls of
            // this operation apart.
            this.Add_oXHKFAsync(str_objectUser, str_Err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_oXHKFAsync(string str_objectUser, string str_Err, object userState) {
            // The delegate is built only on the first asynchronous call and then cached in a
            // field, so later calls reuse the same callback instead of allocating a new one.
            if ((this.Add_oXHKFOperationCompleted == null)) {
                this.Add_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_oXHKFOperationCompleted);
            }
            // Unlike the blocking form, str_Err is passed by value here, so the caller's variable
            // is never updated. The reply's copy reaches the caller only inside the Results array
            // handed to the completed event, and faults arrive in the event's Error instead of
            // being thrown.
            this.InvokeAsync("Add_oXHKF", new object[] {
                        str_objectUser,
                        str_Err}, this.Add_oXHKFOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdd_oXHKFOperationCompleted(object arg) {
            // With no subscriber, the finished call's results and any error are dropped without
            // notice.
            if ((this.Add_oXHKFCompletedEvent != null)) {
                // The protocol passes the finished call in as an InvokeCompletedEventArgs carrying
                // the result array, the error, the cancellation flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and forwards all four values
                // unchanged, including the raw Results array.
                this.Add_oXHKFCompletedEvent(this, new Add_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Edit_oXHKF(string str_objectUser, ref string str_Err) {
            // Same message shape as Add_oXHKF: the object string goes first and str_Err travels as
            // an in-out value under the certification header.
            object[] results = this.Invoke("Edit_oXHKF", new object[] {
                        str_objectUser,
                        str_Err});
            // Index 0 holds the returned str_Err because the operation has no return value of its
            // own.
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_oXHKFAsync(string str_objectUser, string str_Err) {
            // Delegates to the three-argument overload with no userState.
            this.Edit_oXHKFAsync(str_objectUser, str_Err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_oXHKFAsync(string str_objectUser, string str_Err, object userState) {
            // Created once and cached so repeated edits share one callback.
            if ((this.Edit_oXHKFOperationCompleted == null)) {
                this.Edit_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_oXHKFOperationCompleted);
            }
            // str_Err is sent by value, so its returned copy is reachable only through the
            // completed event's results.
            this.InvokeAsync("Edit_oXHKF", new object[] {
                        str_objectUser,
                        str_Err}, this.Edit_oXHKFOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEdit_oXHKFOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome of the edit, including any error, is
            // discarded.
            if ((this.Edit_oXHKFCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the protocol's completion data in the operation's own event argument type
                // and raises the event on this proxy.
                this.Edit_oXHKFCompletedEvent(this, new Edit_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_UserCloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_CloudServer Get_UserCloudServers(string cardNum, string passWord, ref string err) {
            // This is the only operation here without the CertificationProxyValue header. cardNum
            // and passWord instead travel as plain parameters in the wrapped message body, in that
            // order, followed by err.
            object[] results = this.Invoke("Get_UserCloudServers", new object[] {
                        cardNum,
                        passWord,
                        err});
            // When an operation has both a return value and a ref parameter, the reply array holds
            // the return value first and the ref value after it. For example, a reply of {servers,
            // message} puts message into err from index 1.
            err = ((string)(results[1]));
            // The cast throws if the first reply element is not an os_CloudServer, and a null
            // element is returned as null.
            return ((os_CloudServer)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_UserCloudServersAsync(string cardNum, string passWord, string err) {
            // Delegates with a null userState.
            this.Get_UserCloudServersAsync(cardNum, passWord, err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_UserCloudServersAsync(string cardNum, string passWord, string err, object userState) {
            // The callback is created lazily and reused by all later calls of this operation.
            if ((this.Get_UserCloudServersOperationCompleted == null)) {
                this.Get_UserCloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_UserCloudServersOperationCompleted);
            }
            // err is sent by value, so any message returned with the server list appears only in
            // the completed event's results.
            this.InvokeAsync("Get_UserCloudServers", new object[] {
                        cardNum,
                        passWord,
                        err}, this.Get_UserCloudServersOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_UserCloudServersOperationCompleted(object arg) {
            // Without a subscriber, both the returned os_CloudServer and the err string are lost.
            if ((this.Get_UserCloudServersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results array on; the return value and err sit at indexes 0 and 1
                // as in the blocking call.
                this.Get_UserCloudServersCompletedEvent(this, new Get_UserCloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add_CloudUser(o_CloudUser oCloudUser) {
            // The whole o_CloudUser object is serialized as the single wrapped parameter, sent
            // under the certification header.
            object[] results = this.Invoke("Add_CloudUser", new object[] {
                        oCloudUser});
            // The reply's only element is the string result; there is no ref parameter here, so
            // index 0 is the return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_CloudUserAsync(o_CloudUser oCloudUser) {
            // Delegates with a null userState.
            this.Add_CloudUserAsync(oCloudUser, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_CloudUserAsync(o_CloudUser oCloudUser, object userState) {
            // The handler delegate is made once and kept for reuse.
            if ((this.Add_CloudUserOperationCompleted == null)) {
                this.Add_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudUserOperationCompleted);
            }
            // The object is serialized when the request is sent, not at this line, so changing
            // oCloudUser before the call completes may affect what is sent.
            this.InvokeAsync("Add_CloudUser", new object[] {
                        oCloudUser}, this.Add_CloudUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdd_CloudUserOperationCompleted(object arg) {
            // Note that this event is named without the Event suffix used by the first three
            // operations.
            if ((this.Add_CloudUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState unchanged to subscribers.
                this.Add_CloudUserCompleted(this, new Add_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CloudUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_CloudUser Get_CloudUsers(string cond, ref string err) {
            // cond is sent first and err second; err is in-out because it is a ref parameter.
            object[] results = this.Invoke("Get_CloudUsers", new object[] {
                        cond,
                        err});
            // The return value occupies index 0, which pushes the ref value err to index 1.
            err = ((string)(results[1]));
            // Throws InvalidCastException if the first reply element is of another type; a null
            // element comes back as null.
            return ((os_CloudUser)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CloudUsersAsync(string cond, string err) {
            // Delegates with a null userState.
            this.Get_CloudUsersAsync(cond, err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CloudUsersAsync(string cond, string err, object userState) {
            // The callback is created on first use and cached.
            if ((this.Get_CloudUsersOperationCompleted == null)) {
                this.Get_CloudUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudUsersOperationCompleted);
            }
            // Because err is passed by value, the caller sees the service's err only through the
            // event's results array.
            this.InvokeAsync("Get_CloudUsers", new object[] {
                        cond,
                        err}, this.Get_CloudUsersOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_CloudUsersOperationCompleted(object arg) {
            // If no handler is attached, the fetched os_CloudUser result is discarded.
            if ((this.Get_CloudUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation's event arguments from the completion data and raises the
                // event on this proxy.
                this.Get_CloudUsersCompleted(this, new Get_CloudUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Edit_CloudUser(o_CloudUser oCloudUser) {
            // Sends the whole o_CloudUser as the only wrapped parameter under the certification
            // header.
            object[] results = this.Invoke("Edit_CloudUser", new object[] {
                        oCloudUser});
            // The string result is the reply's only element, at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_CloudUserAsync(o_CloudUser oCloudUser) {
            // Delegates with a null userState.
            this.Edit_CloudUserAsync(oCloudUser, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Edit_CloudUserAsync(o_CloudUser oCloudUser, object userState) {
            // The delegate is created once per proxy instance and reused.
            if ((this.Edit_CloudUserOperationCompleted == null)) {
                this.Edit_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudUserOperationCompleted);
            }
            // Starts the edit without blocking; the returned string reaches the caller only
            // through Edit_CloudUserCompleted.
            this.InvokeAsync("Edit_CloudUser", new object[] {
                        oCloudUser}, this.Edit_CloudUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEdit_CloudUserOperationCompleted(object arg) {
            // With no subscriber, the string result and any error of the edit are lost.
            if ((this.Edit_CloudUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data through unchanged.
                this.Edit_CloudUserCompleted(this, new Edit_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add_CloudServer(o_CloudServer oCloudServer) {
            // Sends the whole o_CloudServer as the single wrapped parameter under the
            // certification header.
            object[] results = this.Invoke("Add_CloudServer", new object[] {
                        oCloudServer});
            // The only reply element is the string return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_CloudServerAsync(o_CloudServer oCloudServer) {
            // Delegates with a null userState.
            this.Add_CloudServerAsync(oCloudServer, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_CloudServerAsync(o_CloudServer oCloudServer, object userState) {
            // The callback is created lazily and cached for later calls.
            if ((this.Add_CloudServerOperationCompleted == null)) {
                this.Add_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudServerOperationCompleted);
            }
            // Sends the object without blocking; the string result arrives through
            // Add_CloudServerCompleted.
            this.InvokeAsync("Add_CloudServer", new object[] {
                        oCloudServer}, this.Add_CloudServerOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAdd_CloudServerOperationCompleted(object arg) {
            // If nothing is subscribed, the add's outcome and any error are discarded.
            if ((this.Add_CloudServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in Add_CloudServerCompletedEventArgs and raises the
                // event.
                this.Add_CloudServerCompleted(this, new Add_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_CloudServer Get_CloudServers(string cond, ref string err) {
            // Same message shape as Get_CloudUsers, sending cond and then the in-out err, but the
            // reply is typed as os_CloudServer.
            object[] results = this.Invoke("Get_CloudServers", new object[] {
                        cond,
                        err});
            // err is read from index 1 because the return value takes index 0.
            err = ((string)(results[1]));
            // The cast fails if the reply's first element is not an os_CloudServer.
            return ((os_CloudServer)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CloudServersAsync(string cond, string err) {
            // Delegates with a null userState.
            this.Get_CloudServersAsync(cond, err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_CloudServersAsync(string cond, string err, object userState) {
            // The delegate is created once and reused by later asynchronous queries.
            if ((this.Get_CloudServersOperationCompleted == null)) {
                this.Get_CloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudServersOperationCompleted);
            }
            // err is passed by value, so the caller's variable never receives the service's reply.
            this.InvokeAsync("Get_CloudServers", new object[] {
                        cond,
                        err}, this.Get_CloudServersOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_CloudServersOperationCompleted(object arg) {
            // Without a subscriber, the server list and err returned by the query are dropped.
            if ((this.Get_CloudServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, with the list at index 0 and err at index 1, together
                // with error, cancellation and userState.
                this.Get_CloudServersCompleted(this, new Get_CloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
