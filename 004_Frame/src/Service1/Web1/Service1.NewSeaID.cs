/*
 * Adds SOAP client calls for eight remote operations to the partial Service1 proxy. Each operation
 * has a blocking form and an event-based asynchronous form with two overloads. A blocking call
 * packs its arguments into an object array and passes it, with the operation name, to the base
 * class Invoke. It then reads the reply array by position into the return value and the ref error
 * string. An asynchronous call creates one SendOrPostCallback per operation the first time it is
 * needed, keeps it in a field for later calls, and passes it to InvokeAsync; that callback turns
 * the completion data into an operation-specific args object for the matching public event. Every
 * operation except Get_QQs also sends the CertificationProxyValue member as a SOAP header.
 */
namespace Frame.Service1.Web1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocks until the reply arrives. The SoapHeader attribute makes the base class write the
        /// CertificationProxyValue member into the request header. The document attribute sets the
        /// SOAPAction URI and a wrapped literal body, whose child elements follow the argument
        /// array order below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetIP_FromNewsea", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetIP_FromNewsea(string userName, string passWord, string str_IP, ref string str_Err) {
            // The array order must match the order of the wrapped request's elements. Because
            // str_Err is a ref parameter, its current value is sent too. If Invoke throws, for
            // example on a SOAP fault or a network failure, the exception escapes and str_Err
            // keeps its old value.
            object[] results = this.Invoke("SetIP_FromNewsea", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err});
            // With a void return, the reply array holds only out values, so index 0 is the new
            // str_Err. Operations that return a value, such as GetNewSeaIDs2, put the return at
            // index 0 and str_Err at index 1.
            str_Err = ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion handler cannot use state to tell apart
        /// several pending calls to this operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetIP_FromNewseaAsync(string userName, string passWord, string str_IP, string str_Err) {
            this.SetIP_FromNewseaAsync(userName, passWord, str_IP, str_Err, null);
        }
        
        /// <summary>
        /// Here the error string is a plain input. The server's updated value reaches the caller
        /// only through the completion event's args, never through this parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetIP_FromNewseaAsync(string userName, string passWord, string str_IP, string str_Err, object userState) {
            // The delegate is built only on the first asynchronous call and stored in a field, so
            // every later call reuses the same callback instance.
            if ((this.SetIP_FromNewseaOperationCompleted == null)) {
                this.SetIP_FromNewseaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_FromNewseaOperationCompleted);
            }
            // Returns at once. The base class carries out the call and later runs the stored
            // callback with an InvokeCompletedEventArgs, passing userState through unchanged.
            this.InvokeAsync("SetIP_FromNewsea", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err}, this.SetIP_FromNewseaOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSetIP_FromNewseaOperationCompleted(object arg) {
            // If no handler is subscribed to SetIP_FromNewseaCompleted, the reply is dropped
            // without notice, including any error or cancellation.
            if ((this.SetIP_FromNewseaCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs. Its Results field
                // is the same positional array that the blocking call reads.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw array is passed on, laid out as in the blocking form, so index 0 holds
                // the returned str_Err. A failed call arrives as Error rather than as a thrown
                // exception.
                this.SetIP_FromNewseaCompleted(this, new SetIP_FromNewseaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one argument plus the error string and returns no value. Only str_Err comes back,
        /// so callers must inspect it to learn whether the server reported a problem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddNewSeaID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddNewSeaID(string str_objectUser, ref string str_Err) {
            // Two-element request: str_objectUser first, then the current str_Err.
            object[] results = this.Invoke("AddNewSeaID", new object[] {
                        str_objectUser,
                        str_Err});
            // With no return value, str_Err is the only out value and sits at index 0.
            str_Err = ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddNewSeaIDAsync(string str_objectUser, string str_Err) {
            this.AddNewSeaIDAsync(str_objectUser, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddNewSeaIDAsync(string str_objectUser, string str_Err, object userState) {
            // This cached callback belongs to AddNewSeaID alone. Each operation keeps its own
            // field, so completions are routed by operation, not by userState.
            if ((this.AddNewSeaIDOperationCompleted == null)) {
                this.AddNewSeaIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewSeaIDOperationCompleted);
            }
            // The request array matches the blocking form, so both forms build the same request
            // body.
            this.InvokeAsync("AddNewSeaID", new object[] {
                        str_objectUser,
                        str_Err}, this.AddNewSeaIDOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAddNewSeaIDOperationCompleted(object arg) {
            // This operation's event is named AddNewSeaIDCompletedEvent, unlike
            // SetIP_FromNewseaCompleted. Handlers must be attached to that exact member.
            if ((this.AddNewSeaIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied across as received. Results is passed
                // through without being read here.
                this.AddNewSeaIDCompletedEvent(this, new AddNewSeaIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AddNewSeaID: header-authenticated, void, with str_Err as the only value
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditNewSeaID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EditNewSeaID(string str_objectUser, ref string str_Err) {
            // The order str_objectUser then str_Err must match the server's wrapped request
            // element.
            object[] results = this.Invoke("EditNewSeaID", new object[] {
                        str_objectUser,
                        str_Err});
            // Index 0 is the updated str_Err, because no return value comes first in the array.
            str_Err = ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditNewSeaIDAsync(string str_objectUser, string str_Err) {
            // Null userState; see the three-argument overload for how completion is reported.
            this.EditNewSeaIDAsync(str_objectUser, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditNewSeaIDAsync(string str_objectUser, string str_Err, object userState) {
            // Created once per proxy instance and reused for every EditNewSeaID asynchronous call.
            if ((this.EditNewSeaIDOperationCompleted == null)) {
                this.EditNewSeaIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditNewSeaIDOperationCompleted);
            }
            // Nothing is written back to str_Err here. The server's error text is available only
            // from EditNewSeaIDCompletedEventArgs.
            this.InvokeAsync("EditNewSeaID", new object[] {
                        str_objectUser,
                        str_Err}, this.EditNewSeaIDOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEditNewSeaIDOperationCompleted(object arg) {
            // With no subscriber the completion is silently dropped. Any exception stored in Error
            // is lost as well.
            if ((this.EditNewSeaIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so a handler can reach the same instance and its
                // settings.
                this.EditNewSeaIDCompletedEvent(this, new EditNewSeaIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first operation here with a string return value. The reply array therefore holds two
        /// entries, the return value followed by the ref out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewSeaIDs2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewSeaIDs2(string cond, ref string str_Err) {
            // cond and the current str_Err form the wrapped request, in that order.
            object[] results = this.Invoke("GetNewSeaIDs2", new object[] {
                        cond,
                        str_Err});
            // For value-returning operations str_Err sits after the return value. Reading index 0
            // here would give the returned string instead.
            str_Err = ((string)(results[1]));
            // Read second, but the return value is at index 0. For example, a reply ["data",
            // "err"] gives "data" to the caller and "err" to str_Err.
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDs2Async(string cond, string str_Err) {
            // Null userState overload.
            this.GetNewSeaIDs2Async(cond, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDs2Async(string cond, string str_Err, object userState) {
            // Lazily creates the GetNewSeaIDs2 callback on first use; later calls skip this step.
            if ((this.GetNewSeaIDs2OperationCompleted == null)) {
                this.GetNewSeaIDs2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSeaIDs2OperationCompleted);
            }
            // The returned string is not available when this method returns. It reaches the
            // handler inside the event args' result array.
            this.InvokeAsync("GetNewSeaIDs2", new object[] {
                        cond,
                        str_Err}, this.GetNewSeaIDs2OperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetNewSeaIDs2OperationCompleted(object arg) {
            // The reply is discarded if GetNewSeaIDs2CompletedEvent has no handlers.
            if ((this.GetNewSeaIDs2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the two-slot layout of the blocking form: the return value at 0
                // and str_Err at 1.
                this.GetNewSeaIDs2CompletedEvent(this, new GetNewSeaIDs2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and reply shape as GetNewSeaIDs2, but bound to the separate GetNewSeaID
        /// action URI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewSeaID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewSeaID(string cond, ref string str_Err) {
            // Request array: cond, then str_Err.
            object[] results = this.Invoke("GetNewSeaID", new object[] {
                        cond,
                        str_Err});
            // Index 1 holds str_Err, since index 0 is the return value.
            str_Err = ((string)(results[1]));
            // A missing or nil result element deserializes to null, and the cast then yields null
            // without throwing.
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDAsync(string cond, string str_Err) {
            // Null userState overload.
            this.GetNewSeaIDAsync(cond, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDAsync(string cond, string str_Err, object userState) {
            // Uses a callback field separate from GetNewSeaIDs2's, so completions of the two
            // operations never share a delegate.
            if ((this.GetNewSeaIDOperationCompleted == null)) {
                this.GetNewSeaIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSeaIDOperationCompleted);
            }
            // Fire-and-return; the result and the server's error string come back later through
            // GetNewSeaIDCompletedEvent.
            this.InvokeAsync("GetNewSeaID", new object[] {
                        cond,
                        str_Err}, this.GetNewSeaIDOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetNewSeaIDOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.GetNewSeaIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded unparsed; index 0 is the string result and index 1 is
                // str_Err.
                this.GetNewSeaIDCompletedEvent(this, new GetNewSeaIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a structured os_NewSeaID instead of a string. The XML serializer maps the result
        /// element onto that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewSeaIDObjectCell", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public os_NewSeaID GetNewSeaIDObjectCell(string cond, ref string str_Err) {
            // Same two-argument request as the other query operations: cond, then str_Err.
            object[] results = this.Invoke("GetNewSeaIDObjectCell", new object[] {
                        cond,
                        str_Err});
            // Error text at index 1, after the object result.
            str_Err = ((string)(results[1]));
            // The deserialized element is already an os_NewSeaID, so this cast only narrows the
            // object reference. A null result passes through as null.
            return ((os_NewSeaID)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDObjectCellAsync(string cond, string str_Err) {
            // Null userState overload.
            this.GetNewSeaIDObjectCellAsync(cond, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetNewSeaIDObjectCellAsync(string cond, string str_Err, object userState) {
            // Lazily creates the GetNewSeaIDObjectCell callback and stores it for reuse.
            if ((this.GetNewSeaIDObjectCellOperationCompleted == null)) {
                this.GetNewSeaIDObjectCellOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSeaIDObjectCellOperationCompleted);
            }
            // The os_NewSeaID result is delivered only through the completion event, not returned
            // here.
            this.InvokeAsync("GetNewSeaIDObjectCell", new object[] {
                        cond,
                        str_Err}, this.GetNewSeaIDObjectCellOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetNewSeaIDObjectCellOperationCompleted(object arg) {
            // Dropped silently when GetNewSeaIDObjectCellCompletedEvent has no subscriber.
            if ((this.GetNewSeaIDObjectCellCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the os_NewSeaID object at 0 and str_Err at 1, as in the blocking
                // form.
                this.GetNewSeaIDObjectCellCompletedEvent(this, new GetNewSeaIDObjectCellCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, this one has no SoapHeader attribute, so
        /// CertificationProxyValue is not sent with Get_QQs requests.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_QQs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_QQs(string cond, ref string str_Err) {
            // Request array: cond, then str_Err, with no header attached.
            object[] results = this.Invoke("Get_QQs", new object[] {
                        cond,
                        str_Err});
            // str_Err is taken from index 1, after the return value.
            str_Err = ((string)(results[1]));
            // The return value at index 0, cast to string.
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_QQsAsync(string cond, string str_Err) {
            // Null userState overload.
            this.Get_QQsAsync(cond, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_QQsAsync(string cond, string str_Err, object userState) {
            // Created once and reused for all asynchronous Get_QQs calls on this instance.
            if ((this.Get_QQsOperationCompleted == null)) {
                this.Get_QQsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_QQsOperationCompleted);
            }
            // This asynchronous request also carries no CertificationProxyValue header, matching
            // the blocking form.
            this.InvokeAsync("Get_QQs", new object[] {
                        cond,
                        str_Err}, this.Get_QQsOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_QQsOperationCompleted(object arg) {
            // If Get_QQsCompletedEvent has no handler, the result and any error are discarded.
            if ((this.Get_QQsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through as received: the return value at index 0 and str_Err
                // at index 1.
                this.Get_QQsCompletedEvent(this, new Get_QQsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute applies again here, so CertificationProxyValue is sent along with
        /// cond.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_osXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_osXHKF(string cond, ref string str_Err) {
            // Request array: cond followed by the current str_Err.
            object[] results = this.Invoke("Get_osXHKF", new object[] {
                        cond,
                        str_Err});
            // Index 1 is the error text, after the string result.
            str_Err = ((string)(results[1]));
            // The string result at index 0.
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_osXHKFAsync(string cond, string str_Err) {
            // Null userState overload.
            this.Get_osXHKFAsync(cond, str_Err, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_osXHKFAsync(string cond, string str_Err, object userState) {
            // Lazily creates the Get_osXHKF callback, following the same caching scheme as every
            // other operation in this class.
            if ((this.Get_osXHKFOperationCompleted == null)) {
                this.Get_osXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_osXHKFOperationCompleted);
            }
            // Returns immediately; the outcome arrives through Get_osXHKFCompletedEvent.
            this.InvokeAsync("Get_osXHKF", new object[] {
                        cond,
                        str_Err}, this.Get_osXHKFOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_osXHKFOperationCompleted(object arg) {
            // The completion is silently dropped if nothing is subscribed.
            if ((this.Get_osXHKFCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the two-slot Results array (the string result, then
                // str_Err) along with Error, Cancelled and the caller's userState.
                this.Get_osXHKFCompletedEvent(this, new Get_osXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
