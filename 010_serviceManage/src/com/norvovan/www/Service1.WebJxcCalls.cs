/*
 * Calls a remote SOAP web service from the client side. Each remote operation gets a blocking
 * method that passes its arguments to Invoke and unpacks the returned object array, plus two Async
 * overloads that start the same request through InvokeAsync. The Async path creates one
 * SendOrPostCallback per operation on first use and keeps it in a field. When the request
 * finishes, the matching On...OperationCompleted handler turns the callback argument into a typed
 * event-args object and raises that operation's completed event, if anyone has subscribed.
 * Arguments travel in the order listed in each array, which must match the wrapped literal message
 * the service expects.
 */
namespace service_Manage.com.norvovan.www {
    /// <remarks/>
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAddWEJxcOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // Without a subscriber, the finished call's results, and any error it carries, are
            // dropped here without being thrown.
            if ((this.AddWEJxcCompletedEvent != null)) {
                // The framework hands InvokeCompletedEventArgs to the callback boxed as object,
                // because of the SendOrPostCallback signature, so it is cast back before its
                // fields are read.
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged. A subscriber can then
                // tell a failed or cancelled call from a good one and match it to the userState
                // given when the request was started.
                this.AddWEJxcCompletedEvent(this, new AddWEJxcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        public void EditWEJxc(o_WEBJxc webjxc, ref string str_Err) {
            // Invoke serializes the arguments in array order, sends the request and blocks until
            // the response arrives; a SOAP fault or transport failure surfaces as an exception
            // from this call. Because of the SoapHeader attribute above, the value of the
            // CertificationProxyValue member is also sent as a SOAP header.
            object[] results = this.Invoke("EditWEJxc", new object[] {
                        webjxc,
                        str_Err});
            // The operation returns nothing, so results[0] is its only out value. That value is
            // the service's new str_Err, and it overwrites whatever the caller passed in.
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err) {
            // A null userState means completion handlers cannot tell overlapping EditWEJxc calls
            // apart by their state.
            this.EditWEJxcAsync(webjxc, str_Err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err, object userState) {
            // The delegate is built on the first async call and stored in this field, so later
            // calls reuse it instead of allocating a new one.
            if ((this.EditWEJxcOperationCompleted == null)) {
                this.EditWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditWEJxcOperationCompleted);
            }
            // str_Err is passed by value here rather than by ref, so the service's updated text
            // reaches the caller only through the completed event's results. InvokeAsync returns
            // at once, and the completion is posted through the synchronization context captured
            // when the call starts; under a UI context the handler runs on that thread.
            this.InvokeAsync("EditWEJxc", new object[] {
                        webjxc,
                        str_Err}, this.EditWEJxcOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEditWEJxcOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // The check is the same as in the other completion handlers: with no subscriber, the
            // outcome of EditWEJxc is discarded.
            if ((this.EditWEJxcCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds str_Err at index 0, the same position the blocking EditWEJxc reads
                // it from.
                this.EditWEJxcCompletedEvent(this, new EditWEJxcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_QueryItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public o_WebJxc_PhoneItem[] WebJxc_Client_QueryItems(string cardName) {
            // The wrapped response carries the item array as its single result element.
            object[] results = this.Invoke("WebJxc_Client_QueryItems", new object[] {
                        cardName});
            // The cast does not turn a missing element into an empty array, so callers should be
            // ready for null as well as for zero items.
            return ((o_WebJxc_PhoneItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_QueryItemsAsync(string cardName) {
            // Forwards with a null user state, like the other short Async overloads in this class.
            this.WebJxc_Client_QueryItemsAsync(cardName, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_QueryItemsAsync(string cardName, object userState) {
            // Created once and reused, the same lazy pattern each operation follows with its own
            // field.
            if ((this.WebJxc_Client_QueryItemsOperationCompleted == null)) {
                this.WebJxc_Client_QueryItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_QueryItemsOperationCompleted);
            }
            // Only the card name is sent; the item array arrives later in the completed event's
            // results.
            this.InvokeAsync("WebJxc_Client_QueryItems", new object[] {
                        cardName}, this.WebJxc_Client_QueryItemsOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_QueryItemsOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // No subscriber means the queried items are never delivered to anyone.
            if ((this.WebJxc_Client_QueryItemsCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same results array; its index 0 holds the item array.
                this.WebJxc_Client_QueryItemsCompletedEvent(this, new WebJxc_Client_QueryItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_RemoveItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebJxc_Client_RemoveItem(string cardName, string PhoneNumber) {
            // Card name and phone number are sent in this order, which must match the service's
            // parameter order.
            object[] results = this.Invoke("WebJxc_Client_RemoveItem", new object[] {
                        cardName,
                        PhoneNumber});
            // The service's reply is a single string returned as results[0]; its meaning is left
            // to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_RemoveItemAsync(string cardName, string PhoneNumber) {
            // Null userState again; concurrent removals can only be told apart by the order their
            // events arrive.
            this.WebJxc_Client_RemoveItemAsync(cardName, PhoneNumber, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_RemoveItemAsync(string cardName, string PhoneNumber, object userState) {
            // One delegate per operation, built on first use so that a client that never calls
            // this async method never allocates it.
            if ((this.WebJxc_Client_RemoveItemOperationCompleted == null)) {
                this.WebJxc_Client_RemoveItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_RemoveItemOperationCompleted);
            }
            // The request is queued and this method returns before the removal happens on the
            // service.
            this.InvokeAsync("WebJxc_Client_RemoveItem", new object[] {
                        cardName,
                        PhoneNumber}, this.WebJxc_Client_RemoveItemOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_RemoveItemOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // Without a subscriber the reply string from the removal is lost.
            if ((this.WebJxc_Client_RemoveItemCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object passed to the three-argument overload, or null when the
                // short overload was used.
                this.WebJxc_Client_RemoveItemCompletedEvent(this, new WebJxc_Client_RemoveItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MobileServiceInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MobileServiceInformation(string cardName, string cardPassword, ref string str_Err, ref string str_IP, ref string str_Port) {
            // All three ref strings go out with the request as well as coming back, so whatever
            // the caller put in them also reaches the service.
            object[] results = this.Invoke("MobileServiceInformation", new object[] {
                        cardName,
                        cardPassword,
                        str_Err,
                        str_IP,
                        str_Port});
            // This operation is void, so the out values start at index 0 and follow the parameter
            // order: str_Err at 0, str_IP at 1, str_Port at 2.
            str_Err = ((string)(results[0]));
            // All three values are strings, so swapping these indices would still compile and run
            // but would silently put the wrong text in each variable.
            str_IP = ((string)(results[1]));
            str_Port = ((string)(results[2]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MobileServiceInformationAsync(string cardName, string cardPassword, string str_Err, string str_IP, string str_Port) {
            // The async form takes the three strings by value; their new values are found in the
            // event's results in the same 0, 1, 2 order.
            this.MobileServiceInformationAsync(cardName, cardPassword, str_Err, str_IP, str_Port, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MobileServiceInformationAsync(string cardName, string cardPassword, string str_Err, string str_IP, string str_Port, object userState) {
            // As with the other operations, the callback field is filled only on the first async
            // call.
            if ((this.MobileServiceInformationOperationCompleted == null)) {
                this.MobileServiceInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobileServiceInformationOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly, so both paths build the same
            // request message.
            this.InvokeAsync("MobileServiceInformation", new object[] {
                        cardName,
                        cardPassword,
                        str_Err,
                        str_IP,
                        str_Port}, this.MobileServiceInformationOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMobileServiceInformationOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // A missing subscriber drops the returned address and port strings along with any
            // error.
            if ((this.MobileServiceInformationCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read str_Err, str_IP and str_Port back from the typed args, which
                // wrap e.Results.
                this.MobileServiceInformationCompletedEvent(this, new MobileServiceInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebJxc_Client_Login(string cardName, string PhoneNumber) {
            // Same argument shape as WebJxc_Client_RemoveItem: card name first, then phone number.
            object[] results = this.Invoke("WebJxc_Client_Login", new object[] {
                        cardName,
                        PhoneNumber});
            // The login reply is a single string at results[0]; no ref values come back from this
            // operation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_LoginAsync(string cardName, string PhoneNumber) {
            // Forwards with a null user state.
            this.WebJxc_Client_LoginAsync(cardName, PhoneNumber, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_Client_LoginAsync(string cardName, string PhoneNumber, object userState) {
            // Lazy creation of this operation's own completion delegate.
            if ((this.WebJxc_Client_LoginOperationCompleted == null)) {
                this.WebJxc_Client_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_LoginOperationCompleted);
            }
            // Returns before the login finishes; the outcome is reported through the completed
            // event.
            this.InvokeAsync("WebJxc_Client_Login", new object[] {
                        cardName,
                        PhoneNumber}, this.WebJxc_Client_LoginOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_LoginOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // No subscriber means the login reply is dropped.
            if ((this.WebJxc_Client_LoginCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set instead of Results when the request failed, so subscribers check it
                // before reading the reply.
                this.WebJxc_Client_LoginCompletedEvent(this, new WebJxc_Client_LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_ConnectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_WEBJxc WebJxc_ConnectInfo(string cardName, string cardPassword, ref string str_Err) {
            // str_Err is sent with the request as well as read back afterwards.
            object[] results = this.Invoke("WebJxc_ConnectInfo", new object[] {
                        cardName,
                        cardPassword,
                        str_Err});
            // Because this operation has a return value, results[0] holds that value and the ref
            // str_Err moves to results[1]. In EditWEJxc, which returns nothing, str_Err sits at
            // index 0.
            str_Err = ((string)(results[1]));
            // The returned object is read only after str_Err has been assigned, so the caller sees
            // both from one response.
            return ((os_WEBJxc)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_ConnectInfoAsync(string cardName, string cardPassword, string str_Err) {
            // Forwards with null user state, keeping str_Err as a plain input value.
            this.WebJxc_ConnectInfoAsync(cardName, cardPassword, str_Err, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WebJxc_ConnectInfoAsync(string cardName, string cardPassword, string str_Err, object userState) {
            // Filled on the first async call and reused afterwards.
            if ((this.WebJxc_ConnectInfoOperationCompleted == null)) {
                this.WebJxc_ConnectInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_ConnectInfoOperationCompleted);
            }
            // The same three arguments in the same order as the blocking call.
            this.InvokeAsync("WebJxc_ConnectInfo", new object[] {
                        cardName,
                        cardPassword,
                        str_Err}, this.WebJxc_ConnectInfoOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWebJxc_ConnectInfoOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // No subscriber means the connect information and error text are discarded.
            if ((this.WebJxc_ConnectInfoCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // In the typed args, index 0 of Results is the returned object and index 1 is
                // str_Err, matching the blocking method's layout.
                this.WebJxc_ConnectInfoCompletedEvent(this, new WebJxc_ConnectInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_DownLoadURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_DownLoadURL(string str_type) {
            // Only the type string is sent; the operation has no ref parameters.
            object[] results = this.Invoke("Get_DownLoadURL", new object[] {
                        str_type});
            // The reply is a single string at results[0].
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_DownLoadURLAsync(string str_type) {
            // Forwards with a null user state.
            this.Get_DownLoadURLAsync(str_type, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_DownLoadURLAsync(string str_type, object userState) {
            // Lazy per-operation delegate, as with the other operations.
            if ((this.Get_DownLoadURLOperationCompleted == null)) {
                this.Get_DownLoadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DownLoadURLOperationCompleted);
            }
            // The reply string will reach subscribers of the completed event through its results.
            this.InvokeAsync("Get_DownLoadURL", new object[] {
                        str_type}, this.Get_DownLoadURLOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_DownLoadURLOperationCompleted(object arg) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs e;
            // A missing subscriber leaves the returned string undelivered.
            if ((this.Get_DownLoadURLCompletedEvent != null)) {
                e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets a caller that starts several of these requests match each reply
                // to its request.
                this.Get_DownLoadURLCompletedEvent(this, new Get_DownLoadURLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_TestMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_TestMsg(string part1, string sNumber) {
            // The two strings are sent in this order; the reply is the single result element.
            object[] results = this.Invoke("Get_TestMsg", new object[] {
                        part1,
                        sNumber});
            // A plain string cast at index 0; the operation has no ref values.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_TestMsgAsync(string part1, string sNumber) {
            // Forwards to the overload that takes a user state, passing null as every short
            // overload in this class does.
            this.Get_TestMsgAsync(part1, sNumber, null);
        }
    }
}
