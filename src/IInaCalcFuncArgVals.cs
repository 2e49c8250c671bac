/*
 * Declares a read-only COM collection of argument values, each returned as a VARIANT boxed into
 * object, with Count, an enumerator for foreach and an integer indexer at DispId 0.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcFuncArgVals Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA0C-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcFuncArgVals : System.Collections.IEnumerable {
        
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
        /// The marshaler turns the component's IEnumVARIANT into an IEnumerator; each element it
        /// yields is a VARIANT converted to a CLR object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Elements arrive as boxed objects converted from VARIANT, so callers must test the
        /// runtime type, for example double or string, before casting; an empty VARIANT comes back
        /// as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] int lIndex] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
}
