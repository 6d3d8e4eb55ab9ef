/*
 * Client-side SOAP calls for a web service. Each remote operation has a blocking method that calls
 * Invoke and unpacks the returned object array, and most also have an async pair that calls
 * InvokeAsync and reports back through a private completion method. The blocking methods take the
 * operation's return value from slot 0. They copy any ref string back from the next slot, or from
 * slot 0 when the operation returns void. Each async start creates one SendOrPostCallback per
 * operation on first use and keeps it in a field. When the call finishes, that callback wraps the
 * InvokeCompletedEventArgs in an operation-specific args object and passes it to the matching
 * handler field, if that field is set.
 */
namespace MainSpace.com.norvovan.www {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_DownLoadURLAsync(string str_type, object userState) {
            // The callback is created only on the first async call and then reused, so each
            // operation keeps one delegate for the life of this proxy.
            if ((this.Get_DownLoadURLOperationCompleted == null)) {
                this.Get_DownLoadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DownLoadURLOperationCompleted);
            }
            // The operation name must match the name the service declares, and the array order
            // must match its parameter order. The request is sent in the background, and this
            // method returns at once.
            this.InvokeAsync("Get_DownLoadURL", new object[] {
                        str_type}, this.Get_DownLoadURLOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_DownLoadURLOperationCompleted(object arg) {
            // If no handler has been attached by the time the call completes, the result, and any
            // error in it, is dropped without notice.
            if ((this.be != null)) {
                // The framework always passes an InvokeCompletedEventArgs to a callback given to
                // InvokeAsync, so this cast holds for every call started above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged. A failed call
                // therefore reaches the handler through Error instead of throwing here, and the
                // typed args object reads the string from Results.
                this.be(this, new Get_DownLoadURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_TestMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Get_TestMsg(string part1, string sNumber) {
            // This blocks the calling thread until the SOAP response arrives. A fault returned by
            // the service is raised by Invoke as an exception, so nothing below runs in that case.
            object[] results = this.Invoke("Get_TestMsg", new object[] {
                        part1,
                        sNumber});
            // The service's single return value is in slot 0. A nil value in the response casts to
            // a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_TestMsgAsync(string part1, string sNumber) {
            // This overload passes a null userState, so the completion handler cannot tell
            // overlapping calls of this operation apart.
            this.Get_TestMsgAsync(part1, sNumber, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Get_TestMsgAsync(string part1, string sNumber, object userState) {
            // The callback is created on the first use and cached in its field. Later calls reuse
            // it, even when several calls are in flight at the same time.
            if ((this.Get_TestMsgOperationCompleted == null)) {
                this.Get_TestMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_TestMsgOperationCompleted);
            }
            // Both strings are sent in declared order. The text result reaches the handler in
            // Get_TestMsgCompletedEventArgs, not as a return value.
            this.InvokeAsync("Get_TestMsg", new object[] {
                        part1,
                        sNumber}, this.Get_TestMsgOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGet_TestMsgOperationCompleted(object arg) {
            // The handler stored in bf is read when the call completes, not when it starts. A
            // handler attached after the call starts but before it finishes still receives the
            // result.
            if ((this.bf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bf(this, new Get_TestMsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public os_XuanChuan QueryXuanChuan(string cond, ref string str_Err) {
            // str_Err is a ref parameter, so its current value is sent to the service as input as
            // well as read back from the response.
            object[] results = this.Invoke("QueryXuanChuan", new object[] {
                        cond,
                        str_Err});
            // The response array puts the return value first and then the ref values. For example,
            // results = {list, "msg"} sets str_Err to "msg" and returns list.
            str_Err = ((string)(results[1]));
            // This cast comes after str_Err is written back, so the caller's error text is updated
            // even if the returned object is null.
            return ((os_XuanChuan)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void QueryXuanChuanAsync(string cond, string str_Err) {
            // The async form takes str_Err by value. Its reply value can only be read from the
            // completion args, never from the caller's variable.
            this.QueryXuanChuanAsync(cond, str_Err, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void QueryXuanChuanAsync(string cond, string str_Err, object userState) {
            // The callback is created once and cached in its field; later async queries reuse the
            // same delegate.
            if ((this.QueryXuanChuanOperationCompleted == null)) {
                this.QueryXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryXuanChuanOperationCompleted);
            }
            // The input str_Err is sent in the same position as in the blocking call, so the
            // service sees the same request shape from both forms.
            this.InvokeAsync("QueryXuanChuan", new object[] {
                        cond,
                        str_Err}, this.QueryXuanChuanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnQueryXuanChuanOperationCompleted(object arg) {
            // The handler stored in bg receives QueryXuanChuanCompletedEventArgs built from the
            // raw results, which hold the same two-slot array as in the blocking form.
            if ((this.bg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bg(this, new QueryXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addXuanChuan(o_XuanChuan xuanChuan, ref string str_Err) {
            // The record object is turned into XML by the framework's serializer before sending.
            // Only its members that can be serialized reach the service.
            object[] results = this.Invoke("addXuanChuan", new object[] {
                        xuanChuan,
                        str_Err});
            // The operation returns nothing, so the only reply value, the ref str_Err, sits in
            // slot 0 instead of slot 1. For example, results = {"ok"} sets str_Err to "ok".
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addXuanChuanAsync(o_XuanChuan xuanChuan, string str_Err) {
            // This delegates with a null userState. Use the three-argument overload to match each
            // completion to its own request.
            this.addXuanChuanAsync(xuanChuan, str_Err, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addXuanChuanAsync(o_XuanChuan xuanChuan, string str_Err, object userState) {
            // The callback is created on the first async add and reused for every later add on
            // this proxy.
            if ((this.addXuanChuanOperationCompleted == null)) {
                this.addXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddXuanChuanOperationCompleted);
            }
            this.InvokeAsync("addXuanChuan", new object[] {
                        xuanChuan,
                        str_Err}, this.addXuanChuanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnaddXuanChuanOperationCompleted(object arg) {
            // When the handler stored in bh is null, the completion is ignored, including any
            // error from the service.
            if ((this.bh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bh(this, new addXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/editXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void editXuanChuan(o_XuanChuan xuanChuan, ref string str_Err) {
            // This uses the same shape as addXuanChuan: the record and the current error text are
            // sent, and the call blocks until the reply arrives.
            object[] results = this.Invoke("editXuanChuan", new object[] {
                        xuanChuan,
                        str_Err});
            // With no return value, the ref string is in slot 0. The error text the service sent
            // back replaces the caller's value.
            str_Err = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void editXuanChuanAsync(o_XuanChuan xuanChuan, string str_Err) {
            this.editXuanChuanAsync(xuanChuan, str_Err, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void editXuanChuanAsync(o_XuanChuan xuanChuan, string str_Err, object userState) {
            // The callback is created once and cached in its field, as for the other operations.
            if ((this.editXuanChuanOperationCompleted == null)) {
                this.editXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditXuanChuanOperationCompleted);
            }
            this.InvokeAsync("editXuanChuan", new object[] {
                        xuanChuan,
                        str_Err}, this.editXuanChuanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OneditXuanChuanOperationCompleted(object arg) {
            if ((this.bi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bi(this, new editXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/querySoftXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public o_XuanChuan querySoftXuanChuan(string str_leibie) {
            // A single category string is the only input. This operation has no error string, so
            // failures show up only as exceptions from Invoke.
            object[] results = this.Invoke("querySoftXuanChuan", new object[] {
                        str_leibie});
            // The single record the service returns is in slot 0. The result is null when the
            // response carries no record.
            return ((o_XuanChuan)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void querySoftXuanChuanAsync(string str_leibie) {
            // This delegates with a null userState to the overload that does the work.
            this.querySoftXuanChuanAsync(str_leibie, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void querySoftXuanChuanAsync(string str_leibie, object userState) {
            // The callback is created once on first use and then reused.
            if ((this.querySoftXuanChuanOperationCompleted == null)) {
                this.querySoftXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnquerySoftXuanChuanOperationCompleted);
            }
            this.InvokeAsync("querySoftXuanChuan", new object[] {
                        str_leibie}, this.querySoftXuanChuanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnquerySoftXuanChuanOperationCompleted(object arg) {
            // The handler stored in bj gets a querySoftXuanChuanCompletedEventArgs wrapping the
            // raw results.
            if ((this.bj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bj(this, new querySoftXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/querySoftXuanChuanDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public o_XuanChuan querySoftXuanChuanDateTime(string str_leibie, System.DateTime dt) {
            // The DateTime is serialized by the framework's XML serializer along with the
            // category. Its Kind affects how the time is written in the request.
            object[] results = this.Invoke("querySoftXuanChuanDateTime", new object[] {
                        str_leibie,
                        dt});
            // The returned record is taken from slot 0, the same as in querySoftXuanChuan.
            return ((o_XuanChuan)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void querySoftXuanChuanDateTimeAsync(string str_leibie, System.DateTime dt) {
            this.querySoftXuanChuanDateTimeAsync(str_leibie, dt, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void querySoftXuanChuanDateTimeAsync(string str_leibie, System.DateTime dt, object userState) {
            // The callback is created on the first use and cached, so repeated async calls share
            // it.
            if ((this.querySoftXuanChuanDateTimeOperationCompleted == null)) {
                this.querySoftXuanChuanDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnquerySoftXuanChuanDateTimeOperationCompleted);
            }
            this.InvokeAsync("querySoftXuanChuanDateTime", new object[] {
                        str_leibie,
                        dt}, this.querySoftXuanChuanDateTimeOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnquerySoftXuanChuanDateTimeOperationCompleted(object arg) {
            // If the handler stored in bk is null, the completed result is dropped.
            if ((this.bk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bk(this, new querySoftXuanChuanDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public os_SimpleService Query_SimpleService(string cond, ref string str_Err) {
            // This follows the same pattern as QueryXuanChuan: the condition and the current error
            // text are sent, and the call blocks for the reply.
            object[] results = this.Invoke("Query_SimpleService", new object[] {
                        cond,
                        str_Err});
            // Slot 1 holds the ref string after the return value in slot 0. It is written back
            // before the return value is cast.
            str_Err = ((string)(results[1]));
            // The returned object is in slot 0 and is cast to os_SimpleService. The result is null
            // if the response has no value.
            return ((os_SimpleService)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Query_SimpleServiceAsync(string cond, string str_Err) {
            // This passes a null userState to the full overload.
            this.Query_SimpleServiceAsync(cond, str_Err, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Query_SimpleServiceAsync(string cond, string str_Err, object userState) {
            // The callback is created once and cached in its field for later calls.
            if ((this.Query_SimpleServiceOperationCompleted == null)) {
                this.Query_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Query_SimpleService", new object[] {
                        cond,
                        str_Err}, this.Query_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnQuery_SimpleServiceOperationCompleted(object arg) {
            // The handler stored in bl is called with Query_SimpleServiceCompletedEventArgs only
            // when it is set. Otherwise the completion is ignored.
            if ((this.bl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bl(this, new Query_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
