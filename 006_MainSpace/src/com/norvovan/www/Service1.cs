/*
 * Declares a SOAP HTTP client proxy class, of which this part only defines ten completion events.
 * Each event keeps its subscribers in its own delegate field, from av through be. None of the add
 * or remove accessors take a lock. Instead, each one reads the field, builds a new combined or
 * reduced delegate, and publishes it with Interlocked.CompareExchange. It retries until no other
 * thread has changed the field in between. Subscribing and unsubscribing can therefore happen from
 * any thread without losing a concurrent change.
 */
namespace MainSpace.com.norvovan.www {
    #pragma warning disable 1591

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribers are held in av, which is null until the first handler is added. Both
        /// accessors below use a compare-and-swap retry loop on that field.
        /// </summary>
        public event Get_ClientCheckPWDCompletedEventHandler Get_ClientCheckPWDCompleted {
            add {
                // Takes an unlocked snapshot of the current list. The loop treats it as the
                // expected value when it tries to swap.
                Get_ClientCheckPWDCompletedEventHandler current = this.av;
                Get_ClientCheckPWDCompletedEventHandler original;
                do {
                    original = current;
                    // Delegate.Combine returns a new delegate and never alters its input.
                    // Combining null with h gives h, and combining h1 with h2 gives a two-entry
                    // list. A failed swap therefore leaves av untouched.
                    Get_ClientCheckPWDCompletedEventHandler combined = ((Get_ClientCheckPWDCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // CompareExchange stores combined only if av still holds original, and it
                    // returns whatever av held. The loop repeats while that returned value is not
                    // the snapshot, and each retry rebuilds from the newer value.
                    current = global::System.Threading.Interlocked.CompareExchange<Get_ClientCheckPWDCompletedEventHandler>(ref this.av, combined, original);
                } while (((object)current != (object)original));
            }
            // Removal follows the same snapshot, rebuild and swap steps as add, so a concurrent
            // add is not overwritten.
            remove {
                Get_ClientCheckPWDCompletedEventHandler current = this.av;
                Get_ClientCheckPWDCompletedEventHandler original;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value. It returns the list
                    // unchanged if value is absent, and null if value was the only handler, so the
                    // field can go back to null.
                    Get_ClientCheckPWDCompletedEventHandler removed = ((Get_ClientCheckPWDCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    current = global::System.Threading.Interlocked.CompareExchange<Get_ClientCheckPWDCompletedEventHandler>(ref this.av, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Stores its handlers in aw and uses the same lock-free loop as the event above.
        /// </summary>
        public event GET_WEBJxcCompletedEventHandler GET_WEBJxcCompleted {
            add {
                GET_WEBJxcCompletedEventHandler current = this.aw;
                GET_WEBJxcCompletedEventHandler original;
                do {
                    original = current;
                    GET_WEBJxcCompletedEventHandler combined = ((GET_WEBJxcCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Trace under contention: thread A reads h1, then thread B swaps in h1+h2. A's
                    // CompareExchange then finds h1+h2, which is not h1, and returns it. A loops,
                    // combines onto h1+h2, and B's handler is kept.
                    current = global::System.Threading.Interlocked.CompareExchange<GET_WEBJxcCompletedEventHandler>(ref this.aw, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                GET_WEBJxcCompletedEventHandler current = this.aw;
                GET_WEBJxcCompletedEventHandler original;
                do {
                    original = current;
                    // If value was never subscribed, removed equals original, and the swap writes
                    // back the same reference and ends the loop.
                    GET_WEBJxcCompletedEventHandler removed = ((GET_WEBJxcCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    current = global::System.Threading.Interlocked.CompareExchange<GET_WEBJxcCompletedEventHandler>(ref this.aw, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Handlers are kept in ax. Add and remove pair by delegate equality, so unsubscribing
        /// needs an equal delegate, not merely the same method name.
        /// </summary>
        public event AddWEJxcCompletedEventHandler AddWEJxcCompleted {
            add {
                AddWEJxcCompletedEventHandler current = this.ax;
                AddWEJxcCompletedEventHandler original;
                do {
                    original = current;
                    // Combine does not filter duplicates. Adding one handler twice gives a
                    // two-entry list, so it runs twice and needs two removals.
                    AddWEJxcCompletedEventHandler combined = ((AddWEJxcCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    current = global::System.Threading.Interlocked.CompareExchange<AddWEJxcCompletedEventHandler>(ref this.ax, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                AddWEJxcCompletedEventHandler current = this.ax;
                AddWEJxcCompletedEventHandler original;
                do {
                    original = current;
                    // When h was added twice, one Remove call drops only the later copy and leaves
                    // a one-entry list.
                    AddWEJxcCompletedEventHandler removed = ((AddWEJxcCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    current = global::System.Threading.Interlocked.CompareExchange<AddWEJxcCompletedEventHandler>(ref this.ax, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Backed by ay with the same compare-and-swap pattern, independent of the other events'
        /// fields.
        /// </summary>
        public event EditWEJxcCompletedEventHandler EditWEJxcCompleted {
            add {
                EditWEJxcCompletedEventHandler current = this.ay;
                EditWEJxcCompletedEventHandler original;
                do {
                    original = current;
                    EditWEJxcCompletedEventHandler combined = ((EditWEJxcCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // The loop test in each accessor casts to object, so it compares references.
                    // Delegate equality would call two separately built but equal lists the same
                    // and could hide a concurrent replacement.
                    current = global::System.Threading.Interlocked.CompareExchange<EditWEJxcCompletedEventHandler>(ref this.ay, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                EditWEJxcCompletedEventHandler current = this.ay;
                EditWEJxcCompletedEventHandler original;
                do {
                    original = current;
                    EditWEJxcCompletedEventHandler removed = ((EditWEJxcCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    current = global::System.Threading.Interlocked.CompareExchange<EditWEJxcCompletedEventHandler>(ref this.ay, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Uses az as its handler store. Contention on this field does not affect any other event.
        /// </summary>
        public event WebJxc_Client_QueryItemsCompletedEventHandler WebJxc_Client_QueryItemsCompleted {
            add {
                WebJxc_Client_QueryItemsCompletedEventHandler current = this.az;
                WebJxc_Client_QueryItemsCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_QueryItemsCompletedEventHandler combined = ((WebJxc_Client_QueryItemsCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Each failed attempt discards its combined delegate. Only the instance that
                    // wins the swap becomes visible to later readers of az.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_QueryItemsCompletedEventHandler>(ref this.az, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                WebJxc_Client_QueryItemsCompletedEventHandler current = this.az;
                WebJxc_Client_QueryItemsCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_QueryItemsCompletedEventHandler removed = ((WebJxc_Client_QueryItemsCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // Removing from a null az gives null, and the swap of null for null succeeds
                    // at once.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_QueryItemsCompletedEventHandler>(ref this.az, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Keeps subscribers in ba with the identical retry loop.
        /// </summary>
        public event WebJxc_Client_RemoveItemCompletedEventHandler WebJxc_Client_RemoveItemCompleted {
            add {
                WebJxc_Client_RemoveItemCompletedEventHandler current = this.ba;
                WebJxc_Client_RemoveItemCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_RemoveItemCompletedEventHandler combined = ((WebJxc_Client_RemoveItemCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // The number of loop passes is unbounded in principle. Each pass redoes only
                    // one Combine and one CompareExchange, so a retry costs little.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_RemoveItemCompletedEventHandler>(ref this.ba, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                WebJxc_Client_RemoveItemCompletedEventHandler current = this.ba;
                WebJxc_Client_RemoveItemCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_RemoveItemCompletedEventHandler removed = ((WebJxc_Client_RemoveItemCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // Stores the reduced list only when ba is still the snapshot, otherwise it
                    // retries against the newer list.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_RemoveItemCompletedEventHandler>(ref this.ba, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Handlers for this event live in bb. The add and remove accessors have the same structure
        /// as the others.
        /// </summary>
        public event MobileServiceInformationCompletedEventHandler MobileServiceInformationCompleted {
            add {
                MobileServiceInformationCompletedEventHandler current = this.bb;
                MobileServiceInformationCompletedEventHandler original;
                do {
                    original = current;
                    MobileServiceInformationCompletedEventHandler combined = ((MobileServiceInformationCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Publishes combined into bb atomically, so a reader of bb sees either the old
                    // list or the new one, never a partial list.
                    current = global::System.Threading.Interlocked.CompareExchange<MobileServiceInformationCompletedEventHandler>(ref this.bb, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                MobileServiceInformationCompletedEventHandler current = this.bb;
                MobileServiceInformationCompletedEventHandler original;
                do {
                    original = current;
                    MobileServiceInformationCompletedEventHandler removed = ((MobileServiceInformationCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // Reads of bb in this loop hold a stable snapshot, because each delegate list
                    // is replaced whole rather than edited.
                    current = global::System.Threading.Interlocked.CompareExchange<MobileServiceInformationCompletedEventHandler>(ref this.bb, removed, original);
                } while (((object)current != (object)original));
            }
        }

        /// <summary>
        /// Stored in bc. Add then remove of the same handler returns bc to its prior contents.
        /// </summary>
        public event WebJxc_Client_LoginCompletedEventHandler WebJxc_Client_LoginCompleted {
            add {
                WebJxc_Client_LoginCompletedEventHandler current = this.bc;
                WebJxc_Client_LoginCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_LoginCompletedEventHandler combined = ((WebJxc_Client_LoginCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // The swap succeeds on the first pass when no other thread wrote bc after the
                    // read at the top of the accessor.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_LoginCompletedEventHandler>(ref this.bc, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                WebJxc_Client_LoginCompletedEventHandler current = this.bc;
                WebJxc_Client_LoginCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_Client_LoginCompletedEventHandler removed = ((WebJxc_Client_LoginCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // With handlers h1+h2, removing h1 stores a list that holds h2 alone.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_Client_LoginCompletedEventHandler>(ref this.bc, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Backed by bd, using the same lock-free subscribe and unsubscribe loop.
        /// </summary>
        public event WebJxc_ConnectInfoCompletedEventHandler WebJxc_ConnectInfoCompleted {
            add {
                WebJxc_ConnectInfoCompletedEventHandler current = this.bd;
                WebJxc_ConnectInfoCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_ConnectInfoCompletedEventHandler combined = ((WebJxc_ConnectInfoCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Adding null as value combines to the unchanged list, so the swap writes back
                    // the same reference.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_ConnectInfoCompletedEventHandler>(ref this.bd, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                WebJxc_ConnectInfoCompletedEventHandler current = this.bd;
                WebJxc_ConnectInfoCompletedEventHandler original;
                do {
                    original = current;
                    WebJxc_ConnectInfoCompletedEventHandler removed = ((WebJxc_ConnectInfoCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // Fails and retries only if bd changed after the snapshot. A concurrent add
                    // made during removal survives in the rebuilt list.
                    current = global::System.Threading.Interlocked.CompareExchange<WebJxc_ConnectInfoCompletedEventHandler>(ref this.bd, removed, original);
                } while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// The tenth event keeps its handlers in be and follows the same compare-and-swap scheme.
        /// </summary>
        public event Get_DownLoadURLCompletedEventHandler Get_DownLoadURLCompleted {
            add {
                Get_DownLoadURLCompletedEventHandler current = this.be;
                Get_DownLoadURLCompletedEventHandler original;
                do {
                    original = current;
                    Get_DownLoadURLCompletedEventHandler combined = ((Get_DownLoadURLCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Writes the combined list into be only while be still equals original.
                    // Otherwise it loops on the value returned.
                    current = global::System.Threading.Interlocked.CompareExchange<Get_DownLoadURLCompletedEventHandler>(ref this.be, combined, original);
                } while (((object)current != (object)original));
            }
            remove {
                Get_DownLoadURLCompletedEventHandler current = this.be;
                Get_DownLoadURLCompletedEventHandler original;
                do {
                    original = current;
                    Get_DownLoadURLCompletedEventHandler removed = ((Get_DownLoadURLCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // The final swap for this event. Once every handler is removed, be holds null
                    // again, just as before the first subscription.
                    current = global::System.Threading.Interlocked.CompareExchange<Get_DownLoadURLCompletedEventHandler>(ref this.be, removed, original);
                } while (((object)current != (object)original));
            }
        }
    }

    #pragma warning restore 1591
}
