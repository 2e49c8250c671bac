/*
 * Implements the six events of _IInaCalcProEvents_Event explicitly, passing each add and remove to
 * the provider's add_ and remove_ method of the same event, and tears down its connection when
 * finalized. Each connected handler is represented by a sink helper in m_aEventSinkHelpers whose
 * cookie identifies it at m_ConnectionPoint.
 */
namespace INACALCPROLib {
    
    
    internal sealed partial class _IInaCalcProEvents_EventProvider {
        
        /// <summary>
        /// Explicit implementation: these events are reachable only through an
        /// _IInaCalcProEvents_Event reference, such as engine.Events.
        /// </summary>
        event global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.CheckAtom {
            add { add_CheckAtom(value); }
            remove { remove_CheckAtom(value); }
        }
        
        event global::INACALCPROLib._IInaCalcProEvents_GetAtomValueEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.GetAtomValue {
            add { add_GetAtomValue(value); }
            remove { remove_GetAtomValue(value); }
        }
        
        event global::INACALCPROLib._IInaCalcProEvents_ValueChangedEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.ValueChanged {
            add { add_ValueChanged(value); }
            remove { remove_ValueChanged(value); }
        }
        
        event global::INACALCPROLib._IInaCalcProEvents_CheckCustomFunctionEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.CheckCustomFunction {
            add { add_CheckCustomFunction(value); }
            remove { remove_CheckCustomFunction(value); }
        }
        
        event global::INACALCPROLib._IInaCalcProEvents_EvalCustomFunctionEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.EvalCustomFunction {
            add { add_EvalCustomFunction(value); }
            remove { remove_EvalCustomFunction(value); }
        }
        
        event global::INACALCPROLib._IInaCalcProEvents_AtomChangedEventHandler global::INACALCPROLib._IInaCalcProEvents_Event.AtomChanged {
            add { add_AtomChanged(value); }
            remove { remove_AtomChanged(value); }
        }
        
        /// <summary>
        /// Unadvises every helper still in the list and releases the connection point. Dispose
        /// runs it once; otherwise it runs on the finalizer thread, so no exception leaves it.
        /// </summary>
        ~_IInaCalcProEvents_EventProvider() {
            // Locks the provider itself while the helper list and connection point are torn down,
            // so the teardown does not interleave with other code that locks the same object.
            lock (this) {
                try {
                    // A null connection point means nothing is connected or the teardown already
                    // ran, so a second run does nothing.
                    if ((m_ConnectionPoint != null)) {
                        foreach (global::INACALCPROLib._IInaCalcProEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            // Each helper's cookie, returned by Advise, tells the connection point
                            // which sink to drop; after this loop the engine reaches none of them.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (global::System.Exception) {
                }
            }
        }
    }
}
