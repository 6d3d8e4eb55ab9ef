namespace MainSpace.com.norvovan.www {
    using System;
    using System.Threading;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event Get_TestMsgCompletedEventHandler Get_TestMsgCompleted {
            add {
                Get_TestMsgCompletedEventHandler current = bf, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bf, (Get_TestMsgCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                Get_TestMsgCompletedEventHandler current = bf, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bf, (Get_TestMsgCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event QueryXuanChuanCompletedEventHandler QueryXuanChuanCompleted {
            add {
                QueryXuanChuanCompletedEventHandler current = bg, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bg, (QueryXuanChuanCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                QueryXuanChuanCompletedEventHandler current = bg, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bg, (QueryXuanChuanCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event addXuanChuanCompletedEventHandler addXuanChuanCompleted {
            add {
                addXuanChuanCompletedEventHandler current = bh, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bh, (addXuanChuanCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                addXuanChuanCompletedEventHandler current = bh, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bh, (addXuanChuanCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event editXuanChuanCompletedEventHandler editXuanChuanCompleted {
            add {
                editXuanChuanCompletedEventHandler current = bi, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bi, (editXuanChuanCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                editXuanChuanCompletedEventHandler current = bi, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bi, (editXuanChuanCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event querySoftXuanChuanCompletedEventHandler querySoftXuanChuanCompleted {
            add {
                querySoftXuanChuanCompletedEventHandler current = bj, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bj, (querySoftXuanChuanCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                querySoftXuanChuanCompletedEventHandler current = bj, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bj, (querySoftXuanChuanCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event querySoftXuanChuanDateTimeCompletedEventHandler querySoftXuanChuanDateTimeCompleted {
            add {
                querySoftXuanChuanDateTimeCompletedEventHandler current = bk, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bk, (querySoftXuanChuanDateTimeCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                querySoftXuanChuanDateTimeCompletedEventHandler current = bk, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bk, (querySoftXuanChuanDateTimeCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event Query_SimpleServiceCompletedEventHandler Query_SimpleServiceCompleted {
            add {
                Query_SimpleServiceCompletedEventHandler current = bl, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bl, (Query_SimpleServiceCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                Query_SimpleServiceCompletedEventHandler current = bl, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bl, (Query_SimpleServiceCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event Add_SimpleServiceCompletedEventHandler Add_SimpleServiceCompleted {
            add {
                Add_SimpleServiceCompletedEventHandler current = bm, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bm, (Add_SimpleServiceCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                Add_SimpleServiceCompletedEventHandler current = bm, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bm, (Add_SimpleServiceCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event Modify_SimpleServiceCompletedEventHandler Modify_SimpleServiceCompleted {
            add {
                Modify_SimpleServiceCompletedEventHandler current = bn, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bn, (Modify_SimpleServiceCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                Modify_SimpleServiceCompletedEventHandler current = bn, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bn, (Modify_SimpleServiceCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }

        public event Check_WenXinZhiFuCompletedEventHandler Check_WenXinZhiFuCompleted {
            add {
                Check_WenXinZhiFuCompletedEventHandler current = bo, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bo, (Check_WenXinZhiFuCompletedEventHandler)Delegate.Combine(previous, value), previous); } while (current != previous);
            }
            remove {
                Check_WenXinZhiFuCompletedEventHandler current = bo, previous;
                do { previous = current; current = Interlocked.CompareExchange(ref bo, (Check_WenXinZhiFuCompletedEventHandler)Delegate.Remove(previous, value), previous); } while (current != previous);
            }
        }
    }
}
