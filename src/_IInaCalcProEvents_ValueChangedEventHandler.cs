namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles ValueChanged: receives the name of the atom whose value changed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_ValueChangedEventHandler(string atomName);
}
