/*
 * Client-side SOAP proxy members that call remote operations over HTTP, each offered as a blocking
 * method and as an event-based asynchronous pair. Blocking methods pack their arguments in
 * parameter order into an object array for Invoke and cast entries of the returned array back into
 * the return value and ref parameters. Async methods create a SendOrPostCallback once per
 * operation, pass it to InvokeAsync with the caller's state, and the callback wraps the
 * InvokeCompletedEventArgs in the operation's own completed-event args before raising its event.
 * The four events declared first keep their handler lists in backing delegate fields that are
 * updated without locks.
 */
namespace service_Manage.com.norvovan.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribing runs a compare-and-swap loop: read the current handler list, build a new
        /// list with value appended, and store it only if the field still holds the list that was
        /// read. If another thread changed the field in between, CompareExchange returns that newer
        /// list, the check fails, and the loop rebuilds from it, so no concurrent subscription is
        /// lost.
        /// </summary>
        public event Add_SimpleServiceCompletedEventHandler Add_SimpleServiceCompleted {
            add {
                Add_SimpleServiceCompletedEventHandler current = this.Add_SimpleServiceCompletedEvent;
                Add_SimpleServiceCompletedEventHandler previous;
                do {
                    previous = current;
                    Add_SimpleServiceCompletedEventHandler combined = ((Add_SimpleServiceCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // For example, this thread reads list H1, another thread stores H1+H2, and
                    // this CompareExchange then returns H1+H2, which differs from H1. The loop
                    // repeats with previous = H1+H2 and stores H1+H2+value.
                    current = System.Threading.Interlocked.CompareExchange<Add_SimpleServiceCompletedEventHandler>(ref this.Add_SimpleServiceCompletedEvent, combined, previous);
                } while (((object)(current) != (object)(previous)));
            }
            // Unsubscribing uses the same retry loop, but with Delegate.Remove.
            remove {
                Add_SimpleServiceCompletedEventHandler current = this.Add_SimpleServiceCompletedEvent;
                Add_SimpleServiceCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last matching occurrence of value. If value is not
                    // subscribed, it returns previous unchanged and the swap succeeds without
                    // changing anything. Removing the only handler yields null, which makes the
                    // completion callback skip raising the event.
                    Add_SimpleServiceCompletedEventHandler reduced = ((Add_SimpleServiceCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Add_SimpleServiceCompletedEventHandler>(ref this.Add_SimpleServiceCompletedEvent, reduced, previous);
                } while (((object)(current) != (object)(previous)));
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern as above, applied to its own backing field.
        /// </summary>
        public event Modify_SimpleServiceCompletedEventHandler Modify_SimpleServiceCompleted {
            add {
                Modify_SimpleServiceCompletedEventHandler current = this.Modify_SimpleServiceCompletedEvent;
                Modify_SimpleServiceCompletedEventHandler previous;
                do {
                    previous = current;
                    Modify_SimpleServiceCompletedEventHandler combined = ((Modify_SimpleServiceCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Modify_SimpleServiceCompletedEventHandler>(ref this.Modify_SimpleServiceCompletedEvent, combined, previous);
                } while (((object)(current) != (object)(previous)));
            }
            remove {
                Modify_SimpleServiceCompletedEventHandler current = this.Modify_SimpleServiceCompletedEvent;
                Modify_SimpleServiceCompletedEventHandler previous;
                do {
                    previous = current;
                    Modify_SimpleServiceCompletedEventHandler reduced = ((Modify_SimpleServiceCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Modify_SimpleServiceCompletedEventHandler>(ref this.Modify_SimpleServiceCompletedEvent, reduced, previous);
                } while (((object)(current) != (object)(previous)));
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern, applied to its own backing field.
        /// </summary>
        public event Check_WenXinZhiFuCompletedEventHandler Check_WenXinZhiFuCompleted {
            add {
                Check_WenXinZhiFuCompletedEventHandler current = this.Check_WenXinZhiFuCompletedEvent;
                Check_WenXinZhiFuCompletedEventHandler previous;
                do {
                    previous = current;
                    Check_WenXinZhiFuCompletedEventHandler combined = ((Check_WenXinZhiFuCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Check_WenXinZhiFuCompletedEventHandler>(ref this.Check_WenXinZhiFuCompletedEvent, combined, previous);
                } while (((object)(current) != (object)(previous)));
            }
            remove {
                Check_WenXinZhiFuCompletedEventHandler current = this.Check_WenXinZhiFuCompletedEvent;
                Check_WenXinZhiFuCompletedEventHandler previous;
                do {
                    previous = current;
                    Check_WenXinZhiFuCompletedEventHandler reduced = ((Check_WenXinZhiFuCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Check_WenXinZhiFuCompletedEventHandler>(ref this.Check_WenXinZhiFuCompletedEvent, reduced, previous);
                } while (((object)(current) != (object)(previous)));
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern, applied to its own backing field.
        /// </summary>
        public event Get_CardGameServerIPCompletedEventHandler Get_CardGameServerIPCompleted {
            add {
                Get_CardGameServerIPCompletedEventHandler current = this.Get_CardGameServerIPCompletedEvent;
                Get_CardGameServerIPCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_CardGameServerIPCompletedEventHandler combined = ((Get_CardGameServerIPCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_CardGameServerIPCompletedEventHandler>(ref this.Get_CardGameServerIPCompletedEvent, combined, previous);
                } while (((object)(current) != (object)(previous)));
            }
            remove {
                Get_CardGameServerIPCompletedEventHandler current = this.Get_CardGameServerIPCompletedEvent;
                Get_CardGameServerIPCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_CardGameServerIPCompletedEventHandler reduced = ((Get_CardGameServerIPCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_CardGameServerIPCompletedEventHandler>(ref this.Get_CardGameServerIPCompletedEvent, reduced, previous);
                } while (((object)(current) != (object)(previous)));
            }
        }
        
        /// <summary>
        /// Sends a document/literal SOAP request with wrapped parameters under the given
        /// SOAPAction. The string passed to Invoke must equal this method's name, because the
        /// protocol uses that name to find the method's SOAP metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetIP(string userName, string passWord) {
            // The array order must match the parameter order, since the parameters are serialized
            // by position.
            object[] results = this.Invoke("SetIP", new object[] {
                        userName,
                        passWord});
            // For a method with no ref parameters, the response array holds only the return value,
            // at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void SetIPAsync(string userName, string passWord) {
            this.SetIPAsync(userName, passWord, null);
        }

        public void SetIPAsync(string userName, string passWord, object userState) {
            // The callback delegate is built on the first asynchronous call and reused afterwards,
            // so repeated calls do not allocate a new delegate each time.
            if ((this.SetIPOperationCompleted == null)) {
                this.SetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIPOperationCompleted);
            }
            // Returns immediately. When the response, an error or a cancellation arrives, the
            // protocol invokes SetIPOperationCompleted with an InvokeCompletedEventArgs.
            this.InvokeAsync("SetIP", new object[] {
                        userName,
                        passWord}, this.SetIPOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is subscribed, the result is dropped, including any error, so a failed
        /// call passes silently.
        /// </summary>
        private void OnSetIPOperationCompleted(object arg) {
            if ((this.SetIPCompleted != null)) {
                // The protocol delivers the completion data as a plain object, so it must be cast
                // back before use.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args, which expose them to handlers.
                this.SetIPCompleted(this, new SetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as SetIP, but for the GetIP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIP(string userName, string passWord) {
            object[] results = this.Invoke("GetIP", new object[] {
                        userName,
                        passWord});
            // The return value is at index 0. A null response element is returned as null.
            return ((string)(results[0]));
        }
        
        public void GetIPAsync(string userName, string passWord) {
            this.GetIPAsync(userName, passWord, null);
        }

        public void GetIPAsync(string userName, string passWord, object userState) {
            // Built once and then reused, as for SetIP.
            if ((this.GetIPOperationCompleted == null)) {
                this.GetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIPOperationCompleted);
            }
            this.InvokeAsync("GetIP", new object[] {
                        userName,
                        passWord}, this.GetIPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetIPCompleted only when a handler is subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnGetIPOperationCompleted(object arg) {
            if ((this.GetIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIPCompleted(this, new GetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetIP2(string userName, string passWord, ref string str_Err) {
            object[] results = this.Invoke("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
            // With a void return, the first response entry is the updated ref parameter, not a
            // return value.
            str_Err = ((string)(results[0]));
        }
        
        /// <summary>
        /// The async form takes str_Err by value, so the caller cannot see the updated string here;
        /// it arrives through SetIP2CompletedEventArgs.
        /// </summary>
        public void SetIP2Async(string userName, string passWord, string str_Err) {
            this.SetIP2Async(userName, passWord, str_Err, null);
        }

        public void SetIP2Async(string userName, string passWord, string str_Err, object userState) {
            // Created once and then reused.
            if ((this.SetIP2OperationCompleted == null)) {
                this.SetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP2OperationCompleted);
            }
            this.InvokeAsync("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.SetIP2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers receive the returned str_Err inside the event args, as long as the call did not
        /// fail.
        /// </summary>
        private void OnSetIP2OperationCompleted(object arg) {
            if ((this.SetIP2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIP2Completed(this, new SetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIP2(string userName, string passWord, ref string str_Err) {
            object[] results = this.Invoke("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
            // Ref and out values follow the return value in the response array: index 0 is the
            // return value and index 1 is the new str_Err. Assigning str_Err before the return is
            // what makes the update visible to the caller.
            str_Err = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. The str_Err input still travels to the server.
        /// </summary>
        public void GetIP2Async(string userName, string passWord, string str_Err) {
            this.GetIP2Async(userName, passWord, str_Err, null);
        }

        public void GetIP2Async(string userName, string passWord, string str_Err, object userState) {
            // Created once and then reused.
            if ((this.GetIP2OperationCompleted == null)) {
                this.GetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIP2OperationCompleted);
            }
            this.InvokeAsync("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.GetIP2OperationCompleted, userState);
        }
        
        /// <summary>
        /// GetIP2CompletedEventArgs receives the whole results array, so both the return value and
        /// str_Err are available to handlers.
        /// </summary>
        private void OnGetIP2OperationCompleted(object arg) {
            if ((this.GetIP2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIP2Completed(this, new GetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike SetIP2, the value to set is passed explicitly as str_IP, between the credentials
        /// and the error string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetIP_New(string userName, string passWord, string str_IP, ref string str_Err) {
            // Four arguments are sent, in order: userName, passWord, str_IP, str_Err.
            object[] results = this.Invoke("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err});
            // The method returns void, so index 0 is the returned str_Err.
            str_Err = ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err) {
            this.SetIP_NewAsync(userName, passWord, str_IP, str_Err, null);
        }

        public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err, object userState) {
            // Created once and then reused.
            if ((this.SetIP_NewOperationCompleted == null)) {
                this.SetIP_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_NewOperationCompleted);
            }
            // str_IP and str_Err are sent in the same positions as in the blocking call.
            this.InvokeAsync("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err}, this.SetIP_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetIP_NewCompleted when a handler is subscribed. The returned str_Err is
        /// reachable through the event args unless Error is set.
        /// </summary>
        private void OnSetIP_NewOperationCompleted(object arg) {
            if ((this.SetIP_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIP_NewCompleted(this, new SetIP_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
