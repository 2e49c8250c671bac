namespace INACALCPROLib {
    
    
    /// <summary>
    /// Handles EvalCustomFunction: sets the result of a custom function call for the given argument values.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInaCalcProEvents_EvalCustomFunctionEventHandler(string functionName, global::INACALCPROLib.IInaCalcFuncArgVals argVals, out object result);
}
