/*
 * Declares a COM collection interface for function entries with Count, Add, Remove, Reset,
 * enumeration and a default indexer over IInaCalcFunc objects. Add takes a name and three optional
 * arguments whose defaults are written into the signature: the category falls back to
 * inaFuncCustom (8), and both format and description fall back to the literal string "0", so
 * callers that omit them send "0". Add returns an IInaCalcFunc wrapper. Remove and the indexer
 * take their key as a VARIANT, and GetEnumerator at DispId -4 is marshaled to an IEnumerator for
 * foreach.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcFuncs Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA0A-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcFuncs : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count is read-only and fetched through the component on every access; it is not cached
        /// on the .NET side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            get;
        }
        
        /// <summary>
        /// Add Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::INACALCPROLib.IInaCalcFunc Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::INACALCPROLib.EInaFuncCategory.inaFuncCustom)] global::INACALCPROLib.EInaFuncCategory funcCat, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("0")] string strFormat, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("0")] string strDescr);
        
        /// <summary>
        /// Remove Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntIndex);
        
        /// <summary>
        /// Reset Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void Reset();
        
        /// <summary>
        /// _NewEnum Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The key is marshaled as a VARIANT, the same way as the vntIndex argument of Remove, so a
        /// boxed int or a string both cross the boundary; how the key is matched is left to the
        /// component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        global::INACALCPROLib.IInaCalcFunc this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntFunc] {
            // Only a getter exists, so entries change through Add and Remove, not by assigning
            // through the indexer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
