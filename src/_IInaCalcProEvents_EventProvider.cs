/*
 * Bridges COM connection-point events to .NET delegates for six events. The constructor only
 * stores the source as an IConnectionPointContainer; the first add_ call runs Init, which finds
 * the connection point for _IInaCalcProEvents and creates the helper list. Each add_ advises one
 * new _IInaCalcProEvents_SinkHelper and keeps it with its cookie; each remove_ unadvises the first
 * helper holding an equal delegate and, when that was the last helper, releases the connection
 * point so a later add_ starts over. All six pairs share one list and lock on the instance.
 */
namespace INACALCPROLib {
    internal sealed partial class _IInaCalcProEvents_EventProvider : global::INACALCPROLib._IInaCalcProEvents_Event, global::System.IDisposable {
        /// <summary>
        /// Set once by the constructor and never cleared; Init asks it for the connection point
        /// each time the provider reconnects.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription across all six events; each add_ sets one delegate field
        /// on its helper. Null before the first add_ and again after the last remove_.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: each add_ checks it to decide whether Init must run, and the
        /// last remove_ resets it after releasing it.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run under the instance lock and only while m_ConnectionPoint is null, because it
        /// replaces the helper list with an empty one and any helpers held before would lose their
        /// cookies.
        /// </summary>
        private void Init() {
            // Type.GUID reads the GuidAttribute of the events interface, which is the IID the
            // container matches connection points against.
            System.Guid eventsInterfaceId = typeof(global::INACALCPROLib._IInaCalcProEvents).GUID;
            // If this call throws, the next line does not run, so the helper list stays as it was.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
            // A fresh list is made only here, after the connection point has been found.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a CheckAtom handler: connects lazily, advises a new sink helper and records
        /// it so remove_CheckAtom can find and unadvise it later. Adding the same delegate twice
        /// creates two helpers and two advisements.
        /// </summary>
        public void add_CheckAtom(global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler value) {
            // The lock covers both the lazy Init and the list update, so concurrent add_ and
            // remove_ calls on this provider run one at a time.
            lock (this) {
                // Null here means either no subscription yet or that the last one was removed; in
                // both cases Init reconnects.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie; if it
                // throws, the helper never reaches the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it during removal.
                sinkHelper.m_dwCookie = cookie;
                // remove_CheckAtom later looks only at this field, comparing with Equals.
                sinkHelper.m_CheckAtomDelegate = value;
                // Added last, so the list holds only helpers whose Advise succeeded.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unsubscribes one CheckAtom handler: scans the shared list in order, removes the first
        /// helper whose CheckAtom delegate equals value, then stops. If nothing matches, or the
        /// list is null because nothing is connected, the call changes nothing.
        /// </summary>
        public void remove_CheckAtom(global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    // helperCount is taken before any removal, and the loop ends right after a
                    // removal, so the index never runs past the shrunken list.
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        // Delegate Equals compares target and method, so a different delegate
                        // instance wrapping the same method on the same object still matches.
                        if (((sinkHelper.m_CheckAtomDelegate != null) 
                                    && sinkHelper.m_CheckAtomDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            // Unadvise uses the cookie saved by add_CheckAtom.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // helperCount still holds the count before removal, so 1 means this
                            // was the only subscription across all six events. Example: with 3
                            // helpers, 2 remain and the connection stays; with 1 helper, none
                            // remain and the else branch disconnects.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // ReleaseComObject decrements the wrapper's reference count on the
                                // connection point; nulling both fields returns the provider to
                                // its unconnected state, so the next add_ of any event calls Init
                                // again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_CheckAtom, storing the handler in m_GetAtomValueDelegate; it shares
        /// the list and connection with the other five events.
        /// </summary>
        public void add_GetAtomValue(global::INACALCPROLib._IInaCalcProEvents_GetAtomValueEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GetAtomValueDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same as remove_CheckAtom but matching m_GetAtomValueDelegate; it disconnects only when
        /// no helper of any event remains.
        /// </summary>
        public void remove_GetAtomValue(global::INACALCPROLib._IInaCalcProEvents_GetAtomValueEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if (((sinkHelper.m_GetAtomValueDelegate != null) 
                                    && sinkHelper.m_GetAtomValueDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a ValueChanged handler with its own sink helper and cookie, connecting first
        /// if needed.
        /// </summary>
        public void add_ValueChanged(global::INACALCPROLib._IInaCalcProEvents_ValueChangedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_ValueChangedDelegate and removes at most one helper per call, so a handler
        /// added twice needs two removals.
        /// </summary>
        public void remove_ValueChanged(global::INACALCPROLib._IInaCalcProEvents_ValueChangedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if (((sinkHelper.m_ValueChangedDelegate != null) 
                                    && sinkHelper.m_ValueChangedDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a CheckCustomFunction handler; the Advise cookie is stored before the helper
        /// is listed, as in the other add_ methods.
        /// </summary>
        public void add_CheckCustomFunction(global::INACALCPROLib._IInaCalcProEvents_CheckCustomFunctionEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CheckCustomFunctionDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_CheckCustomFunctionDelegate equals value; only this
        /// field is compared.
        /// </summary>
        public void remove_CheckCustomFunction(global::INACALCPROLib._IInaCalcProEvents_CheckCustomFunctionEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if (((sinkHelper.m_CheckCustomFunctionDelegate != null) 
                                    && sinkHelper.m_CheckCustomFunctionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes an EvalCustomFunction handler through a new advised sink helper.
        /// </summary>
        public void add_EvalCustomFunction(global::INACALCPROLib._IInaCalcProEvents_EvalCustomFunctionEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EvalCustomFunctionDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_EvalCustomFunctionDelegate; passing a handler that was never added leaves
        /// the list and connection untouched.
        /// </summary>
        public void remove_EvalCustomFunction(global::INACALCPROLib._IInaCalcProEvents_EvalCustomFunctionEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if (((sinkHelper.m_EvalCustomFunctionDelegate != null) 
                                    && sinkHelper.m_EvalCustomFunctionDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes an AtomChanged handler, running Init first when no connection point is held.
        /// </summary>
        public void add_AtomChanged(global::INACALCPROLib._IInaCalcProEvents_AtomChangedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AtomChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_AtomChangedDelegate; like the other remove_ methods it does nothing while
        /// the provider is not connected.
        /// </summary>
        public void remove_AtomChanged(global::INACALCPROLib._IInaCalcProEvents_AtomChangedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int helperIndex;
                    global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper;
                    helperCount = m_aEventSinkHelpers.Count;
                    helperIndex = 0;
                    for (
                    ; (helperIndex < helperCount); 
                    helperIndex = (helperIndex + 1)) {
                        sinkHelper = ((global::INACALCPROLib._IInaCalcProEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if (((sinkHelper.m_AtomChangedDelegate != null) 
                                    && sinkHelper.m_AtomChangedDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes the event source object; the cast requires it to support IConnectionPointContainer
        /// and throws InvalidCastException otherwise. No connection is made until the first add_.
        /// </summary>
        public _IInaCalcProEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Looks up an instance method named Finalize by reflection, invokes it, then suppresses
        /// finalization so the garbage collector will not run it again for this object.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
