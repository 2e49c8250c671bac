namespace INACALCPROLib {
    
    
    /// <summary>
    /// String enumeration produced by the engine, as returned by IInaCalcAtom.FormulaRefs and
    /// FormulaDeps.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA06-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcStringEnum : System.Collections.IEnumerable {
        
        /// <summary>
        /// _NewEnum Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }
}
