namespace INACALCPROLib {
    /// <summary>
    /// Receives the engine's connection-point callbacks and forwards each one to the single
    /// delegate stored in it. One helper is created per subscribed handler, so in each instance
    /// only one of the delegate fields is set.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IInaCalcProEvents_SinkHelper : global::INACALCPROLib._IInaCalcProEvents {
        public _IInaCalcProEvents_CheckAtomEventHandler m_CheckAtomDelegate = null;
        
        public _IInaCalcProEvents_GetAtomValueEventHandler m_GetAtomValueDelegate = null;
        
        public _IInaCalcProEvents_ValueChangedEventHandler m_ValueChangedDelegate = null;
        
        public _IInaCalcProEvents_CheckCustomFunctionEventHandler m_CheckCustomFunctionDelegate = null;
        
        public _IInaCalcProEvents_EvalCustomFunctionEventHandler m_EvalCustomFunctionDelegate = null;
        
        public _IInaCalcProEvents_AtomChangedEventHandler m_AtomChangedDelegate = null;
        
        /// <summary>
        /// Cookie returned by Advise for this helper. It is passed back to Unadvise when the
        /// handler is removed.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// With no delegate set, valueType goes back to the engine unchanged. This happens on every
        /// helper that serves a different event.
        /// </summary>
        public void CheckAtom(string atomName, ref global::INACALCPROLib.EInaValueType valueType) {
            if ((m_CheckAtomDelegate != null)) {
                // The handler receives the value as out, so it must assign it before returning.
                // The result is written back through the ref to the engine.
                m_CheckAtomDelegate(atomName, out valueType);
            }
        }
        
        /// <summary>
        /// When no GetAtomValue handler is attached, value is left as the engine passed it in.
        /// </summary>
        public void GetAtomValue(string atomName, ref object value) {
            if ((m_GetAtomValueDelegate != null)) {
                m_GetAtomValueDelegate(atomName, out value);
            }
        }
        
        public void ValueChanged(string atomName) {
            if ((m_ValueChangedDelegate != null)) {
                m_ValueChangedDelegate(atomName);
            }
        }
        
        /// <summary>
        /// The handler must assign returnType. argTypes lists the argument types the engine is
        /// asking about.
        /// </summary>
        public void CheckCustomFunction(string functionName, global::INACALCPROLib.IInaCalcFuncArgTypes argTypes, ref global::INACALCPROLib.EInaValueType returnType) {
            if ((m_CheckCustomFunctionDelegate != null)) {
                m_CheckCustomFunctionDelegate(functionName, argTypes, out returnType);
            }
        }
        
        /// <summary>
        /// The handler assigns result, which the engine takes as the value of the custom function
        /// call.
        /// </summary>
        public void EvalCustomFunction(string functionName, global::INACALCPROLib.IInaCalcFuncArgVals argVals, ref object result) {
            if ((m_EvalCustomFunctionDelegate != null)) {
                m_EvalCustomFunctionDelegate(functionName, argVals, out result);
            }
        }
        
        public void AtomChanged(global::INACALCPROLib.IInaCalcAtom atom) {
            if ((m_AtomChangedDelegate != null)) {
                m_AtomChangedDelegate(atom);
            }
        }
        
        /// <summary>
        /// Starts with no cookie and no delegate. The owning event provider fills in both after
        /// Advise succeeds.
        /// </summary>
        internal _IInaCalcProEvents_SinkHelper() {
            m_dwCookie = 0;
            this.m_CheckAtomDelegate = null;
            this.m_GetAtomValueDelegate = null;
            this.m_ValueChangedDelegate = null;
            this.m_CheckCustomFunctionDelegate = null;
            this.m_EvalCustomFunctionDelegate = null;
            this.m_AtomChangedDelegate = null;
        }
    }
    
    internal sealed partial class _IInaCalcProEvents_EventProvider : global::INACALCPROLib._IInaCalcProEvents_Event, global::System.IDisposable {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It is called lazily on the first subscription, and called again after the last helper is
        /// removed.
        /// </summary>
        private void Init() {
            System.Guid eventsInterfaceId = typeof(global::INACALCPROLib._IInaCalcProEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The connection point is fetched only when first needed or after it was released, so an
        /// idle provider holds no connection.
        /// </summary>
        public void add_CheckAtom(global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper = new global::INACALCPROLib._IInaCalcProEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is recorded. If it throws, the list is left
                // unchanged and nothing is stored that would need Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CheckAtomDelegate = value;
                // Adding the same delegate twice creates two helpers and two connections, so it
                // takes two removes to detach it fully.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose delegate equals value. If value was never added, or
        /// the list is null, nothing happens.
        /// </summary>
        public void remove_CheckAtom(global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler value) {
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
                        if (((sinkHelper.m_CheckAtomDelegate != null) 
                                    && sinkHelper.m_CheckAtomDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // helperCount is the count before RemoveAt, so a value of 1 means the
                            // list is now empty. The connection point is then released, and the
                            // next add calls Init again.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releasing here and setting both fields to null puts the provider
                                // back in its initial state, with no connection and no list.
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
        /// Stores the container only. No connection point is requested until a handler is added.
        /// </summary>
        public _IInaCalcProEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer through reflection, then suppresses it, so the cleanup it does runs
        /// once rather than again on collection.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
