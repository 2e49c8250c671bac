namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles CheckAtom: sets the value type of the named atom.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_CheckAtomEventHandler(string atomName, out global::INACALCPROLib.EInaValueType valueType);
}
