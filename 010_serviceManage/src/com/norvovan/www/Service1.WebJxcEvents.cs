/*
 * Declares the completion events of a SOAP client proxy, a partial class deriving from
 * SoapHttpClientProtocol, for ten web-service operations. Each event has explicit add and remove
 * accessors, so subscribers live in a delegate field named after the event with an Event suffix.
 * Each accessor reads that field, builds a new combined or reduced delegate, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread has replaced the field in between.
 * Concurrent subscribe and unsubscribe calls therefore never overwrite each other's changes, and
 * no lock is taken.
 */
namespace service_Manage.com.norvovan.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to this event are held in Get_ClientCheckPWDCompletedEvent; the accessors
        /// below are the pattern every other event in the class repeats.
        /// </summary>
        public event Get_ClientCheckPWDCompletedEventHandler Get_ClientCheckPWDCompleted {
            add {
                // Snapshot of the current list; delegates are immutable, so this reference stays
                // valid even if another thread replaces the field.
                Get_ClientCheckPWDCompletedEventHandler current = Get_ClientCheckPWDCompletedEvent;
                Get_ClientCheckPWDCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine appends value to the end of the invocation list; a null previous
                    // yields value itself, and a null value yields previous unchanged. Adding the
                    // same handler twice makes it run twice.
                    Get_ClientCheckPWDCompletedEventHandler combined = (Get_ClientCheckPWDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still holds previous, and
                    // returns whatever the field held; if another thread got in first, that newer
                    // list becomes current and the loop recombines on top of it.
                    current = System.Threading.Interlocked.CompareExchange(ref Get_ClientCheckPWDCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                // Removal takes the same snapshot-then-swap route as add, so a racing add on
                // another thread is not lost.
                Get_ClientCheckPWDCompletedEventHandler current = Get_ClientCheckPWDCompletedEvent;
                Get_ClientCheckPWDCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list; if value is
                    // absent the result is previous itself, and removing the only handler yields
                    // null, leaving the event with no subscribers.
                    Get_ClientCheckPWDCompletedEventHandler reduced = (Get_ClientCheckPWDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Comparing through object casts checks reference identity, not the delegate
                    // equality operator, so any replacement by another thread, even with an equal
                    // list, forces a retry.
                    current = System.Threading.Interlocked.CompareExchange(ref Get_ClientCheckPWDCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free subscription pattern, backed by GET_WEBJxcCompletedEvent.
        /// </summary>
        public event GET_WEBJxcCompletedEventHandler GET_WEBJxcCompleted {
            add {
                GET_WEBJxcCompletedEventHandler current = GET_WEBJxcCompletedEvent;
                GET_WEBJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: if the field holds handler A and value is B, combined is a new
                    // delegate invoking A then B; the field is untouched until the exchange
                    // succeeds.
                    GET_WEBJxcCompletedEventHandler combined = (GET_WEBJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GET_WEBJxcCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GET_WEBJxcCompletedEventHandler current = GET_WEBJxcCompletedEvent;
                GET_WEBJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    // If a handler was added twice, one removal leaves one copy, so it still runs
                    // once per raise.
                    GET_WEBJxcCompletedEventHandler reduced = (GET_WEBJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GET_WEBJxcCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the AddWEJxc operation, kept in AddWEJxcCompletedEvent.
        /// </summary>
        public event AddWEJxcCompletedEventHandler AddWEJxcCompleted {
            add {
                AddWEJxcCompletedEventHandler current = AddWEJxcCompletedEvent;
                AddWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    AddWEJxcCompletedEventHandler combined = (AddWEJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // On a lost race the loop runs again with the value CompareExchange returned,
                    // without reading the field again.
                    current = System.Threading.Interlocked.CompareExchange(ref AddWEJxcCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing a handler that was never added goes through one successful exchange
            // that writes back the same reference.
            remove {
                AddWEJxcCompletedEventHandler current = AddWEJxcCompletedEvent;
                AddWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    AddWEJxcCompletedEventHandler reduced = (AddWEJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddWEJxcCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the EditWEJxc operation, kept in EditWEJxcCompletedEvent.
        /// </summary>
        public event EditWEJxcCompletedEventHandler EditWEJxcCompleted {
            add {
                EditWEJxcCompletedEventHandler current = EditWEJxcCompletedEvent;
                EditWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    EditWEJxcCompletedEventHandler combined = (EditWEJxcCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Retries only happen under contention; a single-threaded subscriber passes
                    // through the loop once.
                    current = System.Threading.Interlocked.CompareExchange(ref EditWEJxcCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                EditWEJxcCompletedEventHandler current = EditWEJxcCompletedEvent;
                EditWEJxcCompletedEventHandler previous;
                do {
                    previous = current;
                    EditWEJxcCompletedEventHandler reduced = (EditWEJxcCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref EditWEJxcCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the WebJxc_Client_QueryItems operation, kept in
        /// WebJxc_Client_QueryItemsCompletedEvent.
        /// </summary>
        public event WebJxc_Client_QueryItemsCompletedEventHandler WebJxc_Client_QueryItemsCompleted {
            add {
                WebJxc_Client_QueryItemsCompletedEventHandler current = WebJxc_Client_QueryItemsCompletedEvent;
                WebJxc_Client_QueryItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining with a null value, as when subscribing null, returns previous, so
                    // the exchange succeeds without changing the list.
                    WebJxc_Client_QueryItemsCompletedEventHandler combined = (WebJxc_Client_QueryItemsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_QueryItemsCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_QueryItemsCompletedEventHandler current = WebJxc_Client_QueryItemsCompletedEvent;
                WebJxc_Client_QueryItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_QueryItemsCompletedEventHandler reduced = (WebJxc_Client_QueryItemsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_QueryItemsCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the WebJxc_Client_RemoveItem operation, kept in
        /// WebJxc_Client_RemoveItemCompletedEvent.
        /// </summary>
        public event WebJxc_Client_RemoveItemCompletedEventHandler WebJxc_Client_RemoveItemCompleted {
            add {
                WebJxc_Client_RemoveItemCompletedEventHandler current = WebJxc_Client_RemoveItemCompletedEvent;
                WebJxc_Client_RemoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_RemoveItemCompletedEventHandler combined = (WebJxc_Client_RemoveItemCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_RemoveItemCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_RemoveItemCompletedEventHandler current = WebJxc_Client_RemoveItemCompletedEvent;
                WebJxc_Client_RemoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove matches by target and method, so a new delegate wrapping the same
                    // method on the same object unsubscribes an earlier one.
                    WebJxc_Client_RemoveItemCompletedEventHandler reduced = (WebJxc_Client_RemoveItemCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_RemoveItemCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the MobileServiceInformation operation, kept in
        /// MobileServiceInformationCompletedEvent.
        /// </summary>
        public event MobileServiceInformationCompletedEventHandler MobileServiceInformationCompleted {
            add {
                MobileServiceInformationCompletedEventHandler current = MobileServiceInformationCompletedEvent;
                MobileServiceInformationCompletedEventHandler previous;
                do {
                    previous = current;
                    MobileServiceInformationCompletedEventHandler combined = (MobileServiceInformationCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The cast on the Combine result is needed because Delegate.Combine is typed
                    // as returning Delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref MobileServiceInformationCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                MobileServiceInformationCompletedEventHandler current = MobileServiceInformationCompletedEvent;
                MobileServiceInformationCompletedEventHandler previous;
                do {
                    previous = current;
                    MobileServiceInformationCompletedEventHandler reduced = (MobileServiceInformationCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref MobileServiceInformationCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the WebJxc_Client_Login operation, kept in
        /// WebJxc_Client_LoginCompletedEvent.
        /// </summary>
        public event WebJxc_Client_LoginCompletedEventHandler WebJxc_Client_LoginCompleted {
            add {
                WebJxc_Client_LoginCompletedEventHandler current = WebJxc_Client_LoginCompletedEvent;
                WebJxc_Client_LoginCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_LoginCompletedEventHandler combined = (WebJxc_Client_LoginCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The exchange and the loop test use the same previous reference, so success
                    // means exactly this combined list was published.
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_LoginCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_Client_LoginCompletedEventHandler current = WebJxc_Client_LoginCompletedEvent;
                WebJxc_Client_LoginCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_Client_LoginCompletedEventHandler reduced = (WebJxc_Client_LoginCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_Client_LoginCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the WebJxc_ConnectInfo operation, kept in
        /// WebJxc_ConnectInfoCompletedEvent.
        /// </summary>
        public event WebJxc_ConnectInfoCompletedEventHandler WebJxc_ConnectInfoCompleted {
            add {
                WebJxc_ConnectInfoCompletedEventHandler current = WebJxc_ConnectInfoCompletedEvent;
                WebJxc_ConnectInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    WebJxc_ConnectInfoCompletedEventHandler combined = (WebJxc_ConnectInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_ConnectInfoCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WebJxc_ConnectInfoCompletedEventHandler current = WebJxc_ConnectInfoCompletedEvent;
                WebJxc_ConnectInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the last remaining subscriber leaves the backing field null, so any
                    // code raising the event has to handle a null list.
                    WebJxc_ConnectInfoCompletedEventHandler reduced = (WebJxc_ConnectInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref WebJxc_ConnectInfoCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the Get_DownLoadURL operation, kept in
        /// Get_DownLoadURLCompletedEvent; its accessors repeat the same compare-and-swap loops as
        /// the events above.
        /// </summary>
        public event Get_DownLoadURLCompletedEventHandler Get_DownLoadURLCompleted {
            add {
                Get_DownLoadURLCompletedEventHandler current = Get_DownLoadURLCompletedEvent;
                Get_DownLoadURLCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_DownLoadURLCompletedEventHandler combined = (Get_DownLoadURLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example race: two threads both read A; one publishes A+B, so the other's
                    // exchange returns A+B, it recombines to A+B+C and then succeeds.
                    current = System.Threading.Interlocked.CompareExchange(ref Get_DownLoadURLCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                Get_DownLoadURLCompletedEventHandler current = Get_DownLoadURLCompletedEvent;
                Get_DownLoadURLCompletedEventHandler previous;
                do {
                    previous = current;
                    Get_DownLoadURLCompletedEventHandler reduced = (Get_DownLoadURLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Like every remove accessor here, the result is published only if the field
                    // still holds the snapshot the removal was computed from.
                    current = System.Threading.Interlocked.CompareExchange(ref Get_DownLoadURLCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
