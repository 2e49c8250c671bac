/*
 * Declares a COM dual interface for one calculation atom, which .NET reaches through a runtime
 * callable wrapper; each member's DispId fixes its dispatch number for late-bound callers. Value
 * carries DispId 0 and is also the DefaultMember, so both COM default-property access and
 * reflection-based default lookup resolve to it. Strings cross the boundary as BSTRs and Value as
 * a VARIANT, while the two reference properties hand back IInaCalcStringEnum objects.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcAtom Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA07-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Reflection.DefaultMemberAttribute("Value")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcAtom {
        
        /// <summary>
        /// On get, the marshaler converts whatever VARIANT the component returns into a boxed CLR
        /// object, so callers must check its runtime type, such as double or string, before
        /// casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        object Value {
            // InternalCall marks the accessors as implemented by the runtime rather than by IL, so
            // every call goes through the COM wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter turns any CLR object into a VARIANT on the way in; a value with no
            // VARIANT mapping fails during marshaling.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Name exposes only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Formula is read-write and marshaled as a BSTR in both directions; a null string passes
        /// as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        string Formula {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(2)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ReturnType arrives as the enum's raw integer with no range check, so a value outside the
        /// declared members is delivered as-is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        global::INACALCPROLib.EInaValueType ReturnType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            get;
        }
        
        /// <summary>
        /// Marshaled as an interface pointer, so the caller receives a wrapper typed as
        /// IInaCalcStringEnum; a null pointer arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        global::INACALCPROLib.IInaCalcStringEnum FormulaRefs {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Same marshaling as FormulaRefs but under DispId 5, which late-bound callers use to reach
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        global::INACALCPROLib.IInaCalcStringEnum FormulaDeps {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(5)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Clear Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void Clear();
    }
}
