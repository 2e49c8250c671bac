/*
 * Lists the error codes as a COM-visible integer enumeration whose GUID ties it to the type
 * library; inaErrNone is 0 and the other members run consecutively from 1 to 12.
 */
namespace INACALCPROLib {
    
    
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA02-831C-11D4-B0D5-0080ADC8C04D")]
    public enum EInaErrorValue {
        
        inaErrNone = 0,
        
        inaErrSyntax = 1,
        
        inaErrCircRef = 2,
        
        inaErrTypeMismatch = 3,
        
        inaErrDiv0 = 4,
        
        inaErrIndefinite = 5,
        
        inaErrInfinite = 6,
        
        inaErrInvalidDate = 7,
        
        inaErrFunc = 8,
        
        inaErrValue = 9,
        
        inaErrCustFunc = 10,
        
        inaErrRef = 11,
        
        inaErrCount = 12,
    }
}
