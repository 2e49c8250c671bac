/*
 * Declares a COM collection interface over IInaCalcAtom objects that .NET code can walk with
 * foreach. GetEnumerator sits at DispId -4, the standard new-enumerator number, and its custom
 * marshaler wraps the component's IEnumVARIANT as an IEnumerator; the new modifier hides the
 * inherited IEnumerable method so this one is bound. Count and the default indexer at DispId 0
 * give size and keyed access.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcAtoms Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA08-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcAtoms : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count is read-only and is fetched from the component on every access rather than cached
        /// on the .NET side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            get;
        }
        
        /// <summary>
        /// _NewEnum Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The key is an object marshaled as a VARIANT, so a boxed int or a string both cross the
        /// boundary; how the key is matched is left to the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        global::INACALCPROLib.IInaCalcAtom this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntAtom] {
            // Only a getter exists, and the item comes back as an interface wrapper typed as
            // IInaCalcAtom.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
