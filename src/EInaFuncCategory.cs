/*
 * Enumerates function categories as COM-visible integers 1 through 8; no member is 0, so a
 * default-initialized value of this type matches none of them.
 */
namespace INACALCPROLib {
    
    
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA04-831C-11D4-B0D5-0080ADC8C04D")]
    public enum EInaFuncCategory {
        
        inaFuncArithmetical = 1,
        
        inaFuncMathematical = 2,
        
        inaFuncText = 3,
        
        inaFuncStatistical = 4,
        
        inaFuncFinancial = 5,
        
        inaFuncLogical = 6,
        
        inaFuncDateTime = 7,
        
        inaFuncCustom = 8,
    }
}
