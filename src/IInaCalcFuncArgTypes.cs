/*
 * Declares a read-only COM collection of argument types, each reported as an EInaValueType, with
 * Count, a new-enumerator method for foreach and an integer indexer at DispId 0.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcFuncArgTypes Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA0B-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcFuncArgTypes : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count is read-only and fetched from the component on each access.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator, and new hides IEnumerable.GetEnumerator so foreach binds
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The indexer takes a 32-bit int and returns the enum's integer unchecked; the valid range
        /// of lIndex is set by the component, not by this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        global::INACALCPROLib.EInaValueType this[[global::System.Runtime.InteropServices.InAttribute()] int lIndex] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            get;
        }
    }
}
