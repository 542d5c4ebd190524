namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum APICMode {
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        APIC,
        
        /// <remarks/>
        X2APIC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AccessMode {
        
        /// <remarks/>
        ReadOnly,
        
        /// <remarks/>
        ReadWrite,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AdditionsFacilityClass {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Driver,
        
        /// <remarks/>
        Service,
        
        /// <remarks/>
        Program,
        
        /// <remarks/>
        Feature,
        
        /// <remarks/>
        ThirdParty,
        
        /// <remarks/>
        All,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AdditionsFacilityStatus {
        
        /// <remarks/>
        Inactive,
        
        /// <remarks/>
        Paused,
        
        /// <remarks/>
        PreInit,
        
        /// <remarks/>
        Init,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Terminating,
        
        /// <remarks/>
        Terminated,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AdditionsFacilityType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        VBoxGuestDriver,
        
        /// <remarks/>
        AutoLogon,
        
        /// <remarks/>
        VBoxService,
        
        /// <remarks/>
        VBoxTrayClient,
        
        /// <remarks/>
        Seamless,
        
        /// <remarks/>
        Graphics,
        
        /// <remarks/>
        MonitorAttach,
        
        /// <remarks/>
        All,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AdditionsRunLevelType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        System,
        
        /// <remarks/>
        Userland,
        
        /// <remarks/>
        Desktop,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AdditionsUpdateFlag {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        WaitForUpdateStartOnly,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AudioCodecType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        SB16,
        
        /// <remarks/>
        STAC9700,
        
        /// <remarks/>
        AD1980,
        
        /// <remarks/>
        STAC9221,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AudioControllerType {
        
        /// <remarks/>
        AC97,
        
        /// <remarks/>
        SB16,
        
        /// <remarks/>
        HDA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AudioDriverType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        WinMM,
        
        /// <remarks/>
        OSS,
        
        /// <remarks/>
        ALSA,
        
        /// <remarks/>
        DirectSound,
        
        /// <remarks/>
        CoreAudio,
        
        /// <remarks/>
        MMPM,
        
        /// <remarks/>
        Pulse,
        
        /// <remarks/>
        SolAudio,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AuthType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Guest,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum AutostopType {
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        SaveState,
        
        /// <remarks/>
        PowerOff,
        
        /// <remarks/>
        AcpiShutdown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum BIOSBootMenuMode {
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        MenuOnly,
        
        /// <remarks/>
        MessageAndMenu,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum BandwidthGroupType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        Disk,
        
        /// <remarks/>
        Network,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum BitmapFormat {
        
        /// <remarks/>
        Opaque,
        
        /// <remarks/>
        BGR,
        
        /// <remarks/>
        BGR0,
        
        /// <remarks/>
        BGRA,
        
        /// <remarks/>
        RGBA,
        
        /// <remarks/>
        PNG,
        
        /// <remarks/>
        JPEG,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum CPUPropertyType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        PAE,
        
        /// <remarks/>
        LongMode,
        
        /// <remarks/>
        TripleFaultReset,
        
        /// <remarks/>
        APIC,
        
        /// <remarks/>
        X2APIC,
        
        /// <remarks/>
        IBPBOnVMExit,
        
        /// <remarks/>
        IBPBOnVMEntry,
        
        /// <remarks/>
        HWVirt,
        
        /// <remarks/>
        SpecCtrl,
        
        /// <remarks/>
        SpecCtrlByHost,
        
        /// <remarks/>
        L1DFlushOnEMTScheduling,
        
        /// <remarks/>
        L1DFlushOnVMEntry,
        
        /// <remarks/>
        MDSClearOnEMTScheduling,
        
        /// <remarks/>
        MDSClearOnVMEntry,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum CertificateVersion {
        
        /// <remarks/>
        V1,
        
        /// <remarks/>
        V2,
        
        /// <remarks/>
        V3,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum ChipsetType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        PIIX3,
        
        /// <remarks/>
        ICH9,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum CleanupMode {
        
        /// <remarks/>
        UnregisterOnly,
        
        /// <remarks/>
        DetachAllReturnNone,
        
        /// <remarks/>
        DetachAllReturnHardDisksOnly,
        
        /// <remarks/>
        Full,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum ClipboardMode {
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        HostToGuest,
        
        /// <remarks/>
        GuestToHost,
        
        /// <remarks/>
        Bidirectional,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum CloneMode {
        
        /// <remarks/>
        MachineState,
        
        /// <remarks/>
        MachineAndChildStates,
        
        /// <remarks/>
        AllStates,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum CloneOptions {
        
        /// <remarks/>
        Link,
        
        /// <remarks/>
        KeepAllMACs,
        
        /// <remarks/>
        KeepNATMACs,
        
        /// <remarks/>
        KeepDiskNames,
        
        /// <remarks/>
        KeepHwUUIDs,
    }
}
