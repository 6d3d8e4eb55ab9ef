/*
 * Client-side SOAP calls for the Service1 proxy: each remote operation has a blocking method that
 * passes its arguments to Invoke as an object array and casts the returned array back into a
 * return value and ref parameters. Each operation also has two async overloads. The shorter
 * overload forwards a null user state. The longer one creates a cached SendOrPostCallback field on
 * first use and starts InvokeAsync. When the call finishes, the private completion handler unpacks
 * the InvokeCompletedEventArgs and raises the operation's Completed event with a typed event-args
 * object, but only if a handler is attached.
 */
namespace Frame.Service1.Web1
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EditWEJxc(o_WEBJxc webjxc, ref string str_Err) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name, and the array must follow the parameter order. Because of
            // the SoapHeader attribute, the proxy sends the value of its member named
            // CertificationProxyValue as a SOAP header; no other operation shown here does that.
            // The ref str_Err goes out with whatever value the caller passed in.
            object[] results = this.Invoke("EditWEJxc", new object[] {
                        webjxc,
                        str_Err});
            // The method returns void, so the response array holds only the ref value and index 0
            // is str_Err. If the server returns a fault, Invoke throws before this line and the
            // caller's str_Err is left unchanged.
            str_Err = ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err) {
            // The ref parameter of the blocking version becomes a plain value here, so its updated
            // value reaches the caller only through the completed event.
            this.EditWEJxcAsync(webjxc, str_Err, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err, object userState) {
            // The delegate is built on the first async call and kept in a field, so later calls on
            // the same proxy instance reuse one callback for this operation.
            if ((this.EditWEJxcOperationCompleted == null)) {
                this.EditWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditWEJxcOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context captured at this call, so a caller on a UI thread receives the callback on
            // that thread.
            this.InvokeAsync("EditWEJxc", new object[] {
                        webjxc,
                        str_Err}, this.EditWEJxcOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an EditWEJxc async call ends, whether it succeeded, failed or was cancelled.
        /// NoInlining stops the JIT from inlining it, so it keeps its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEditWEJxcOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, and that includes any Error the call
            // produced.
            if ((this.EditWEJxcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed args as they
                // are. Results uses the same layout as the blocking call, so index 0 is str_Err.
                this.EditWEJxcCompleted(this, new EditWEJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_QueryItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public o_WebJxc_PhoneItem[] WebJxc_Client_QueryItems(string cardName) {
            // A single argument goes out, and because the method returns a value, index 0 of the
            // response is that value.
            object[] results = this.Invoke("WebJxc_Client_QueryItems", new object[] {
                        cardName});
            // The cast expects an o_WebJxc_PhoneItem array. If the response carries a null
            // element, the method returns null rather than an empty array, so callers should check
            // before looping.
            return ((o_WebJxc_PhoneItem[])(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_QueryItemsAsync(string cardName) {
            // Forwards a null user state, so the completed event cannot tell this call apart from
            // others started the same way.
            this.WebJxc_Client_QueryItemsAsync(cardName, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_QueryItemsAsync(string cardName, object userState) {
            // The callback is created once per proxy instance and reused, the same way as for the
            // other operations.
            if ((this.WebJxc_Client_QueryItemsOperationCompleted == null)) {
                this.WebJxc_Client_QueryItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_QueryItemsOperationCompleted);
            }
            this.InvokeAsync("WebJxc_Client_QueryItems", new object[] {
                        cardName}, this.WebJxc_Client_QueryItemsOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_QueryItemsOperationCompleted(object arg) {
            // Without a subscriber the returned phone items and any error are discarded.
            if ((this.WebJxc_Client_QueryItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] in the args holds the item array in the same position the blocking
                // call reads it from.
                this.WebJxc_Client_QueryItemsCompleted(this, new WebJxc_Client_QueryItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_RemoveItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebJxc_Client_RemoveItem(string cardName, string PhoneNumber) {
            // The argument order is card name, then phone number, matching the parameter order the
            // server expects.
            object[] results = this.Invoke("WebJxc_Client_RemoveItem", new object[] {
                        cardName,
                        PhoneNumber});
            // The reply is a plain string. Whatever status it carries is passed through
            // uninterpreted and is not checked here.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_RemoveItemAsync(string cardName, string PhoneNumber) {
            // Forwards a null user state to the full overload.
            this.WebJxc_Client_RemoveItemAsync(cardName, PhoneNumber, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_RemoveItemAsync(string cardName, string PhoneNumber, object userState) {
            if ((this.WebJxc_Client_RemoveItemOperationCompleted == null)) {
                this.WebJxc_Client_RemoveItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_RemoveItemOperationCompleted);
            }
            // Both strings are packed in parameter order; a mismatch with the blocking method
            // would send them swapped.
            this.InvokeAsync("WebJxc_Client_RemoveItem", new object[] {
                        cardName,
                        PhoneNumber}, this.WebJxc_Client_RemoveItemOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_RemoveItemOperationCompleted(object arg) {
            // A completion with no subscriber is ignored, including a failed call.
            if ((this.WebJxc_Client_RemoveItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_Client_RemoveItemCompleted(this, new WebJxc_Client_RemoveItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MobileServiceInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MobileServiceInformation(string cardName, string cardPassword, ref string str_Err, ref string str_IP, ref string str_Port) {
            // All three ref strings are sent with their current values, alongside the card name
            // and password.
            object[] results = this.Invoke("MobileServiceInformation", new object[] {
                        cardName,
                        cardPassword,
                        str_Err,
                        str_IP,
                        str_Port});
            // The return type is void, so the array holds only the ref values, in parameter order:
            // index 0 is str_Err, 1 is str_IP and 2 is str_Port.
            str_Err = ((string)(results[0]));
            str_IP = ((string)(results[1]));
            // A fault throws from Invoke before any of these assignments run, so the three ref
            // values either all update or none do.
            str_Port = ((string)(results[2]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void MobileServiceInformationAsync(string cardName, string cardPassword, string str_Err, string str_IP, string str_Port) {
            // The async form takes the ref strings by value; the server's updated IP, port and
            // error arrive only inside the completed event's results.
            this.MobileServiceInformationAsync(cardName, cardPassword, str_Err, str_IP, str_Port, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void MobileServiceInformationAsync(string cardName, string cardPassword, string str_Err, string str_IP, string str_Port, object userState) {
            // The callback delegate is cached after first use.
            if ((this.MobileServiceInformationOperationCompleted == null)) {
                this.MobileServiceInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobileServiceInformationOperationCompleted);
            }
            // The five values go out in the same order as in the blocking call, so the server
            // receives identical requests either way.
            this.InvokeAsync("MobileServiceInformation", new object[] {
                        cardName,
                        cardPassword,
                        str_Err,
                        str_IP,
                        str_Port}, this.MobileServiceInformationOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMobileServiceInformationOperationCompleted(object arg) {
            // A missing subscriber means the returned IP and port are lost for this async call.
            if ((this.MobileServiceInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the order error, IP, port, as in the blocking version.
                this.MobileServiceInformationCompleted(this, new MobileServiceInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_Client_Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebJxc_Client_Login(string cardName, string PhoneNumber) {
            // Sends card name and phone number in declaration order.
            object[] results = this.Invoke("WebJxc_Client_Login", new object[] {
                        cardName,
                        PhoneNumber});
            // Index 0 is the returned string; no ref values follow it.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_LoginAsync(string cardName, string PhoneNumber) {
            // Forwards a null user state.
            this.WebJxc_Client_LoginAsync(cardName, PhoneNumber, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_Client_LoginAsync(string cardName, string PhoneNumber, object userState) {
            if ((this.WebJxc_Client_LoginOperationCompleted == null)) {
                this.WebJxc_Client_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_LoginOperationCompleted);
            }
            // Packs the arguments in the order the blocking version uses.
            this.InvokeAsync("WebJxc_Client_Login", new object[] {
                        cardName,
                        PhoneNumber}, this.WebJxc_Client_LoginOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWebJxc_Client_LoginOperationCompleted(object arg) {
            // Events are raised only when a handler is attached; otherwise the login result is
            // dropped.
            if ((this.WebJxc_Client_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_Client_LoginCompleted(this, new WebJxc_Client_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_ConnectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_WEBJxc WebJxc_ConnectInfo(string cardName, string cardPassword, ref string str_Err) {
            // str_Err is sent with its current value together with the credentials.
            object[] results = this.Invoke("WebJxc_ConnectInfo", new object[] {
                        cardName,
                        cardPassword,
                        str_Err});
            // When a method has both a return value and ref parameters, the return value comes
            // first. Here index 0 is the os_WEBJxc and str_Err moves to index 1, so swapping these
            // casts would throw InvalidCastException.
            str_Err = ((string)(results[1]));
            // The result is cast only after str_Err is assigned, but both come from the same
            // response, so the order does not change either value.
            return ((os_WEBJxc)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_ConnectInfoAsync(string cardName, string cardPassword, string str_Err) {
            // The ref error string becomes a plain value argument in the async path.
            this.WebJxc_ConnectInfoAsync(cardName, cardPassword, str_Err, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void WebJxc_ConnectInfoAsync(string cardName, string cardPassword, string str_Err, object userState) {
            // The cached callback is created on first use.
            if ((this.WebJxc_ConnectInfoOperationCompleted == null)) {
                this.WebJxc_ConnectInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_ConnectInfoOperationCompleted);
            }
            this.InvokeAsync("WebJxc_ConnectInfo", new object[] {
                        cardName,
                        cardPassword,
                        str_Err}, this.WebJxc_ConnectInfoOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWebJxc_ConnectInfoOperationCompleted(object arg) {
            // Without a subscriber both the os_WEBJxc result and any error are discarded.
            if ((this.WebJxc_ConnectInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results in the args has the same layout as the blocking call: index 0 is
                // os_WEBJxc and index 1 is str_Err.
                this.WebJxc_ConnectInfoCompleted(this, new WebJxc_ConnectInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_DownLoadURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_DownLoadURL(string str_type) {
            // One string argument; the reply is read back from index 0.
            object[] results = this.Invoke("Get_DownLoadURL", new object[] {
                        str_type});
            // A null element in the response makes the method return null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_DownLoadURLAsync(string str_type) {
            // Forwards a null user state.
            this.Get_DownLoadURLAsync(str_type, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_DownLoadURLAsync(string str_type, object userState) {
            if ((this.Get_DownLoadURLOperationCompleted == null)) {
                this.Get_DownLoadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DownLoadURLOperationCompleted);
            }
            // The callback passed here is the cached field, not a new delegate.
            this.InvokeAsync("Get_DownLoadURL", new object[] {
                        str_type}, this.Get_DownLoadURLOperationCompleted, userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGet_DownLoadURLOperationCompleted(object arg) {
            // The download result reaches the caller only through this event.
            if ((this.Get_DownLoadURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_DownLoadURLCompleted(this, new Get_DownLoadURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_TestMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_TestMsg(string part1, string sNumber) {
            // Sends part1 and sNumber in that order as the only arguments.
            object[] results = this.Invoke("Get_TestMsg", new object[] {
                        part1,
                        sNumber});
            // Returns the server's string from index 0 unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_TestMsgAsync(string part1, string sNumber) {
            // Forwards a null user state to the full overload.
            this.Get_TestMsgAsync(part1, sNumber, null);
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_TestMsgAsync(string part1, string sNumber, object userState) {
            // As with the other operations, the delegate is built on the first async call and
            // stored in a field, so every later call reuses it.
            if ((this.Get_TestMsgOperationCompleted == null)) {
                this.Get_TestMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_TestMsgOperationCompleted);
            }
            // Starts the call and returns immediately; the completion goes to the cached callback
            // through the captured synchronization context.
            this.InvokeAsync("Get_TestMsg", new object[] {
                        part1,
                        sNumber}, this.Get_TestMsgOperationCompleted, userState);
        }
    }
}
