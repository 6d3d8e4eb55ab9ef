namespace service_Manage.com.norvovan.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions change without a lock, so handlers can be added or removed on any thread,
        /// even while a call completes on another. Every event below uses this same
        /// compare-and-swap retry loop.
        /// </summary>
        public event Get_ClientCheckPWDCompletedEventHandler Get_ClientCheckPWDCompleted {
            add {
                // Read once here. A retry works from the value CompareExchange returns, not from a
                // fresh read.
                Get_ClientCheckPWDCompletedEventHandler current = ap;
                Get_ClientCheckPWDCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegates are immutable, so Combine builds a new list and a thread already
                    // raising the old one still sees a consistent copy. With nothing subscribed
                    // yet it returns value itself, and a null value leaves the list unchanged.
                    // Adding the same handler twice makes it run twice.
                    Get_ClientCheckPWDCompletedEventHandler combined = (Get_ClientCheckPWDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The write happens only if the slot still holds the snapshot. The return is
                    // what was really there, so it equals previous only on success. The loop test
                    // compares through object to check identity: delegate equality compares
                    // invocation lists, and could treat another thread's equal-looking replacement
                    // as unchanged, losing this update.
                    current = System.Threading.Interlocked.CompareExchange(ref ap, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Mirrors add and keeps the same retry rule.
            remove {
                Get_ClientCheckPWDCompletedEventHandler current = ap;
                Get_ClientCheckPWDCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops only the last occurrence of value. If value is not subscribed
                    // the list comes back unchanged. Removing the only handler leaves null, so
                    // whoever raises the event must allow for no subscribers.
                    Get_ClientCheckPWDCompletedEventHandler reduced = (Get_ClientCheckPWDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ap, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern as Get_ClientCheckPWDCompleted. Only the handler type and the
        /// slot it swaps differ.
        /// </summary>
        public event GET_WEBJxcCompletedEventHandler GET_WEBJxcCompleted {
            add {
                GET_WEBJxcCompletedEventHandler current = aq;
                GET_WEBJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    GET_WEBJxcCompletedEventHandler combined = (GET_WEBJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref aq, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GET_WEBJxcCompletedEventHandler current = aq;
                GET_WEBJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    GET_WEBJxcCompletedEventHandler reduced = (GET_WEBJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref aq, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern. A duplicate add here also means the handler runs twice per
        /// completion.
        /// </summary>
        public event AddWEJxcCompletedEventHandler AddWEJxcCompleted {
            add {
                AddWEJxcCompletedEventHandler current = ar;
                AddWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    AddWEJxcCompletedEventHandler combined = (AddWEJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ar, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                AddWEJxcCompletedEventHandler current = ar;
                AddWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    AddWEJxcCompletedEventHandler reduced = (AddWEJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ar, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern. Each remove undoes one earlier add of the same handler.
        /// </summary>
        public event EditWEJxcCompletedEventHandler EditWEJxcCompleted {
            add {
                EditWEJxcCompletedEventHandler current = at;
                EditWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    EditWEJxcCompletedEventHandler combined = (EditWEJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref at, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                EditWEJxcCompletedEventHandler current = at;
                EditWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    EditWEJxcCompletedEventHandler reduced = (EditWEJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref at, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern as the other completion events.
        /// </summary>
        public event WebJxc_Client_QueryItemsCompletedEventHandler WebJxc_Client_QueryItemsCompleted {
            add {
                WebJxc_Client_QueryItemsCompletedEventHandler current = au;
                WebJxc_Client_QueryItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_QueryItemsCompletedEventHandler combined = (WebJxc_Client_QueryItemsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref au, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_QueryItemsCompletedEventHandler current = au;
                WebJxc_Client_QueryItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_QueryItemsCompletedEventHandler reduced = (WebJxc_Client_QueryItemsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref au, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern. Removing a handler that was never added changes nothing.
        /// </summary>
        public event WebJxc_Client_RemoveItemCompletedEventHandler WebJxc_Client_RemoveItemCompleted {
            add {
                WebJxc_Client_RemoveItemCompletedEventHandler current = av;
                WebJxc_Client_RemoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_RemoveItemCompletedEventHandler combined = (WebJxc_Client_RemoveItemCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref av, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_RemoveItemCompletedEventHandler current = av;
                WebJxc_Client_RemoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_RemoveItemCompletedEventHandler reduced = (WebJxc_Client_RemoveItemCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref av, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern as the other completion events.
        /// </summary>
        public event MobileServiceInformationCompletedEventHandler MobileServiceInformationCompleted {
            add {
                MobileServiceInformationCompletedEventHandler current = aw;
                MobileServiceInformationCompletedEventHandler previous;
                do {
                    previous = current;
                    MobileServiceInformationCompletedEventHandler combined = (MobileServiceInformationCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref aw, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                MobileServiceInformationCompletedEventHandler current = aw;
                MobileServiceInformationCompletedEventHandler previous;
                do {
                    previous = current;
                    MobileServiceInformationCompletedEventHandler reduced = (MobileServiceInformationCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref aw, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern as the other completion events.
        /// </summary>
        public event WebJxc_Client_LoginCompletedEventHandler WebJxc_Client_LoginCompleted {
            add {
                WebJxc_Client_LoginCompletedEventHandler current = ax;
                WebJxc_Client_LoginCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_LoginCompletedEventHandler combined = (WebJxc_Client_LoginCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ax, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_LoginCompletedEventHandler current = ax;
                WebJxc_Client_LoginCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_LoginCompletedEventHandler reduced = (WebJxc_Client_LoginCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ax, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern as the other completion events.
        /// </summary>
        public event WebJxc_ConnectInfoCompletedEventHandler WebJxc_ConnectInfoCompleted {
            add {
                WebJxc_ConnectInfoCompletedEventHandler current = ay;
                WebJxc_ConnectInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_ConnectInfoCompletedEventHandler combined = (WebJxc_ConnectInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ay, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_ConnectInfoCompletedEventHandler current = ay;
                WebJxc_ConnectInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_ConnectInfoCompletedEventHandler reduced = (WebJxc_ConnectInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ay, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same retry pattern. Unsubscribing the last handler leaves the slot null.
        /// </summary>
        public event Get_DownLoadURLCompletedEventHandler Get_DownLoadURLCompleted {
            add {
                Get_DownLoadURLCompletedEventHandler current = az;
                Get_DownLoadURLCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_DownLoadURLCompletedEventHandler combined = (Get_DownLoadURLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref az, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                Get_DownLoadURLCompletedEventHandler current = az;
                Get_DownLoadURLCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_DownLoadURLCompletedEventHandler reduced = (Get_DownLoadURLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref az, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
