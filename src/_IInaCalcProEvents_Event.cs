/*
 * Exposes the six engine callbacks as .NET events; the ComEventInterface attribute names
 * _IInaCalcProEvents_EventProvider as the type that implements them, and the stub engine creates
 * that provider from this very attribute. Adding a handler advises a sink helper at the engine's
 * connection point, and the engine reaches only advised handlers.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// The engine's events as .NET events. The runtime finds the event provider for an engine
    /// object through the ComEventInterface attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::INACALCPROLib._IInaCalcProEvents), typeof(global::INACALCPROLib._IInaCalcProEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface _IInaCalcProEvents_Event {
        
        event global::INACALCPROLib._IInaCalcProEvents_CheckAtomEventHandler CheckAtom;
        
        event global::INACALCPROLib._IInaCalcProEvents_GetAtomValueEventHandler GetAtomValue;
        
        event global::INACALCPROLib._IInaCalcProEvents_ValueChangedEventHandler ValueChanged;
        
        event global::INACALCPROLib._IInaCalcProEvents_CheckCustomFunctionEventHandler CheckCustomFunction;
        
        event global::INACALCPROLib._IInaCalcProEvents_EvalCustomFunctionEventHandler EvalCustomFunction;
        
        event global::INACALCPROLib._IInaCalcProEvents_AtomChangedEventHandler AtomChanged;
    }
}
