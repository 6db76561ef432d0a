/*
 * Provides the subscription side of the events on the ServerWebService SOAP client proxy, which
 * derives from SoapHttpClientProtocol. Each of the 25 events keeps its handlers in its own
 * delegate field. Its add and remove accessors change that field with a lock-free retry loop. The
 * loop reads the field, builds a new combined or reduced delegate, and publishes it with
 * Interlocked.CompareExchange only if the field still holds the value it read. Delegates are
 * immutable, so a thread reading a field sees either the whole old handler list or the whole new
 * one. No accessor depends on another, so subscriptions can be made in any order.
 */
namespace FenvoBex.TruNav.Common.WSServer {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ServerWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Handlers for LeaseDeviceGetByDeviceIdCompleted are kept in field ds. Both accessors
        /// below only replace the reference in that field and never change the delegate it points
        /// to.
        /// </summary>
        public event LeaseDeviceGetByDeviceIdCompletedEventHandler LeaseDeviceGetByDeviceIdCompleted {
            // Adding is an optimistic retry. Example: ds holds A, and two threads subscribe at
            // once. Thread 1 builds A+B and swaps it in. Thread 2 had built A+C, so its swap fails
            // and returns A+B. It loops and publishes A+B+C. Without the loop, B would be lost.
            add {
                LeaseDeviceGetByDeviceIdCompletedEventHandler current;
                LeaseDeviceGetByDeviceIdCompletedEventHandler previous;
                // The field is read once before the loop. Later passes reuse the value
                // CompareExchange returns instead of reading ds again.
                current = ds;
                do {
                    // previous is both the value the new delegate is built from and the value
                    // CompareExchange expects to find in ds. Keeping it apart from current lets
                    // the loop tell whether the swap took place.
                    previous = current;
                    // Delegate.Combine returns a new delegate with value appended to the
                    // invocation list of previous. On the first subscription previous is null and
                    // the result is value itself. The cast is needed because Combine returns the
                    // base Delegate type.
                    LeaseDeviceGetByDeviceIdCompletedEventHandler updated = ((LeaseDeviceGetByDeviceIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Stores updated in ds only if ds still refers to previous. In every case it
                    // returns what ds held just before the call, so a return equal to previous
                    // means the write went through.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ds, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // Removal uses the same retry loop, so a stale write cannot bring back a handler that
            // another thread removed.
            remove {
                LeaseDeviceGetByDeviceIdCompletedEventHandler current;
                LeaseDeviceGetByDeviceIdCompletedEventHandler previous;
                current = ds;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is not subscribed, the result is previous itself and the exchange leaves ds
                    // as it was. Example: A+B+A minus A gives A+B.
                    LeaseDeviceGetByDeviceIdCompletedEventHandler updated = ((LeaseDeviceGetByDeviceIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When the last handler is removed, updated is null, so ds returns to null
                    // rather than holding an empty delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ds, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceDeleteExpiredCompleted keeps its handlers in dt. Every event here has a field
        /// of its own, so contention on one event never forces a retry on another.
        /// </summary>
        public event LeaseDeviceDeleteExpiredCompletedEventHandler LeaseDeviceDeleteExpiredCompleted {
            // Adding the same handler twice stores it twice. It is then invoked twice per
            // invocation of the list, and it takes two removals to clear it.
            add {
                LeaseDeviceDeleteExpiredCompletedEventHandler current;
                LeaseDeviceDeleteExpiredCompletedEventHandler previous;
                current = dt;
                do {
                    previous = current;
                    // If value is null, Combine returns previous unchanged. The exchange then
                    // swaps in the same reference, succeeds, and the loop ends after one pass.
                    LeaseDeviceDeleteExpiredCompletedEventHandler updated = ((LeaseDeviceDeleteExpiredCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The exit test compares references, which matches how CompareExchange decides
                    // whether to swap. Delegate equality would treat two distinct lists with the
                    // same entries as equal, and that is not what the swap checked.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dt, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // A removal racing with an add on dt gives the same end state whatever the
            // interleaving. Example: dt holds A, one thread removes A and another adds B, and the
            // result is B.
            remove {
                LeaseDeviceDeleteExpiredCompletedEventHandler current;
                LeaseDeviceDeleteExpiredCompletedEventHandler previous;
                current = dt;
                do {
                    previous = current;
                    // Remove matches entries by method and target. A separately created delegate
                    // to the same method on the same object therefore removes the earlier
                    // subscription.
                    LeaseDeviceDeleteExpiredCompletedEventHandler updated = ((LeaseDeviceDeleteExpiredCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dt, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceAddCompleted keeps its handlers in field du, using the same add and remove
        /// protocol as the events above.
        /// </summary>
        public event LeaseDeviceAddCompletedEventHandler LeaseDeviceAddCompleted {
            add {
                LeaseDeviceAddCompletedEventHandler current;
                LeaseDeviceAddCompletedEventHandler previous;
                current = du;
                do {
                    previous = current;
                    // Combine never alters previous. A thread that read du earlier and is invoking
                    // that list still sees it complete and unchanged.
                    LeaseDeviceAddCompletedEventHandler updated = ((LeaseDeviceAddCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.du, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // Removing a handler that was never added leaves du unchanged and throws nothing.
            remove {
                LeaseDeviceAddCompletedEventHandler current;
                LeaseDeviceAddCompletedEventHandler previous;
                current = du;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Remove takes out the last
                    // contiguous run that matches its whole invocation list. With A+B+C stored,
                    // removing B+C leaves A, while removing A+C leaves the list unchanged.
                    LeaseDeviceAddCompletedEventHandler updated = ((LeaseDeviceAddCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.du, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceDeleteByLeaseDeviceIdCompleted keeps its handlers in dv.
        /// </summary>
        public event LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler LeaseDeviceDeleteByLeaseDeviceIdCompleted {
            // Each pass costs one Combine and one CompareExchange. A retry happens only when
            // another thread changed dv in between, so without contention the loop runs exactly
            // once.
            add {
                LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler current;
                LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler previous;
                // Reading dv without a lock is enough here. A stale read only causes a failed
                // exchange and another pass, never a wrong result.
                current = dv;
                do {
                    previous = current;
                    LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler updated = ((LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dv, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // Concurrent removals of two different handlers each retry as needed, so dv ends up
            // without either of them.
            remove {
                LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler current;
                LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler previous;
                current = dv;
                do {
                    previous = current;
                    LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler updated = ((LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If this exchange fails, current already holds the newer list. The next pass
                    // then removes value from that list rather than from the outdated one.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dv, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceDeleteCompleted keeps its handlers in dw. Subscription order is kept, so
        /// handlers added first come first in the invocation list.
        /// </summary>
        public event LeaseDeviceDeleteCompletedEventHandler LeaseDeviceDeleteCompleted {
            add {
                LeaseDeviceDeleteCompletedEventHandler current;
                LeaseDeviceDeleteCompletedEventHandler previous;
                current = dw;
                do {
                    previous = current;
                    // Example: starting from null, adding A stores A and then adding B stores A+B.
                    // Invoking A+B calls A and then B.
                    LeaseDeviceDeleteCompletedEventHandler updated = ((LeaseDeviceDeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dw, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // Remove on a null dw returns null, so unsubscribing before anything was added leaves
            // dw null without error.
            remove {
                LeaseDeviceDeleteCompletedEventHandler current;
                LeaseDeviceDeleteCompletedEventHandler previous;
                current = dw;
                do {
                    previous = current;
                    // Removing and re-adding a handler moves it to the end. Example: A+B minus A
                    // is B, and adding A again gives B+A.
                    LeaseDeviceDeleteCompletedEventHandler updated = ((LeaseDeviceDeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dw, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceUpdateCompleted keeps its handlers in dx.
        /// </summary>
        public event LeaseDeviceUpdateCompletedEventHandler LeaseDeviceUpdateCompleted {
            add {
                LeaseDeviceUpdateCompletedEventHandler current;
                LeaseDeviceUpdateCompletedEventHandler previous;
                current = dx;
                do {
                    previous = current;
                    // previous and value share the declared handler type, so the type-mismatch
                    // ArgumentException that Combine raises for differing delegate types cannot
                    // occur here.
                    LeaseDeviceUpdateCompletedEventHandler updated = ((LeaseDeviceUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // An Interlocked operation acts as a full memory fence, so once the exchange
                    // succeeds other threads reading dx see the new list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dx, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // The remove loop has no retry limit. It ends as soon as one exchange finds dx
            // unchanged since the last read.
            remove {
                LeaseDeviceUpdateCompletedEventHandler current;
                LeaseDeviceUpdateCompletedEventHandler previous;
                current = dx;
                do {
                    previous = current;
                    LeaseDeviceUpdateCompletedEventHandler updated = ((LeaseDeviceUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dx, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseDeviceUpdateHeartBeatCompleted keeps its handlers in dy, read and replaced only
        /// through the loops below.
        /// </summary>
        public event LeaseDeviceUpdateHeartBeatCompletedEventHandler LeaseDeviceUpdateHeartBeatCompleted {
            add {
                LeaseDeviceUpdateHeartBeatCompletedEventHandler current;
                LeaseDeviceUpdateHeartBeatCompletedEventHandler previous;
                // current starts as the value read from dy. After each failed exchange it is
                // replaced by the value dy actually held, which the next pass builds on.
                current = dy;
                do {
                    previous = current;
                    LeaseDeviceUpdateHeartBeatCompletedEventHandler updated = ((LeaseDeviceUpdateHeartBeatCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dy, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseDeviceUpdateHeartBeatCompletedEventHandler current;
                LeaseDeviceUpdateHeartBeatCompletedEventHandler previous;
                current = dy;
                do {
                    previous = current;
                    LeaseDeviceUpdateHeartBeatCompletedEventHandler updated = ((LeaseDeviceUpdateHeartBeatCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Even when updated equals previous because value was absent, the exchange
                    // still runs and succeeds, so the loop ends on the first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.dy, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraAddCompleted keeps its handlers in dz. A handler subscribed here and to
        /// another event is stored separately in each field and must be removed from each.
        /// </summary>
        public event LeaseCameraAddCompletedEventHandler LeaseCameraAddCompleted {
            add {
                LeaseCameraAddCompletedEventHandler current;
                LeaseCameraAddCompletedEventHandler previous;
                current = dz;
                do {
                    previous = current;
                    // Example with two threads: dz holds null, and both add at once. One exchange
                    // stores its handler. The other fails, gets that handler back as current, and
                    // on retry stores both.
                    LeaseCameraAddCompletedEventHandler updated = ((LeaseCameraAddCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dz, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            // Removing value from dz affects only the list published afterwards. A list another
            // thread read earlier still contains value.
            remove {
                LeaseCameraAddCompletedEventHandler current;
                LeaseCameraAddCompletedEventHandler previous;
                current = dz;
                do {
                    previous = current;
                    LeaseCameraAddCompletedEventHandler updated = ((LeaseCameraAddCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dz, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraGetByCameraIdCompleted keeps its handlers in ea.
        /// </summary>
        public event LeaseCameraGetByCameraIdCompletedEventHandler LeaseCameraGetByCameraIdCompleted {
            add {
                LeaseCameraGetByCameraIdCompletedEventHandler current;
                LeaseCameraGetByCameraIdCompletedEventHandler previous;
                current = ea;
                do {
                    previous = current;
                    // A null value leaves ea unchanged, since Combine with a null second argument
                    // returns previous.
                    LeaseCameraGetByCameraIdCompletedEventHandler updated = ((LeaseCameraGetByCameraIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ea, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraGetByCameraIdCompletedEventHandler current;
                LeaseCameraGetByCameraIdCompletedEventHandler previous;
                current = ea;
                do {
                    previous = current;
                    // When value occurs several times, only its last occurrence goes per call.
                    // Example: A+A minus A leaves A.
                    LeaseCameraGetByCameraIdCompletedEventHandler updated = ((LeaseCameraGetByCameraIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ea, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraGetByLeaseCameraIdCompleted keeps its handlers in eb, with the same lock-free
        /// pattern.
        /// </summary>
        public event LeaseCameraGetByLeaseCameraIdCompletedEventHandler LeaseCameraGetByLeaseCameraIdCompleted {
            add {
                LeaseCameraGetByLeaseCameraIdCompletedEventHandler current;
                LeaseCameraGetByLeaseCameraIdCompletedEventHandler previous;
                current = eb;
                do {
                    previous = current;
                    LeaseCameraGetByLeaseCameraIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseCameraIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The loop condition relies on this call returning the prior value of eb, not
                    // the new one. Swapping in a plain assignment would drop concurrent changes.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eb, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraGetByLeaseCameraIdCompletedEventHandler current;
                LeaseCameraGetByLeaseCameraIdCompletedEventHandler previous;
                current = eb;
                do {
                    previous = current;
                    // Remove with a null value returns previous, so unsubscribing null changes
                    // nothing.
                    LeaseCameraGetByLeaseCameraIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseCameraIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.eb, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraGetByLeaseDeviceIdAndCameraIdCompleted keeps its handlers in ec.
        /// </summary>
        public event LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler LeaseCameraGetByLeaseDeviceIdAndCameraIdCompleted {
            add {
                LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler current;
                LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler previous;
                current = ec;
                do {
                    previous = current;
                    // Each add builds a fresh delegate whose list is copied from previous plus
                    // value. The cost grows with the number of handlers already on ec.
                    LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ec, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler current;
                LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler previous;
                current = ec;
                do {
                    previous = current;
                    LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If ec loses its only handler, it becomes null and a later add starts a new
                    // list from value alone.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ec, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraGetByLeaseDeviceIdCompleted keeps its handlers in ed.
        /// </summary>
        public event LeaseCameraGetByLeaseDeviceIdCompletedEventHandler LeaseCameraGetByLeaseDeviceIdCompleted {
            add {
                LeaseCameraGetByLeaseDeviceIdCompletedEventHandler current;
                LeaseCameraGetByLeaseDeviceIdCompletedEventHandler previous;
                current = ed;
                do {
                    // Combine runs again on every pass, because after a failed exchange previous
                    // is a different list from the one used on the last pass.
                    previous = current;
                    LeaseCameraGetByLeaseDeviceIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ed, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraGetByLeaseDeviceIdCompletedEventHandler current;
                LeaseCameraGetByLeaseDeviceIdCompletedEventHandler previous;
                current = ed;
                do {
                    previous = current;
                    LeaseCameraGetByLeaseDeviceIdCompletedEventHandler updated = ((LeaseCameraGetByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If another thread removed the same handler first, this pass finds it absent.
                    // Remove then returns previous and ed is left as that thread set it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ed, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraDeleteByLeaseCameraIdCompleted keeps its handlers in ee.
        /// </summary>
        public event LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler LeaseCameraDeleteByLeaseCameraIdCompleted {
            add {
                LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler current;
                LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler previous;
                current = ee;
                do {
                    previous = current;
                    LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler updated = ((LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Example: ee holds A+B and one thread adds C while another adds D. Depending
                    // on which exchange wins, the result is A+B+C+D or A+B+D+C, and both handlers
                    // are always kept.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ee, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler current;
                LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler previous;
                current = ee;
                do {
                    previous = current;
                    // Removing A from A+B+C yields B+C. The relative order of the handlers that
                    // remain is kept.
                    LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler updated = ((LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ee, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraDeleteByLeaseDeviceIdCompleted keeps its handlers in ef.
        /// </summary>
        public event LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler LeaseCameraDeleteByLeaseDeviceIdCompleted {
            add {
                LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler current;
                LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler previous;
                current = ef;
                do {
                    previous = current;
                    LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler updated = ((LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The loop retries when the exchange returns anything other than previous,
                    // including a list with the same handlers in it, because only reference
                    // identity counts.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ef, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler current;
                LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler previous;
                current = ef;
                do {
                    previous = current;
                    // Removing a multicast value that does not appear in ef as a contiguous run
                    // leaves ef unchanged.
                    LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler updated = ((LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ef, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// LeaseCameraUpdateCompleted keeps its handlers in eg.
        /// </summary>
        public event LeaseCameraUpdateCompletedEventHandler LeaseCameraUpdateCompleted {
            add {
                LeaseCameraUpdateCompletedEventHandler current;
                LeaseCameraUpdateCompletedEventHandler previous;
                current = eg;
                do {
                    previous = current;
                    // If eg was null and value is null, Combine returns null and eg stays null
                    // after one pass.
                    LeaseCameraUpdateCompletedEventHandler updated = ((LeaseCameraUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.eg, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                LeaseCameraUpdateCompletedEventHandler current;
                LeaseCameraUpdateCompletedEventHandler previous;
                current = eg;
                do {
                    previous = current;
                    LeaseCameraUpdateCompletedEventHandler updated = ((LeaseCameraUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A removal that empties eg stores null, and a later add starts a new list
                    // from value alone.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eg, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// GetServerStateCompleted keeps its handlers in eh. Its accessors follow the same read,
        /// build, and compare-exchange cycle as all the others.
        /// </summary>
        public event GetServerStateCompletedEventHandler GetServerStateCompleted {
            add {
                GetServerStateCompletedEventHandler current;
                GetServerStateCompletedEventHandler previous;
                current = eh;
                do {
                    previous = current;
                    // Duplicates are not filtered, so subscribing the same handler twice to eh
                    // puts it in the list twice.
                    GetServerStateCompletedEventHandler updated = ((GetServerStateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.eh, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetServerStateCompletedEventHandler current;
                GetServerStateCompletedEventHandler previous;
                current = eh;
                do {
                    previous = current;
                    GetServerStateCompletedEventHandler updated = ((GetServerStateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A failed exchange here means eh changed since it was read, and the next pass
                    // removes value from that newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eh, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// SettingsServerGetCompleted keeps its handlers in ei.
        /// </summary>
        public event SettingsServerGetCompletedEventHandler SettingsServerGetCompleted {
            add {
                SettingsServerGetCompletedEventHandler current;
                SettingsServerGetCompletedEventHandler previous;
                current = ei;
                do {
                    previous = current;
                    // previous is not modified by Combine, so a retry can safely rebuild from
                    // whatever list the exchange returned.
                    SettingsServerGetCompletedEventHandler updated = ((SettingsServerGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ei, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SettingsServerGetCompletedEventHandler current;
                SettingsServerGetCompletedEventHandler previous;
                current = ei;
                do {
                    previous = current;
                    SettingsServerGetCompletedEventHandler updated = ((SettingsServerGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Unsubscribing a handler that ei does not hold leaves it untouched after a
                    // single pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ei, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// SettingsServerUpdateCompleted keeps its handlers in ej.
        /// </summary>
        public event SettingsServerUpdateCompletedEventHandler SettingsServerUpdateCompleted {
            add {
                SettingsServerUpdateCompletedEventHandler current;
                SettingsServerUpdateCompletedEventHandler previous;
                current = ej;
                do {
                    previous = current;
                    SettingsServerUpdateCompletedEventHandler updated = ((SettingsServerUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Two concurrent adds to ej both end up stored. Whichever exchange runs second
                    // sees the first result and appends to it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ej, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SettingsServerUpdateCompletedEventHandler current;
                SettingsServerUpdateCompletedEventHandler previous;
                current = ej;
                do {
                    previous = current;
                    // A racing add and remove on ej cannot undo each other, because each writes
                    // only if ej is still the list it started from.
                    SettingsServerUpdateCompletedEventHandler updated = ((SettingsServerUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ej, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// DeviceFolderAddCompleted keeps its handlers in ek.
        /// </summary>
        public event DeviceFolderAddCompletedEventHandler DeviceFolderAddCompleted {
            add {
                DeviceFolderAddCompletedEventHandler current;
                DeviceFolderAddCompletedEventHandler previous;
                current = ek;
                do {
                    previous = current;
                    // The first subscription to ek stores value itself, since Combine with a null
                    // first argument returns its second argument.
                    DeviceFolderAddCompletedEventHandler updated = ((DeviceFolderAddCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ek, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                DeviceFolderAddCompletedEventHandler current;
                DeviceFolderAddCompletedEventHandler previous;
                current = ek;
                do {
                    previous = current;
                    DeviceFolderAddCompletedEventHandler updated = ((DeviceFolderAddCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When the exchange succeeds, ek no longer contains the removed occurrence for
                    // any thread that reads it afterwards.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ek, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// DeviceFolderUpdateCompleted keeps its handlers in el.
        /// </summary>
        public event DeviceFolderUpdateCompletedEventHandler DeviceFolderUpdateCompleted {
            add {
                DeviceFolderUpdateCompletedEventHandler current;
                DeviceFolderUpdateCompletedEventHandler previous;
                current = el;
                do {
                    previous = current;
                    // The appended handler runs after every handler already on el when the list is
                    // invoked.
                    DeviceFolderUpdateCompletedEventHandler updated = ((DeviceFolderUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.el, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                DeviceFolderUpdateCompletedEventHandler current;
                DeviceFolderUpdateCompletedEventHandler previous;
                current = el;
                do {
                    previous = current;
                    DeviceFolderUpdateCompletedEventHandler updated = ((DeviceFolderUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If value was added twice, one removal leaves one copy on el.
                    current = System.Threading.Interlocked.CompareExchange(ref this.el, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// DeviceFolderDeleteCompleted keeps its handlers in em.
        /// </summary>
        public event DeviceFolderDeleteCompletedEventHandler DeviceFolderDeleteCompleted {
            add {
                DeviceFolderDeleteCompletedEventHandler current;
                DeviceFolderDeleteCompletedEventHandler previous;
                current = em;
                do {
                    previous = current;
                    DeviceFolderDeleteCompletedEventHandler updated = ((DeviceFolderDeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The swap succeeds only if em still refers to the exact list read before
                    // Combine. Any change in between, even one that restores an equal list, forces
                    // a retry.
                    current = System.Threading.Interlocked.CompareExchange(ref this.em, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                DeviceFolderDeleteCompletedEventHandler current;
                DeviceFolderDeleteCompletedEventHandler previous;
                current = em;
                do {
                    previous = current;
                    // Removing from a one-handler list gives null, so em becomes null when its
                    // last subscriber leaves.
                    DeviceFolderDeleteCompletedEventHandler updated = ((DeviceFolderDeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.em, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// GroupsAndUsersPopulateCompleted keeps its handlers in en.
        /// </summary>
        public event GroupsAndUsersPopulateCompletedEventHandler GroupsAndUsersPopulateCompleted {
            add {
                GroupsAndUsersPopulateCompletedEventHandler current;
                GroupsAndUsersPopulateCompletedEventHandler previous;
                current = en;
                do {
                    previous = current;
                    // Adding to en is not idempotent. Each call appends value again, even when it
                    // is already present.
                    GroupsAndUsersPopulateCompletedEventHandler updated = ((GroupsAndUsersPopulateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.en, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GroupsAndUsersPopulateCompletedEventHandler current;
                GroupsAndUsersPopulateCompletedEventHandler previous;
                current = en;
                do {
                    previous = current;
                    GroupsAndUsersPopulateCompletedEventHandler updated = ((GroupsAndUsersPopulateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A removal that finds en unchanged since the read completes in one pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.en, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// GroupAddCompleted keeps its handlers in eo.
        /// </summary>
        public event GroupAddCompletedEventHandler GroupAddCompleted {
            add {
                GroupAddCompletedEventHandler current;
                GroupAddCompletedEventHandler previous;
                current = eo;
                do {
                    previous = current;
                    // Example: eo holds A and value is B, so Combine yields a new A+B, while the A
                    // that other threads may hold stays a single-handler list.
                    GroupAddCompletedEventHandler updated = ((GroupAddCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.eo, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GroupAddCompletedEventHandler current;
                GroupAddCompletedEventHandler previous;
                current = eo;
                do {
                    previous = current;
                    GroupAddCompletedEventHandler updated = ((GroupAddCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If eo was changed by another thread, current receives that newer list and
                    // the loop removes value from it on the next pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eo, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// GroupUpdateCompleted keeps its handlers in ep.
        /// </summary>
        public event GroupUpdateCompletedEventHandler GroupUpdateCompleted {
            add {
                GroupUpdateCompletedEventHandler current;
                GroupUpdateCompletedEventHandler previous;
                current = ep;
                do {
                    previous = current;
                    GroupUpdateCompletedEventHandler updated = ((GroupUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The exchange publishes the new list to ep atomically, so no thread ever
                    // reads a half-built list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ep, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GroupUpdateCompletedEventHandler current;
                GroupUpdateCompletedEventHandler previous;
                current = ep;
                do {
                    previous = current;
                    // A value that never matched any entry in ep gives back previous unchanged.
                    GroupUpdateCompletedEventHandler updated = ((GroupUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ep, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// GroupDeleteCompleted keeps its handlers in eq, the last of the fields used by the events
        /// here.
        /// </summary>
        public event GroupDeleteCompletedEventHandler GroupDeleteCompleted {
            add {
                GroupDeleteCompletedEventHandler current;
                GroupDeleteCompletedEventHandler previous;
                current = eq;
                do {
                    previous = current;
                    // Combining a null eq with value stores value alone, and later adds append
                    // after it.
                    GroupDeleteCompletedEventHandler updated = ((GroupDeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.eq, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GroupDeleteCompletedEventHandler current;
                GroupDeleteCompletedEventHandler previous;
                current = eq;
                do {
                    previous = current;
                    GroupDeleteCompletedEventHandler updated = ((GroupDeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When the last handler leaves eq it becomes null again, as with every other
                    // event field here.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eq, updated, previous);
                } 
                while (!object.ReferenceEquals(current, previous));
            }
        }
    }
}
