namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles AtomChanged: receives the atom that changed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_AtomChangedEventHandler(global::INACALCPROLib.IInaCalcAtom atom);
}
