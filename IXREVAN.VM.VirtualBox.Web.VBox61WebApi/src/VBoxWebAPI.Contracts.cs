#pragma warning disable 1591

namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum ScreenLayoutMode {
        Apply,
        Reset,
        Attach,
        Silent,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum SessionState {
        Null,
        Unlocked,
        Locked,
        Spawning,
        Unlocking,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum SessionType {
        Null,
        WriteLock,
        Remote,
        Shared,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum StorageBus {
        Null,
        IDE,
        SATA,
        SCSI,
        Floppy,
        SAS,
        USB,
        PCIe,
        VirtioSCSI,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum StorageControllerType {
        Null,
        LsiLogic,
        BusLogic,
        IntelAhci,
        PIIX3,
        PIIX4,
        ICH6,
        I82078,
        LsiLogicSas,
        USB,
        NVMe,
        VirtioSCSI,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum SymlinkReadFlag {
        None,
        NoSymlinks,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum SymlinkType {
        Unknown,
        Directory,
        File,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum USBConnectionSpeed {
        Null,
        Low,
        Full,
        High,
        Super,
        SuperPlus,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum USBControllerType {
        Null,
        OHCI,
        EHCI,
        XHCI,
        Last,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum USBDeviceFilterAction {
        Null,
        Ignore,
        Hold,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum USBDeviceState {
        NotSupported,
        Unavailable,
        Busy,
        Available,
        Held,
        Captured,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum UartType {
        U16450,
        U16550A,
        U16750,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VBoxEventType {
        Invalid,
        Any,
        Vetoable,
        MachineEvent,
        SnapshotEvent,
        InputEvent,
        LastWildcard,
        OnMachineStateChanged,
        OnMachineDataChanged,
        OnExtraDataChanged,
        OnExtraDataCanChange,
        OnMediumRegistered,
        OnMachineRegistered,
        OnSessionStateChanged,
        OnSnapshotTaken,
        OnSnapshotDeleted,
        OnSnapshotChanged,
        OnGuestPropertyChanged,
        OnMousePointerShapeChanged,
        OnMouseCapabilityChanged,
        OnKeyboardLedsChanged,
        OnStateChanged,
        OnAdditionsStateChanged,
        OnNetworkAdapterChanged,
        OnSerialPortChanged,
        OnParallelPortChanged,
        OnStorageControllerChanged,
        OnMediumChanged,
        OnVRDEServerChanged,
        OnUSBControllerChanged,
        OnUSBDeviceStateChanged,
        OnSharedFolderChanged,
        OnRuntimeError,
        OnCanShowWindow,
        OnShowWindow,
        OnCPUChanged,
        OnVRDEServerInfoChanged,
        OnEventSourceChanged,
        OnCPUExecutionCapChanged,
        OnGuestKeyboard,
        OnGuestMouse,
        OnNATRedirect,
        OnHostPCIDevicePlug,
        OnVBoxSVCAvailabilityChanged,
        OnBandwidthGroupChanged,
        OnGuestMonitorChanged,
        OnStorageDeviceChanged,
        OnClipboardModeChanged,
        OnDnDModeChanged,
        OnNATNetworkChanged,
        OnNATNetworkStartStop,
        OnNATNetworkAlter,
        OnNATNetworkCreationDeletion,
        OnNATNetworkSetting,
        OnNATNetworkPortForward,
        OnGuestSessionStateChanged,
        OnGuestSessionRegistered,
        OnGuestProcessRegistered,
        OnGuestProcessStateChanged,
        OnGuestProcessInputNotify,
        OnGuestProcessOutput,
        OnGuestFileRegistered,
        OnGuestFileStateChanged,
        OnGuestFileOffsetChanged,
        OnGuestFileRead,
        OnGuestFileWrite,
        OnRecordingChanged,
        OnGuestUserStateChanged,
        OnGuestMultiTouch,
        OnHostNameResolutionConfigurationChange,
        OnSnapshotRestored,
        OnMediumConfigChanged,
        OnAudioAdapterChanged,
        OnProgressPercentageChanged,
        OnProgressTaskCompleted,
        OnCursorPositionChanged,
        OnGuestAdditionsStatusChanged,
        OnGuestMonitorInfoChanged,
        OnGuestFileSizeChanged,
        OnClipboardFileTransferModeChanged,
        Last,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VFSType {
        File,
        Cloud,
        S3,
        WebDav,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VMExecutionEngine {
        NotSet,
        RawMode,
        HwVirt,
        NativeApi,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VMProcPriority {
        Invalid,
        Default,
        Flat,
        Low,
        Normal,
        High,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VirtualSystemDescriptionType {
        Ignore,
        OS,
        Name,
        Product,
        Vendor,
        Version,
        ProductUrl,
        VendorUrl,
        Description,
        License,
        Miscellaneous,
        CPU,
        Memory,
        HardDiskControllerIDE,
        HardDiskControllerSATA,
        HardDiskControllerSCSI,
        HardDiskControllerSAS,
        HardDiskImage,
        Floppy,
        CDROM,
        NetworkAdapter,
        USBController,
        SoundCard,
        SettingsFile,
        BaseFolder,
        PrimaryGroup,
        CloudInstanceShape,
        CloudDomain,
        CloudBootDiskSize,
        CloudBucket,
        CloudOCIVCN,
        CloudPublicIP,
        CloudProfileName,
        CloudOCISubnet,
        CloudKeepObject,
        CloudLaunchInstance,
        CloudInstanceId,
        CloudImageId,
        CloudInstanceState,
        CloudImageState,
        CloudInstanceDisplayName,
        CloudImageDisplayName,
        CloudOCILaunchMode,
        CloudPrivateIP,
        CloudBootVolumeId,
        CloudOCIVCNCompartment,
        CloudOCISubnetCompartment,
        CloudPublicSSHKey,
        BootingFirmware,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum VirtualSystemDescriptionValueType {
        Reference,
        Original,
        Auto,
        ExtraConfig,
    }
}

#pragma warning restore 1591
