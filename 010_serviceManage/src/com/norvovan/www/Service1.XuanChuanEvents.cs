#pragma warning disable 1591

namespace service_Manage.com.norvovan.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event Get_TestMsgCompletedEventHandler Get_TestMsgCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                Get_TestMsgCompletedEventHandler current = this.Get_TestMsgCompletedEvent;
                Get_TestMsgCompletedEventHandler original;
                do {
                    original = current;
                    Get_TestMsgCompletedEventHandler combined = ((Get_TestMsgCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_TestMsgCompletedEventHandler>(ref this.Get_TestMsgCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                Get_TestMsgCompletedEventHandler current = this.Get_TestMsgCompletedEvent;
                Get_TestMsgCompletedEventHandler original;
                do {
                    original = current;
                    Get_TestMsgCompletedEventHandler reduced = ((Get_TestMsgCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_TestMsgCompletedEventHandler>(ref this.Get_TestMsgCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event Get_osWeiXinAppCompletedEventHandler Get_osWeiXinAppCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                Get_osWeiXinAppCompletedEventHandler current = this.Get_osWeiXinAppCompletedEvent;
                Get_osWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Get_osWeiXinAppCompletedEventHandler combined = ((Get_osWeiXinAppCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_osWeiXinAppCompletedEventHandler>(ref this.Get_osWeiXinAppCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                Get_osWeiXinAppCompletedEventHandler current = this.Get_osWeiXinAppCompletedEvent;
                Get_osWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Get_osWeiXinAppCompletedEventHandler reduced = ((Get_osWeiXinAppCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Get_osWeiXinAppCompletedEventHandler>(ref this.Get_osWeiXinAppCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event Add_oWeiXinAppCompletedEventHandler Add_oWeiXinAppCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                Add_oWeiXinAppCompletedEventHandler current = this.Add_oWeiXinAppCompletedEvent;
                Add_oWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Add_oWeiXinAppCompletedEventHandler combined = ((Add_oWeiXinAppCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Add_oWeiXinAppCompletedEventHandler>(ref this.Add_oWeiXinAppCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                Add_oWeiXinAppCompletedEventHandler current = this.Add_oWeiXinAppCompletedEvent;
                Add_oWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Add_oWeiXinAppCompletedEventHandler reduced = ((Add_oWeiXinAppCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Add_oWeiXinAppCompletedEventHandler>(ref this.Add_oWeiXinAppCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event Edit_oWeiXinAppCompletedEventHandler Edit_oWeiXinAppCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                Edit_oWeiXinAppCompletedEventHandler current = this.Edit_oWeiXinAppCompletedEvent;
                Edit_oWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Edit_oWeiXinAppCompletedEventHandler combined = ((Edit_oWeiXinAppCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Edit_oWeiXinAppCompletedEventHandler>(ref this.Edit_oWeiXinAppCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                Edit_oWeiXinAppCompletedEventHandler current = this.Edit_oWeiXinAppCompletedEvent;
                Edit_oWeiXinAppCompletedEventHandler original;
                do {
                    original = current;
                    Edit_oWeiXinAppCompletedEventHandler reduced = ((Edit_oWeiXinAppCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Edit_oWeiXinAppCompletedEventHandler>(ref this.Edit_oWeiXinAppCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event QueryXuanChuanCompletedEventHandler QueryXuanChuanCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                QueryXuanChuanCompletedEventHandler current = this.QueryXuanChuanCompletedEvent;
                QueryXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    QueryXuanChuanCompletedEventHandler combined = ((QueryXuanChuanCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<QueryXuanChuanCompletedEventHandler>(ref this.QueryXuanChuanCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                QueryXuanChuanCompletedEventHandler current = this.QueryXuanChuanCompletedEvent;
                QueryXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    QueryXuanChuanCompletedEventHandler reduced = ((QueryXuanChuanCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<QueryXuanChuanCompletedEventHandler>(ref this.QueryXuanChuanCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event addXuanChuanCompletedEventHandler addXuanChuanCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                addXuanChuanCompletedEventHandler current = this.addXuanChuanCompletedEvent;
                addXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    addXuanChuanCompletedEventHandler combined = ((addXuanChuanCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<addXuanChuanCompletedEventHandler>(ref this.addXuanChuanCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                addXuanChuanCompletedEventHandler current = this.addXuanChuanCompletedEvent;
                addXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    addXuanChuanCompletedEventHandler reduced = ((addXuanChuanCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<addXuanChuanCompletedEventHandler>(ref this.addXuanChuanCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event editXuanChuanCompletedEventHandler editXuanChuanCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                editXuanChuanCompletedEventHandler current = this.editXuanChuanCompletedEvent;
                editXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    editXuanChuanCompletedEventHandler combined = ((editXuanChuanCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<editXuanChuanCompletedEventHandler>(ref this.editXuanChuanCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                editXuanChuanCompletedEventHandler current = this.editXuanChuanCompletedEvent;
                editXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    editXuanChuanCompletedEventHandler reduced = ((editXuanChuanCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<editXuanChuanCompletedEventHandler>(ref this.editXuanChuanCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event querySoftXuanChuanCompletedEventHandler querySoftXuanChuanCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                querySoftXuanChuanCompletedEventHandler current = this.querySoftXuanChuanCompletedEvent;
                querySoftXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    querySoftXuanChuanCompletedEventHandler combined = ((querySoftXuanChuanCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<querySoftXuanChuanCompletedEventHandler>(ref this.querySoftXuanChuanCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                querySoftXuanChuanCompletedEventHandler current = this.querySoftXuanChuanCompletedEvent;
                querySoftXuanChuanCompletedEventHandler original;
                do {
                    original = current;
                    querySoftXuanChuanCompletedEventHandler reduced = ((querySoftXuanChuanCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<querySoftXuanChuanCompletedEventHandler>(ref this.querySoftXuanChuanCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event querySoftXuanChuanDateTimeCompletedEventHandler querySoftXuanChuanDateTimeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                querySoftXuanChuanDateTimeCompletedEventHandler current = this.querySoftXuanChuanDateTimeCompletedEvent;
                querySoftXuanChuanDateTimeCompletedEventHandler original;
                do {
                    original = current;
                    querySoftXuanChuanDateTimeCompletedEventHandler combined = ((querySoftXuanChuanDateTimeCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<querySoftXuanChuanDateTimeCompletedEventHandler>(ref this.querySoftXuanChuanDateTimeCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                querySoftXuanChuanDateTimeCompletedEventHandler current = this.querySoftXuanChuanDateTimeCompletedEvent;
                querySoftXuanChuanDateTimeCompletedEventHandler original;
                do {
                    original = current;
                    querySoftXuanChuanDateTimeCompletedEventHandler reduced = ((querySoftXuanChuanDateTimeCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<querySoftXuanChuanDateTimeCompletedEventHandler>(ref this.querySoftXuanChuanDateTimeCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <remarks/>
        public event Query_SimpleServiceCompletedEventHandler Query_SimpleServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                Query_SimpleServiceCompletedEventHandler current = this.Query_SimpleServiceCompletedEvent;
                Query_SimpleServiceCompletedEventHandler original;
                do {
                    original = current;
                    Query_SimpleServiceCompletedEventHandler combined = ((Query_SimpleServiceCompletedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Query_SimpleServiceCompletedEventHandler>(ref this.Query_SimpleServiceCompletedEvent, combined, original);
                } while (((object)current != (object)original));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                Query_SimpleServiceCompletedEventHandler current = this.Query_SimpleServiceCompletedEvent;
                Query_SimpleServiceCompletedEventHandler original;
                do {
                    original = current;
                    Query_SimpleServiceCompletedEventHandler reduced = ((Query_SimpleServiceCompletedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange<Query_SimpleServiceCompletedEventHandler>(ref this.Query_SimpleServiceCompletedEvent, reduced, original);
                } while (((object)current != (object)original));
            }
        }
    }
}

#pragma warning restore 1591
