#pragma warning disable 1591

namespace IXREVAN.VM.VirtualBox.Interop_7 {
    
    
    /// <summary>
    /// The GUID gives the enum the identity it has in the type library. The values are written out
    /// explicitly so an integer from COM maps straight onto a name; for example, a State read that
    /// returns 2 arrives as SessionState_Locked.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CF2700C0-EA4B-47AE-9725-7810114B94D8")]
    public enum SessionState {
        
        /// <summary>
        /// Null (0) is also the enum's default value. An integer outside 0 to 4 still casts into
        /// the enum without error, so a switch over State should keep a default branch.
        /// </summary>
        SessionState_Null = 0,
        
        SessionState_Unlocked = 1,
        
        SessionState_Locked = 2,
        
        SessionState_Spawning = 3,
        
        SessionState_Unlocking = 4,
    }
    
    /// <summary>
    /// These numbers must stay equal to the COM side's. Renumbering them would make Type report the
    /// wrong kind, and no error would be raised.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A13C02CB-0C2C-421E-8317-AC0E8AAA153A")]
    public enum SessionType {
        
        SessionType_Null = 0,
        
        SessionType_WriteLock = 1,
        
        SessionType_Remote = 2,
        
        SessionType_Shared = 3,
    }
    
    /// <summary>
    /// ComImport with this GUID makes `new SessionClass()` ask COM to create the object registered
    /// under that class ID, and the FCanCreate flag marks it as creatable. ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so the object is reached only through
    /// the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3C02F46D-C9D2-4F11-A384-53F0CF917214")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SessionClass : ISession, Session {
        
        /// <summary>
        /// The property is read-only. ComAliasName records the enum under its type-library alias,
        /// and the integer that COM returns is cast to SessionState with no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("IXREVAN.VM.VirtualBox.Interop_7_0.SessionState")]
        public virtual extern SessionState State {
            // InternalCall leaves the body to the runtime. The accessor repeats the property's
            // dispatch ID so that both resolve to the same COM member.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("IXREVAN.VM.VirtualBox.Interop_7_0.SessionState")]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("IXREVAN.VM.VirtualBox.Interop_7_0.SessionType")]
        public virtual extern SessionType Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("IXREVAN.VM.VirtualBox.Interop_7_0.SessionType")]
            get;
        }

        /// <summary>
        /// The value is converted between a COM BSTR and a managed string in each direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            get;
            // The [In] on the setter's value marks it as passed only into COM, so nothing is
            // marshaled back to the caller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Machine and Console come back from COM as interface pointers, which the runtime wraps in
        /// runtime callable wrappers typed as IMachine and IConsole.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern IMachine Machine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern IConsole Console {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            get;
        }

        /// <summary>
        /// These eight read-only uint properties occupy consecutive dispatch IDs, 1610743814
        /// through 1610743821. Each ID is written out explicitly, so removing one property would
        /// not renumber the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern uint InternalAndReservedAttribute1ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern uint InternalAndReservedAttribute2ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern uint InternalAndReservedAttribute3ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern uint InternalAndReservedAttribute4ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern uint InternalAndReservedAttribute5ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern uint InternalAndReservedAttribute6ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern uint InternalAndReservedAttribute7ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern uint InternalAndReservedAttribute8ISession {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            get;
        }

        /// <summary>
        /// UnlockMachine takes and returns nothing in managed code. Because no PreserveSig is set,
        /// a failing HRESULT from COM is raised as a managed exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void UnlockMachine();

        /// <summary>
        /// This and the next three methods are parameterless void calls with dispatch IDs
        /// 1610743823 through 1610743826, directly after UnlockMachine. Like it, they surface a COM
        /// failure as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void InternalAndReservedMethod1ISession();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern void InternalAndReservedMethod2ISession();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void InternalAndReservedMethod3ISession();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern void InternalAndReservedMethod4ISession();
    }
}
#pragma warning restore 1591
