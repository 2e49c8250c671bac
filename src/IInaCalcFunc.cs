/*
 * Declares a COM dual interface describing one function entry through four read-write properties,
 * each marshaled as a BSTR except Category, which travels as an EInaFuncCategory integer. Name
 * holds DispId 0 and is the DefaultMember, so default-property access on the object, from
 * late-bound COM or from reflection, reads or writes Name. Each setter carries In, so data flows
 * only into the component.
 */
namespace INACALCPROLib {
    
    
    /// <summary>
    /// IInaCalcFunc Interface
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C548EA09-831C-11D4-B0D5-0080ADC8C04D")]
    [global::System.Reflection.DefaultMemberAttribute("Name")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IInaCalcFunc {
        
        /// <summary>
        /// As the default member, Name is what a late-bound caller gets when it uses the object
        /// itself as a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter is marked In, so the marshaler passes the string one way and nothing is
            // propagated back to the caller's string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Format uses DispId 2 for both accessors; dispatch ids must match the component's type
        /// library, so renumbering here would send late-bound calls to a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        string Format {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(2)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Descr is read-write like Format; a null .NET string marshals as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        string Descr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Category is passed as the enum's underlying int with no range check, so a value outside
        /// 1 to 8 still crosses in either direction.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        global::INACALCPROLib.EInaFuncCategory Category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            get;
            // No MarshalAs is needed on this setter because an enum marshals directly as its
            // 32-bit integer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
}
