/*
 * Wraps remote SOAP operations as client calls on a SoapHttpClientProtocol subclass, each offered
 * in a blocking form and an event-based asynchronous form. The blocking form hands the operation
 * name and an argument array to Invoke and casts the returned object array back to the declared
 * types. The asynchronous form lazily creates one cached SendOrPostCallback per operation and
 * passes it to InvokeAsync. When that call finishes, the callback unpacks InvokeCompletedEventArgs
 * and raises the operation's completed event with a typed argument object. Operations marked with
 * the header attribute send the CertificationProxyValue member as a SOAP header, and the others do
 * not.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace service_Manage.com.norvovan.www
{
    public partial class Service1 : SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs as the completion callback for the asynchronous cloud-server query, converting the
        /// generic completion arguments into the typed Get_CloudServersCompletedEventArgs before
        /// raising the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGet_CloudServersOperationCompleted(object arg)
        {
            // With no subscriber, the results, error and cancellation flag are dropped silently,
            // so a caller of the asynchronous method must attach a handler before the call
            // finishes.
            if (this.Get_CloudServersCompletedEvent != null)
            {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback argument, so this
                // cast matches every completion routed through here.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed or cancelled call still raises the event, with the error or flag set.
                this.Get_CloudServersCompletedEvent(this, new Get_CloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Whatever the CertificationProxyValue member holds at call time is serialized into the
        /// SOAP header. With document/literal wrapped style, the single argument travels inside an
        /// element named after the operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Edit_CloudServer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Edit_CloudServer(o_CloudServer oCloudServer)
        {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // error, so a failed call returns no partial result.
            object[] array = (object[])this.Invoke("Edit_CloudServer", new object[1]
            {
                oCloudServer
            });
            // For an operation with a return value and no ref or out parameters, element 0 of the
            // result array is that return value.
            return (string)array[0];
        }

        /// <summary>
        /// Passing null as userState means completed-event handlers cannot tell concurrent edit
        /// calls apart by their state object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Edit_CloudServerAsync(o_CloudServer oCloudServer)
        {
            this.Edit_CloudServerAsync(oCloudServer, null);
        }

        /// <summary>
        /// userState is handed back in the completed event, which lets a caller match overlapping
        /// asynchronous calls to their results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Edit_CloudServerAsync(o_CloudServer oCloudServer, object userState)
        {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same callback instead of allocating a new one.
            if (this.Edit_CloudServerOperationCompleted == null) {
                this.Edit_CloudServerOperationCompleted = new SendOrPostCallback(this.OnEdit_CloudServerOperationCompleted);
            }
            // Returns at once; the completion callback is later posted through the synchronization
            // context captured at this call, for example the UI thread in a Windows Forms client.
            this.InvokeAsync("Edit_CloudServer", new object[1]
            {
                oCloudServer
            }, this.Edit_CloudServerOperationCompleted, userState);
        }

        /// <summary>
        /// Raises Edit_CloudServerCompletedEvent with the string result still packed in the Results
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdit_CloudServerOperationCompleted(object arg)
        {
            if (this.Edit_CloudServerCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Edit_CloudServerCompletedEvent(this, new Edit_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation carries no header attribute, unlike the edit and add operations, so
        /// CertificationProxyValue is not sent with this request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapDocumentMethod("http://tempuri.org/Check_ClientCheckNumber", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Check_ClientCheckNumber(string cardNum)
        {
            object[] array = (object[])this.Invoke("Check_ClientCheckNumber", new object[1]
            {
                cardNum
            });
            // The cast unboxes the deserialized value as bool, a different result type from the
            // string returned by the other check operations.
            return (bool)array[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check_ClientCheckNumberAsync(string cardNum)
        {
            this.Check_ClientCheckNumberAsync(cardNum, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check_ClientCheckNumberAsync(string cardNum, object userState)
        {
            if (this.Check_ClientCheckNumberOperationCompleted == null) {
                this.Check_ClientCheckNumberOperationCompleted = new SendOrPostCallback(this.OnCheck_ClientCheckNumberOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheckNumber", new object[1]
            {
                cardNum
            }, this.Check_ClientCheckNumberOperationCompleted, userState);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheck_ClientCheckNumberOperationCompleted(object arg)
        {
            if (this.Check_ClientCheckNumberCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Check_ClientCheckNumberCompletedEvent(this, new Check_ClientCheckNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Also sent without the CertificationProxyValue header; the card number and password
        /// become the two wrapped request elements, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapDocumentMethod("http://tempuri.org/Check_ClientCheck", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Check_ClientCheck(string cardNum, string passWord)
        {
            // The order of the argument array must match the declared parameter order, because
            // Invoke maps the array to parameters by position.
            object[] array = (object[])this.Invoke("Check_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            });
            return (string)array[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check_ClientCheckAsync(string cardNum, string passWord)
        {
            this.Check_ClientCheckAsync(cardNum, passWord, null);
        }

        /// <summary>
        /// Follows the shared asynchronous pattern: the cached callback and userState go to
        /// InvokeAsync, and the string result later arrives through
        /// Check_ClientCheckCompletedEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check_ClientCheckAsync(string cardNum, string passWord, object userState)
        {
            if (this.Check_ClientCheckOperationCompleted == null) {
                this.Check_ClientCheckOperationCompleted = new SendOrPostCallback(this.OnCheck_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            }, this.Check_ClientCheckOperationCompleted, userState);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheck_ClientCheckOperationCompleted(object arg)
        {
            if (this.Check_ClientCheckCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Check_ClientCheckCompletedEvent(this, new Check_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the CertificationProxyValue header along with the two string arguments and returns
        /// the service's string reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Add_ClientCheck", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Add_ClientCheck(string cardNum, string passWord)
        {
            object[] array = (object[])this.Invoke("Add_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            });
            return (string)array[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_ClientCheckAsync(string cardNum, string passWord)
        {
            this.Add_ClientCheckAsync(cardNum, passWord, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_ClientCheckAsync(string cardNum, string passWord, object userState)
        {
            if (this.Add_ClientCheckOperationCompleted == null) {
                this.Add_ClientCheckOperationCompleted = new SendOrPostCallback(this.OnAdd_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Add_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            }, this.Add_ClientCheckOperationCompleted, userState);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAdd_ClientCheckOperationCompleted(object arg)
        {
            if (this.Add_ClientCheckCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Add_ClientCheckCompletedEvent(this, new Add_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same request shape as Add_ClientCheck, with two strings plus the header; only
        /// the operation name and SOAP action differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Modify_ClientCheck", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Modify_ClientCheck(string cardNum, string passWord)
        {
            object[] array = (object[])this.Invoke("Modify_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            });
            return (string)array[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Modify_ClientCheckAsync(string cardNum, string passWord)
        {
            this.Modify_ClientCheckAsync(cardNum, passWord, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Modify_ClientCheckAsync(string cardNum, string passWord, object userState)
        {
            if (this.Modify_ClientCheckOperationCompleted == null) {
                this.Modify_ClientCheckOperationCompleted = new SendOrPostCallback(this.OnModify_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Modify_ClientCheck", new object[2]
            {
                cardNum,
                passWord
            }, this.Modify_ClientCheckOperationCompleted, userState);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnModify_ClientCheckOperationCompleted(object arg)
        {
            if (this.Modify_ClientCheckCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Modify_ClientCheckCompletedEvent(this, new Modify_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the card number, sends the CertificationProxyValue header, and returns a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Get_ClientCheckPWD", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Get_ClientCheckPWD(string cardNum)
        {
            object[] array = (object[])this.Invoke("Get_ClientCheckPWD", new object[1]
            {
                cardNum
            });
            return (string)array[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_ClientCheckPWDAsync(string cardNum)
        {
            this.Get_ClientCheckPWDAsync(cardNum, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Get_ClientCheckPWDAsync(string cardNum, object userState)
        {
            if (this.Get_ClientCheckPWDOperationCompleted == null) {
                this.Get_ClientCheckPWDOperationCompleted = new SendOrPostCallback(this.OnGet_ClientCheckPWDOperationCompleted);
            }
            this.InvokeAsync("Get_ClientCheckPWD", new object[1]
            {
                cardNum
            }, this.Get_ClientCheckPWDOperationCompleted, userState);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGet_ClientCheckPWDOperationCompleted(object arg)
        {
            if (this.Get_ClientCheckPWDCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.Get_ClientCheckPWDCompletedEvent(this, new Get_ClientCheckPWDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ref parameter travels both ways: its current value is sent as a request element, and
        /// the service's value replaces it when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/GET_WEBJxc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public os_WEBJxc GET_WEBJxc(string cond, ref string err)
        {
            // The result array holds the return value first and then each ref or out value in
            // parameter order. For this call, index 0 is the os_WEBJxc result and index 1 is the
            // updated err.
            object[] array = (object[])this.Invoke("GET_WEBJxc", new object[2]
            {
                cond,
                err
            });
            // err is overwritten before the return value is cast, so the caller sees the service's
            // err string even if the cast on the next line throws.
            err = (string)array[1];
            return (os_WEBJxc)array[0];
        }

        /// <summary>
        /// The asynchronous form takes err by value, so the caller's variable is never updated. The
        /// service's err value ends up in the Results array handed to the completion callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GET_WEBJxcAsync(string cond, string err)
        {
            this.GET_WEBJxcAsync(cond, err, null);
        }

        /// <summary>
        /// Sends cond and err in the same positions as the blocking call, so the request body
        /// matches GET_WEBJxc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GET_WEBJxcAsync(string cond, string err, object userState)
        {
            if (this.GET_WEBJxcOperationCompleted == null) {
                this.GET_WEBJxcOperationCompleted = new SendOrPostCallback(this.OnGET_WEBJxcOperationCompleted);
            }
            this.InvokeAsync("GET_WEBJxc", new object[2]
            {
                cond,
                err
            }, this.GET_WEBJxcOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GET_WEBJxcCompletedEvent with a Results array that carries both the os_WEBJxc
        /// value and the returned err.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGET_WEBJxcOperationCompleted(object arg)
        {
            if (this.GET_WEBJxcCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GET_WEBJxcCompletedEvent(this, new GET_WEBJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declared void, yet the service still returns the ref string, so the result array has no
        /// return-value slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SoapHeaderAttribute("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/AddWEJxc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddWEJxc(o_WEBJxc webjxc, ref string str_Err)
        {
            object[] array = (object[])this.Invoke("AddWEJxc", new object[2]
            {
                webjxc,
                str_Err
            });
            // With no return value, the ref string is the first and only element of the result
            // array, so it is read from index 0 rather than index 1 as in GET_WEBJxc.
            str_Err = (string)array[0];
        }

        /// <summary>
        /// As with GET_WEBJxcAsync, str_Err is sent by value and the caller's variable is left
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddWEJxcAsync(o_WEBJxc webjxc, string str_Err)
        {
            this.AddWEJxcAsync(webjxc, str_Err, null);
        }

        /// <summary>
        /// Creates the AddWEJxcOperationCompleted delegate on the first call, reusing the caching
        /// pattern of the other asynchronous wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddWEJxcAsync(o_WEBJxc webjxc, string str_Err, object userState)
        {
            if (this.AddWEJxcOperationCompleted == null) {
                this.AddWEJxcOperationCompleted = new SendOrPostCallback(this.OnAddWEJxcOperationCompleted);
            }
            // The updated str_Err comes back in the Results array delivered to the callback stored
            // in AddWEJxcOperationCompleted.
            this.InvokeAsync("AddWEJxc", new object[2]
            {
                webjxc,
                str_Err
            }, this.AddWEJxcOperationCompleted, userState);
        }
    }
}
