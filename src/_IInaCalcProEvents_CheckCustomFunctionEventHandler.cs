namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles CheckCustomFunction: sets the return type of a custom function for the given argument types.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_CheckCustomFunctionEventHandler(string functionName, global::INACALCPROLib.IInaCalcFuncArgTypes argTypes, out global::INACALCPROLib.EInaValueType returnType);
}
