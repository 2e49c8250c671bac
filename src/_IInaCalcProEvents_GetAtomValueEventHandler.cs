namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles GetAtomValue: sets the value of the named atom.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_GetAtomValueEventHandler(string atomName, out object value);
}
