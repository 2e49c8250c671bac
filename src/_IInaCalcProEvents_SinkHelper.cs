/*
 * Serves as the COM sink object the engine calls: each helper carries one delegate field per event
 * plus m_dwCookie, and each interface method forwards to its delegate only when that field is set.
 * A helper whose delegate for an event is null ignores that call and leaves any in/out value as it
 * came, so an answer written by an earlier sink survives; when the delegate is set, passing the
 * ref argument as out makes the handler's assignment replace it.
 */
namespace INACALCPROLib {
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
        /// Stays 0 until set; the provider's finalizer passes it to Unadvise to disconnect this
        /// helper.
        /// </summary>
        public int m_dwCookie = 0;
        
        public void CheckAtom(string atomName, ref global::INACALCPROLib.EInaValueType valueType) {
            if ((m_CheckAtomDelegate != null)) {
                // With several sinks answering, the last one to run decides, since each handler
                // overwrites the value the sink before it left.
                m_CheckAtomDelegate(atomName, out valueType);
            }
        }
        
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
        
        public void CheckCustomFunction(string functionName, global::INACALCPROLib.IInaCalcFuncArgTypes argTypes, ref global::INACALCPROLib.EInaValueType returnType) {
            if ((m_CheckCustomFunctionDelegate != null)) {
                m_CheckCustomFunctionDelegate(functionName, argTypes, out returnType);
            }
        }
        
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
        /// Internal, so helpers are created only within this assembly; every helper starts with
        /// cookie 0 and no delegates.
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
}
