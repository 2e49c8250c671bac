/*
 * Value-type codes for COM; apart from inaValEmpty (0), each member is a distinct single bit: 1,
 * 2, 4, 8 and 16.
 */
namespace INACALCPROLib {
    
    
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA01-831C-11D4-B0D5-0080ADC8C04D")]
    public enum EInaValueType {
        
        inaValEmpty = 0,
        
        inaValText = 1,
        
        inaValNumber = 2,
        
        inaValDate = 4,
        
        inaValBool = 8,
        
        inaValError = 16,
    }
}
