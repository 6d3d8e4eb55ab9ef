/*
 * Wraps five SOAP operations (SetIP, GetIP, SetIP2, GetIP2, SetIP_New), each taking a user name
 * and password, in blocking and non-blocking calls on a SoapHttpClientProtocol client. A blocking
 * call goes through Invoke and unpacks the returned object array into the return value and any ref
 * parameter. A non-blocking call goes through InvokeAsync with a per-operation SendOrPostCallback
 * field, created on first use and then reused. That callback turns the framework's
 * InvokeCompletedEventArgs into the operation's own completed-event args and raises the matching
 * event. Handlers must be subscribed before the async call completes, or the result is dropped.
 * Four further completion events get lock-free add and remove accessors over their backing
 * delegate fields.
 */
namespace Frame.Service1.Web1 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event Get_CardGameServerIPCompletedEventHandler Get_CardGameServerIPCompleted {
            // Subscribing the same handler twice adds it twice to the invocation list, so it runs
            // twice per completion.
            add {
                Get_CardGameServerIPCompletedEventHandler current = this.Get_CardGameServerIPCompletedEvent;
                Get_CardGameServerIPCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_CardGameServerIPCompletedEventHandler combined = ((Get_CardGameServerIPCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Lock-free subscribe. Delegate.Combine builds a new delegate instead of
                    // changing the old one. CompareExchange stores it only if Get_CardGameServerIPCompletedEvent still holds the
                    // delegate read on this pass. If another thread changed Get_CardGameServerIPCompletedEvent in between, the
                    // loop retries with the newer value, so no concurrent subscription is lost.
                    // When Get_CardGameServerIPCompletedEvent is null, Combine returns value itself.
                    current = System.Threading.Interlocked.CompareExchange<Get_CardGameServerIPCompletedEventHandler>(ref this.Get_CardGameServerIPCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            // Mirrors the add loop, using Delegate.Remove in place of Combine. Remove drops only
            // the last occurrence of value. If value is not subscribed, Remove returns previous
            // unchanged, the exchange succeeds at once and the field keeps its old delegate.
            remove {
                Get_CardGameServerIPCompletedEventHandler current = this.Get_CardGameServerIPCompletedEvent;
                Get_CardGameServerIPCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_CardGameServerIPCompletedEventHandler removed = ((Get_CardGameServerIPCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Retries until Get_CardGameServerIPCompletedEvent is swapped with no other
                    // write in between. Removing the only handler leaves the field null.
                    current = System.Threading.Interlocked.CompareExchange<Get_CardGameServerIPCompletedEventHandler>(ref this.Get_CardGameServerIPCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <remarks/>
        public event Get_PaySetCompletedEventHandler Get_PaySetCompleted {
            // A null value makes Combine return previous, so the exchange leaves
            // Get_PaySetCompletedEvent as it was.
            add {
                Get_PaySetCompletedEventHandler current = this.Get_PaySetCompletedEvent;
                Get_PaySetCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_PaySetCompletedEventHandler combined = ((Get_PaySetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retries until Get_PaySetCompletedEvent is swapped without another thread writing it between the
                    // read and the exchange.
                    current = System.Threading.Interlocked.CompareExchange<Get_PaySetCompletedEventHandler>(ref this.Get_PaySetCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            // Removing a handler that was never added leaves Get_PaySetCompletedEvent untouched
            // after one pass.
            remove {
                Get_PaySetCompletedEventHandler current = this.Get_PaySetCompletedEvent;
                Get_PaySetCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_PaySetCompletedEventHandler removed = ((Get_PaySetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Retries until Get_PaySetCompletedEvent is swapped atomically. If the last handler is removed,
                    // Remove returns null and Get_PaySetCompletedEvent becomes null.
                    current = System.Threading.Interlocked.CompareExchange<Get_PaySetCompletedEventHandler>(ref this.Get_PaySetCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <remarks/>
        public event Get_PaySetPublic_PrivateCompletedEventHandler Get_PaySetPublic_PrivateCompleted {
            // Same lock-free subscribe pattern, kept on its own backing field so this event's
            // handlers never mix with the other events' handlers.
            add {
                Get_PaySetPublic_PrivateCompletedEventHandler current = this.Get_PaySetPublic_PrivateCompletedEvent;
                Get_PaySetPublic_PrivateCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_PaySetPublic_PrivateCompletedEventHandler combined = ((Get_PaySetPublic_PrivateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Same atomic retry as the other events, applied to Get_PaySetPublic_PrivateCompletedEvent.
                    current = System.Threading.Interlocked.CompareExchange<Get_PaySetPublic_PrivateCompletedEventHandler>(ref this.Get_PaySetPublic_PrivateCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            // Same lock-free unsubscribe pattern as the other remove accessors.
            remove {
                Get_PaySetPublic_PrivateCompletedEventHandler current = this.Get_PaySetPublic_PrivateCompletedEvent;
                Get_PaySetPublic_PrivateCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_PaySetPublic_PrivateCompletedEventHandler removed = ((Get_PaySetPublic_PrivateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Loops only while another thread has written
                    // Get_PaySetPublic_PrivateCompletedEvent since it was read on this pass.
                    current = System.Threading.Interlocked.CompareExchange<Get_PaySetPublic_PrivateCompletedEventHandler>(ref this.Get_PaySetPublic_PrivateCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <remarks/>
        public event Get_ReportsCompletedEventHandler Get_ReportsCompleted {
            // Same lock-free subscribe pattern; the reference comparison in the while test checks
            // object identity rather than delegate equality.
            add {
                Get_ReportsCompletedEventHandler current = this.Get_ReportsCompletedEvent;
                Get_ReportsCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_ReportsCompletedEventHandler combined = ((Get_ReportsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Same atomic retry as the other events, applied to Get_ReportsCompletedEvent.
                    current = System.Threading.Interlocked.CompareExchange<Get_ReportsCompletedEventHandler>(ref this.Get_ReportsCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            // Same lock-free unsubscribe pattern, applied to the reports completion event.
            remove {
                Get_ReportsCompletedEventHandler current = this.Get_ReportsCompletedEvent;
                Get_ReportsCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_ReportsCompletedEventHandler removed = ((Get_ReportsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Same atomic retry as the other events, applied to Get_ReportsCompletedEvent.
                    current = System.Threading.Interlocked.CompareExchange<Get_ReportsCompletedEventHandler>(ref this.Get_ReportsCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetIP(string userName, string passWord) {
            // Invoke serializes the arguments in this array order into the SOAP request, blocks
            // until the response arrives, and throws if the call fails or the server returns a
            // fault.
            object[] results = this.Invoke("SetIP", new object[] {
                        userName,
                        passWord});
            // SetIP has no ref or out parameters, so the response array holds only the operation's
            // return value, at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetIPAsync(string userName, string passWord) {
            // Passes a null userState. The completed handler then has no token to tell this call
            // apart from other outstanding SetIP calls.
            this.SetIPAsync(userName, passWord, null);
        }
        
        /// <remarks/>
        public void SetIPAsync(string userName, string passWord, object userState) {
            // Builds the callback once per client instance and reuses it for later calls. A
            // handler bound to this instance cannot differ between calls.
            if ((this.SetIPOperationCompleted == null)) {
                this.SetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIPOperationCompleted);
            }
            // Returns at once. On completion the framework hands an InvokeCompletedEventArgs to
            // SetIPOperationCompleted, through the synchronization context captured when the call
            // started.
            this.InvokeAsync("SetIP", new object[] {
                        userName,
                        passWord}, this.SetIPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object and adapts it to the SetIP-specific event
        /// args.
        /// </summary>
        private void OnSetIPOperationCompleted(object arg) {
            // With no subscribers the completed result, including any error, is discarded
            // silently.
            if ((this.SetIPCompleted != null)) {
                // Casting is valid because InvokeAsync passes its completion data in this type to
                // the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A handler
                // should check Error and Cancelled before reading the result.
                this.SetIPCompleted(this, new SetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIP(string userName, string passWord) {
            // Same blocking round trip as SetIP, sending the same two credentials under the GetIP
            // operation name.
            object[] results = this.Invoke("GetIP", new object[] {
                        userName,
                        passWord});
            // No ref or out parameters, so index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetIPAsync(string userName, string passWord) {
            this.GetIPAsync(userName, passWord, null);
        }
        
        /// <remarks/>
        public void GetIPAsync(string userName, string passWord, object userState) {
            // Created once and reused for every GetIPAsync call on this instance.
            if ((this.GetIPOperationCompleted == null)) {
                this.GetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIPOperationCompleted);
            }
            // The GetIP result reaches callers only through the GetIPCompleted event raised by the
            // callback below.
            this.InvokeAsync("GetIP", new object[] {
                        userName,
                        passWord}, this.GetIPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion object for GetIP callers; it runs only after a GetIPAsync call
        /// finishes.
        /// </summary>
        private void OnGetIPOperationCompleted(object arg) {
            if ((this.GetIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string lives in invokeArgs.Results and is handed to the event args,
                // not read here.
                this.GetIPCompleted(this, new GetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetIP2(string userName, string passWord, ref string str_Err) {
            // str_Err is a ref parameter, so its current value goes out in the request and the
            // server sends back a replacement.
            object[] results = this.Invoke("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
            // SetIP2 returns void, so the response array holds only the ref parameter. Index 0 is
            // the server's str_Err, which overwrites the caller's variable.
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetIP2Async(string userName, string passWord, string str_Err) {
            // In the async form str_Err is passed by value. The server's updated value comes back
            // only through the completed event's results, never into the caller's variable.
            this.SetIP2Async(userName, passWord, str_Err, null);
        }
        
        /// <remarks/>
        public void SetIP2Async(string userName, string passWord, string str_Err, object userState) {
            if ((this.SetIP2OperationCompleted == null)) {
                this.SetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP2OperationCompleted);
            }
            // Sends the same three values in the same order as the blocking SetIP2 call.
            this.InvokeAsync("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.SetIP2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Any updated str_Err from the server is carried in invokeArgs.Results into
        /// SetIP2CompletedEventArgs.
        /// </summary>
        private void OnSetIP2OperationCompleted(object arg) {
            if ((this.SetIP2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIP2Completed(this, new SetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIP2(string userName, string passWord, ref string str_Err) {
            // Sends both credentials and the current str_Err. The response carries a return value
            // and the updated ref parameter.
            object[] results = this.Invoke("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
            // The response array puts the return value first and the ref parameter after it. For a
            // response {ipValue, errValue}, str_Err becomes errValue.
            str_Err = ((string)(results[1]));
            // The same response yields ipValue as the method's result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetIP2Async(string userName, string passWord, string str_Err) {
            this.GetIP2Async(userName, passWord, str_Err, null);
        }
        
        /// <remarks/>
        public void GetIP2Async(string userName, string passWord, string str_Err, object userState) {
            // Created once and reused for every GetIP2Async call on this instance.
            if ((this.GetIP2OperationCompleted == null)) {
                this.GetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIP2OperationCompleted);
            }
            // The caller's str_Err is sent by value. Both returned strings come back together
            // through the completed event's results.
            this.InvokeAsync("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.GetIP2OperationCompleted, userState);
        }
        
        private void OnGetIP2OperationCompleted(object arg) {
            if ((this.GetIP2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same order as the blocking call, with the return value at
                // index 0 and str_Err at index 1.
                this.GetIP2Completed(this, new GetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetIP_New(string userName, string passWord, string str_IP, ref string str_Err) {
            // Sends the IP string as the third argument, ahead of the ref str_Err, matching the
            // SetIP_New parameter order.
            object[] results = this.Invoke("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err});
            // SetIP_New returns void, so index 0 of the response is the updated str_Err.
            str_Err = ((string)(results[0]));
        }

        /// <remarks/>
        public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err) {
            // Forwards with a null userState, as the other two-overload async methods do.
            this.SetIP_NewAsync(userName, passWord, str_IP, str_Err, null);
        }

        /// <remarks/>
        public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err, object userState) {
            // Created once and reused for every SetIP_NewAsync call on this instance.
            if ((this.SetIP_NewOperationCompleted == null)) {
                this.SetIP_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_NewOperationCompleted);
            }
            // Does not block; the server's str_Err reaches subscribers of SetIP_NewCompleted, not
            // the caller's argument.
            this.InvokeAsync("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err}, this.SetIP_NewOperationCompleted, userState);
        }

        /// <summary>
        /// Adapts the completion object for SetIP_New callers; it runs only after a SetIP_NewAsync
        /// call finishes.
        /// </summary>
        private void OnSetIP_NewOperationCompleted(object arg) {
            if ((this.SetIP_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so a failed call surfaces here
                // rather than as an exception thrown from SetIP_NewAsync.
                this.SetIP_NewCompleted(this, new SetIP_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
