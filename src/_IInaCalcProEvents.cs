/*
 * Declares the six callbacks the engine makes into a sink, each marked with the dispatch id that
 * the engine invokes it by, so the ids and the interface GUID must stay as they are (the tests
 * check both). Four callbacks carry answers back: their last parameter is marked In and Out, so
 * whatever the sink leaves in it is marshalled back to the engine as the result, while
 * ValueChanged and AtomChanged only notify. Strings travel as BSTRs, the object parameters as
 * VARIANTs, and argument lists and atoms as COM interfaces.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// The engine's event interface. The engine calls it through IDispatch on every sink advised
    /// at its connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("54914BA1-E557-11D3-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IInaCalcProEvents {
        
        /// <summary>
        /// The engine passes a type in and reads the type back; a sink that leaves it alone hands
        /// back what came in, which for the stub engine is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void CheckAtom([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string atomName, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref global::INACALCPROLib.EInaValueType valueType);
        
        /// <summary>
        /// The value is marshalled as a VARIANT in both directions, which is why it is typed
        /// object: a handler may answer with a number or a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void GetAtomValue([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string atomName, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void ValueChanged([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string atomName);
        
        /// <summary>
        /// The argument types arrive as an interface rather than an array; a handler reads them by
        /// Count and index or by enumerating them, as the example and tests do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void CheckCustomFunction([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string functionName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::INACALCPROLib.IInaCalcFuncArgTypes argTypes, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref global::INACALCPROLib.EInaValueType returnType);
        
        /// <summary>
        /// The result also goes back as a VARIANT, so its runtime type is whatever the handler
        /// assigns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void EvalCustomFunction([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string functionName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::INACALCPROLib.IInaCalcFuncArgVals argVals, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object result);
        
        /// <summary>
        /// The changed atom arrives as an interface, and the handler reads what it needs from it
        /// during the call, such as Name and Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void AtomChanged([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::INACALCPROLib.IInaCalcAtom atom);
    }
}
