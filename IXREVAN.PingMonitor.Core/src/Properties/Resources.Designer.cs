namespace IXREVAN.PingMonitor.Core.Properties {

    /// <summary>
    /// Read-only typed access to the string resources embedded in this assembly. Every member is
    /// static, and each string property does one lookup by its own name through the shared
    /// ResourceManager, using the culture held in Culture. The attributes mark this as output of
    /// the strongly typed resource builder. The builder rewrites the whole file from the resource
    /// file, so a key added, renamed or removed there only shows up here after regeneration.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        /// <summary>
        /// Created on first use of ResourceManager and then shared by every property and every
        /// caller in the AppDomain. It is never reset, so a manager already in use keeps serving
        /// the same embedded resources for the life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// A null value, which is also the start value, makes each lookup use the calling thread's
        /// CurrentUICulture. A non-null value pins every lookup to that culture for all threads,
        /// whatever their own UI culture is.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal, so other assemblies cannot create an instance. An instance would carry nothing
        /// anyway, because all state and all accessors are static.
        /// </summary>
        internal Resources() {
        }
        
        /// <summary>
        /// Hidden from ordinary IntelliSense listings. It is still public, so other assemblies can
        /// use it to look up keys that have no typed property here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // This lazy creation takes no lock. Threads that arrive together on the first call
                // may each build a manager, and whichever assignment runs last is kept. Every
                // candidate is built from the same base name and assembly, so all of them return
                // the same strings; only the extra allocation is wasted.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded resources, which
                    // is the namespace plus "Resources". If the namespace or the resource file is
                    // renamed without regenerating, creation still succeeds. The first GetString
                    // then fails with MissingManifestResourceException, because no neutral
                    // resource set can be found under this name.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IXREVAN.PingMonitor.Core.Properties.Resources", typeof(Resources).Assembly);
                    // The manager is fully constructed in a local before being stored. A thread
                    // that sees the field as non-null therefore always gets a usable instance.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Also hidden from ordinary IntelliSense listings. The value is process-wide rather than
        /// per thread, so changing it affects lookups already running on other threads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The value is not checked. Setting null goes back to following each thread's
            // CurrentUICulture. A culture with no satellite assembly is not an error. Lookups fall
            // back through its parent cultures to the neutral resources built into this assembly.
            set {
                // This is an unsynchronized static write. A property read running on another
                // thread at the same moment may use either the old culture or the new one.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The pattern shown here applies to every string property below. The literal key must
        /// match the resource name exactly, including case, because the manager is not set to
        /// ignore case. If the key exists in no culture along the fallback chain, the property
        /// returns null rather than throwing. If the stored value is not a string, GetString throws
        /// InvalidOperationException. The result is not cached, so every read repeats the lookup
        /// with the current value of Culture.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are ordered by ordinal string comparison of their names, so String10 and
        /// String100 come before String2. A missing number in the sequence means only that this
        /// class has no property for it.
        /// </summary>
        public static string String10 {
            get {
                return ResourceManager.GetString("String10", resourceCulture);
            }
        }
        
        public static string String100 {
            get {
                return ResourceManager.GetString("String100", resourceCulture);
            }
        }
        
        public static string String101 {
            get {
                return ResourceManager.GetString("String101", resourceCulture);
            }
        }
        
        public static string String102 {
            get {
                return ResourceManager.GetString("String102", resourceCulture);
            }
        }
        
        /// <summary>
        /// A name with an underscore suffix is a separate resource key. Reading String102_1 never
        /// falls back to String102, and a missing String102_1 returns null even when String102
        /// exists.
        /// </summary>
        public static string String102_1 {
            get {
                return ResourceManager.GetString("String102_1", resourceCulture);
            }
        }
        
        public static string String103 {
            get {
                return ResourceManager.GetString("String103", resourceCulture);
            }
        }
        
        public static string String103_2 {
            get {
                return ResourceManager.GetString("String103_2", resourceCulture);
            }
        }
        
        public static string String104 {
            get {
                return ResourceManager.GetString("String104", resourceCulture);
            }
        }
        
        public static string String105 {
            get {
                return ResourceManager.GetString("String105", resourceCulture);
            }
        }
        
        public static string String105_1 {
            get {
                return ResourceManager.GetString("String105_1", resourceCulture);
            }
        }
        
        public static string String106 {
            get {
                return ResourceManager.GetString("String106", resourceCulture);
            }
        }
        
        public static string String107 {
            get {
                return ResourceManager.GetString("String107", resourceCulture);
            }
        }
        
        public static string String108 {
            get {
                return ResourceManager.GetString("String108", resourceCulture);
            }
        }
        
        public static string String109 {
            get {
                return ResourceManager.GetString("String109", resourceCulture);
            }
        }
        
        public static string String11 {
            get {
                return ResourceManager.GetString("String11", resourceCulture);
            }
        }
        
        public static string String110 {
            get {
                return ResourceManager.GetString("String110", resourceCulture);
            }
        }
        
        public static string String111 {
            get {
                return ResourceManager.GetString("String111", resourceCulture);
            }
        }
        
        public static string String112 {
            get {
                return ResourceManager.GetString("String112", resourceCulture);
            }
        }
        
        public static string String113 {
            get {
                return ResourceManager.GetString("String113", resourceCulture);
            }
        }
        
        public static string String113_1 {
            get {
                return ResourceManager.GetString("String113_1", resourceCulture);
            }
        }
        
        public static string String114 {
            get {
                return ResourceManager.GetString("String114", resourceCulture);
            }
        }
        
        public static string String115 {
            get {
                return ResourceManager.GetString("String115", resourceCulture);
            }
        }
        
        public static string String115_1 {
            get {
                return ResourceManager.GetString("String115_1", resourceCulture);
            }
        }
        
        public static string String116 {
            get {
                return ResourceManager.GetString("String116", resourceCulture);
            }
        }
        
        public static string String117 {
            get {
                return ResourceManager.GetString("String117", resourceCulture);
            }
        }
        
        public static string String118 {
            get {
                return ResourceManager.GetString("String118", resourceCulture);
            }
        }
        
        public static string String119 {
            get {
                return ResourceManager.GetString("String119", resourceCulture);
            }
        }
        
        public static string String12 {
            get {
                return ResourceManager.GetString("String12", resourceCulture);
            }
        }
        
        public static string String120 {
            get {
                return ResourceManager.GetString("String120", resourceCulture);
            }
        }
        
        public static string String121 {
            get {
                return ResourceManager.GetString("String121", resourceCulture);
            }
        }
        
        public static string String122 {
            get {
                return ResourceManager.GetString("String122", resourceCulture);
            }
        }
        
        public static string String123 {
            get {
                return ResourceManager.GetString("String123", resourceCulture);
            }
        }
        
        public static string String124 {
            get {
                return ResourceManager.GetString("String124", resourceCulture);
            }
        }
        
        public static string String125 {
            get {
                return ResourceManager.GetString("String125", resourceCulture);
            }
        }
        
        public static string String126 {
            get {
                return ResourceManager.GetString("String126", resourceCulture);
            }
        }
        
        public static string String127 {
            get {
                return ResourceManager.GetString("String127", resourceCulture);
            }
        }
        
        public static string String127_1 {
            get {
                return ResourceManager.GetString("String127_1", resourceCulture);
            }
        }
        
        public static string String127_2 {
            get {
                return ResourceManager.GetString("String127_2", resourceCulture);
            }
        }
        
        public static string String127_3 {
            get {
                return ResourceManager.GetString("String127_3", resourceCulture);
            }
        }
        
        public static string String128 {
            get {
                return ResourceManager.GetString("String128", resourceCulture);
            }
        }
        
        public static string String128_1 {
            get {
                return ResourceManager.GetString("String128_1", resourceCulture);
            }
        }
        
        public static string String128_2 {
            get {
                return ResourceManager.GetString("String128_2", resourceCulture);
            }
        }
        
        public static string String128_3 {
            get {
                return ResourceManager.GetString("String128_3", resourceCulture);
            }
        }
        
        public static string String129 {
            get {
                return ResourceManager.GetString("String129", resourceCulture);
            }
        }
        
        public static string String129_1 {
            get {
                return ResourceManager.GetString("String129_1", resourceCulture);
            }
        }
        
        public static string String129_2 {
            get {
                return ResourceManager.GetString("String129_2", resourceCulture);
            }
        }
        
        public static string String129_3 {
            get {
                return ResourceManager.GetString("String129_3", resourceCulture);
            }
        }
        
        public static string String13 {
            get {
                return ResourceManager.GetString("String13", resourceCulture);
            }
        }
        
        public static string String130 {
            get {
                return ResourceManager.GetString("String130", resourceCulture);
            }
        }
        
        public static string String130_1 {
            get {
                return ResourceManager.GetString("String130_1", resourceCulture);
            }
        }
        
        public static string String130_2 {
            get {
                return ResourceManager.GetString("String130_2", resourceCulture);
            }
        }
        
        public static string String130_3 {
            get {
                return ResourceManager.GetString("String130_3", resourceCulture);
            }
        }
        
        public static string String131 {
            get {
                return ResourceManager.GetString("String131", resourceCulture);
            }
        }
        
        public static string String131_1 {
            get {
                return ResourceManager.GetString("String131_1", resourceCulture);
            }
        }
        
        public static string String131_2 {
            get {
                return ResourceManager.GetString("String131_2", resourceCulture);
            }
        }
        
        public static string String131_3 {
            get {
                return ResourceManager.GetString("String131_3", resourceCulture);
            }
        }
        
        public static string String132 {
            get {
                return ResourceManager.GetString("String132", resourceCulture);
            }
        }
        
        public static string String132_1 {
            get {
                return ResourceManager.GetString("String132_1", resourceCulture);
            }
        }
        
        public static string String132_2 {
            get {
                return ResourceManager.GetString("String132_2", resourceCulture);
            }
        }
        
        public static string String132_3 {
            get {
                return ResourceManager.GetString("String132_3", resourceCulture);
            }
        }
        
        public static string String133 {
            get {
                return ResourceManager.GetString("String133", resourceCulture);
            }
        }
        
        public static string String133_1 {
            get {
                return ResourceManager.GetString("String133_1", resourceCulture);
            }
        }
        
        public static string String133_2 {
            get {
                return ResourceManager.GetString("String133_2", resourceCulture);
            }
        }
        
        public static string String133_3 {
            get {
                return ResourceManager.GetString("String133_3", resourceCulture);
            }
        }
        
        public static string String134 {
            get {
                return ResourceManager.GetString("String134", resourceCulture);
            }
        }
        
        public static string String135 {
            get {
                return ResourceManager.GetString("String135", resourceCulture);
            }
        }
        
        public static string String136 {
            get {
                return ResourceManager.GetString("String136", resourceCulture);
            }
        }
        
        public static string String137 {
            get {
                return ResourceManager.GetString("String137", resourceCulture);
            }
        }
        
        public static string String138 {
            get {
                return ResourceManager.GetString("String138", resourceCulture);
            }
        }
        
        public static string String139 {
            get {
                return ResourceManager.GetString("String139", resourceCulture);
            }
        }
        
        public static string String14 {
            get {
                return ResourceManager.GetString("String14", resourceCulture);
            }
        }
        
        public static string String140 {
            get {
                return ResourceManager.GetString("String140", resourceCulture);
            }
        }
        
        public static string String141 {
            get {
                return ResourceManager.GetString("String141", resourceCulture);
            }
        }
        
        public static string String142 {
            get {
                return ResourceManager.GetString("String142", resourceCulture);
            }
        }
        
        /// <summary>
        /// String1421 is its own key, distinct from String142 and from any name with an underscore
        /// suffix. The lookup uses these exact characters.
        /// </summary>
        public static string String1421 {
            get {
                return ResourceManager.GetString("String1421", resourceCulture);
            }
        }
        
        public static string String143 {
            get {
                return ResourceManager.GetString("String143", resourceCulture);
            }
        }
        
        /// <summary>
        /// String1431 is likewise its own key, unrelated to String143 as far as the lookup is
        /// concerned.
        /// </summary>
        public static string String1431 {
            get {
                return ResourceManager.GetString("String1431", resourceCulture);
            }
        }
        
        public static string String144 {
            get {
                return ResourceManager.GetString("String144", resourceCulture);
            }
        }
        
        public static string String145 {
            get {
                return ResourceManager.GetString("String145", resourceCulture);
            }
        }
        
        public static string String146 {
            get {
                return ResourceManager.GetString("String146", resourceCulture);
            }
        }
        
        public static string String147 {
            get {
                return ResourceManager.GetString("String147", resourceCulture);
            }
        }
        
        public static string String148 {
            get {
                return ResourceManager.GetString("String148", resourceCulture);
            }
        }
        
        public static string String149 {
            get {
                return ResourceManager.GetString("String149", resourceCulture);
            }
        }
        
        public static string String15 {
            get {
                return ResourceManager.GetString("String15", resourceCulture);
            }
        }
        
        public static string String150 {
            get {
                return ResourceManager.GetString("String150", resourceCulture);
            }
        }
        
        public static string String151 {
            get {
                return ResourceManager.GetString("String151", resourceCulture);
            }
        }
        
        public static string String152 {
            get {
                return ResourceManager.GetString("String152", resourceCulture);
            }
        }
        
        public static string String153 {
            get {
                return ResourceManager.GetString("String153", resourceCulture);
            }
        }
        
        public static string String154 {
            get {
                return ResourceManager.GetString("String154", resourceCulture);
            }
        }
        
        public static string String155 {
            get {
                return ResourceManager.GetString("String155", resourceCulture);
            }
        }
        
        public static string String156 {
            get {
                return ResourceManager.GetString("String156", resourceCulture);
            }
        }
        
        public static string String157 {
            get {
                return ResourceManager.GetString("String157", resourceCulture);
            }
        }
        
        public static string String158 {
            get {
                return ResourceManager.GetString("String158", resourceCulture);
            }
        }
        
        public static string String159 {
            get {
                return ResourceManager.GetString("String159", resourceCulture);
            }
        }
        
        public static string String16 {
            get {
                return ResourceManager.GetString("String16", resourceCulture);
            }
        }
        
        public static string String160 {
            get {
                return ResourceManager.GetString("String160", resourceCulture);
            }
        }
        
        public static string String161 {
            get {
                return ResourceManager.GetString("String161", resourceCulture);
            }
        }
        
        public static string String162 {
            get {
                return ResourceManager.GetString("String162", resourceCulture);
            }
        }
        
        public static string String163 {
            get {
                return ResourceManager.GetString("String163", resourceCulture);
            }
        }
        
        public static string String164 {
            get {
                return ResourceManager.GetString("String164", resourceCulture);
            }
        }
        
        public static string String165 {
            get {
                return ResourceManager.GetString("String165", resourceCulture);
            }
        }
        
        public static string String166 {
            get {
                return ResourceManager.GetString("String166", resourceCulture);
            }
        }
        
        public static string String167 {
            get {
                return ResourceManager.GetString("String167", resourceCulture);
            }
        }
        
        public static string String168 {
            get {
                return ResourceManager.GetString("String168", resourceCulture);
            }
        }
        
        public static string String169 {
            get {
                return ResourceManager.GetString("String169", resourceCulture);
            }
        }
        
        public static string String17 {
            get {
                return ResourceManager.GetString("String17", resourceCulture);
            }
        }
        
        public static string String170 {
            get {
                return ResourceManager.GetString("String170", resourceCulture);
            }
        }
        
        public static string String171 {
            get {
                return ResourceManager.GetString("String171", resourceCulture);
            }
        }
        
        public static string String172 {
            get {
                return ResourceManager.GetString("String172", resourceCulture);
            }
        }
        
        public static string String173 {
            get {
                return ResourceManager.GetString("String173", resourceCulture);
            }
        }
        
        public static string String174 {
            get {
                return ResourceManager.GetString("String174", resourceCulture);
            }
        }
        
        public static string String175 {
            get {
                return ResourceManager.GetString("String175", resourceCulture);
            }
        }
        
        public static string String176 {
            get {
                return ResourceManager.GetString("String176", resourceCulture);
            }
        }
        
        public static string String177 {
            get {
                return ResourceManager.GetString("String177", resourceCulture);
            }
        }
        
        public static string String178 {
            get {
                return ResourceManager.GetString("String178", resourceCulture);
            }
        }
        
        public static string String179 {
            get {
                return ResourceManager.GetString("String179", resourceCulture);
            }
        }
        
        public static string String18 {
            get {
                return ResourceManager.GetString("String18", resourceCulture);
            }
        }
        
        public static string String180 {
            get {
                return ResourceManager.GetString("String180", resourceCulture);
            }
        }
        
        public static string String181 {
            get {
                return ResourceManager.GetString("String181", resourceCulture);
            }
        }
        
        public static string String182 {
            get {
                return ResourceManager.GetString("String182", resourceCulture);
            }
        }
        
        public static string String183 {
            get {
                return ResourceManager.GetString("String183", resourceCulture);
            }
        }
        
        public static string String184 {
            get {
                return ResourceManager.GetString("String184", resourceCulture);
            }
        }
        
        public static string String184_1 {
            get {
                return ResourceManager.GetString("String184_1", resourceCulture);
            }
        }
        
        public static string String185 {
            get {
                return ResourceManager.GetString("String185", resourceCulture);
            }
        }
        
        public static string String186 {
            get {
                return ResourceManager.GetString("String186", resourceCulture);
            }
        }
        
        public static string String186_1 {
            get {
                return ResourceManager.GetString("String186_1", resourceCulture);
            }
        }
        
        public static string String187 {
            get {
                return ResourceManager.GetString("String187", resourceCulture);
            }
        }
        
        public static string String188 {
            get {
                return ResourceManager.GetString("String188", resourceCulture);
            }
        }
        
        public static string String189 {
            get {
                return ResourceManager.GetString("String189", resourceCulture);
            }
        }
        
        public static string String189_1 {
            get {
                return ResourceManager.GetString("String189_1", resourceCulture);
            }
        }
        
        public static string String19 {
            get {
                return ResourceManager.GetString("String19", resourceCulture);
            }
        }
        
        public static string String190 {
            get {
                return ResourceManager.GetString("String190", resourceCulture);
            }
        }
        
        public static string String191 {
            get {
                return ResourceManager.GetString("String191", resourceCulture);
            }
        }
        
        public static string String192 {
            get {
                return ResourceManager.GetString("String192", resourceCulture);
            }
        }
        
        public static string String193 {
            get {
                return ResourceManager.GetString("String193", resourceCulture);
            }
        }
        
        public static string String194 {
            get {
                return ResourceManager.GetString("String194", resourceCulture);
            }
        }
        
        public static string String195 {
            get {
                return ResourceManager.GetString("String195", resourceCulture);
            }
        }
        
        public static string String196 {
            get {
                return ResourceManager.GetString("String196", resourceCulture);
            }
        }
        
        public static string String197 {
            get {
                return ResourceManager.GetString("String197", resourceCulture);
            }
        }
        
        public static string String198 {
            get {
                return ResourceManager.GetString("String198", resourceCulture);
            }
        }
        
        public static string String199 {
            get {
                return ResourceManager.GetString("String199", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string String20 {
            get {
                return ResourceManager.GetString("String20", resourceCulture);
            }
        }
        
        public static string String200 {
            get {
                return ResourceManager.GetString("String200", resourceCulture);
            }
        }
        
        public static string String201 {
            get {
                return ResourceManager.GetString("String201", resourceCulture);
            }
        }
        
        public static string String202 {
            get {
                return ResourceManager.GetString("String202", resourceCulture);
            }
        }
        
        public static string String203 {
            get {
                return ResourceManager.GetString("String203", resourceCulture);
            }
        }
        
        public static string String204 {
            get {
                return ResourceManager.GetString("String204", resourceCulture);
            }
        }
        
        public static string String205 {
            get {
                return ResourceManager.GetString("String205", resourceCulture);
            }
        }
        
        public static string String206 {
            get {
                return ResourceManager.GetString("String206", resourceCulture);
            }
        }
        
        public static string String207 {
            get {
                return ResourceManager.GetString("String207", resourceCulture);
            }
        }
        
        public static string String208 {
            get {
                return ResourceManager.GetString("String208", resourceCulture);
            }
        }
        
        public static string String209 {
            get {
                return ResourceManager.GetString("String209", resourceCulture);
            }
        }
        
        public static string String21 {
            get {
                return ResourceManager.GetString("String21", resourceCulture);
            }
        }
        
        public static string String210 {
            get {
                return ResourceManager.GetString("String210", resourceCulture);
            }
        }
        
        public static string String211 {
            get {
                return ResourceManager.GetString("String211", resourceCulture);
            }
        }
        
        public static string String212 {
            get {
                return ResourceManager.GetString("String212", resourceCulture);
            }
        }
        
        public static string String213 {
            get {
                return ResourceManager.GetString("String213", resourceCulture);
            }
        }
        
        public static string String214 {
            get {
                return ResourceManager.GetString("String214", resourceCulture);
            }
        }
        
        public static string String215 {
            get {
                return ResourceManager.GetString("String215", resourceCulture);
            }
        }
        
        public static string String216 {
            get {
                return ResourceManager.GetString("String216", resourceCulture);
            }
        }
        
        public static string String217 {
            get {
                return ResourceManager.GetString("String217", resourceCulture);
            }
        }
        
        public static string String218 {
            get {
                return ResourceManager.GetString("String218", resourceCulture);
            }
        }
        
        public static string String219 {
            get {
                return ResourceManager.GetString("String219", resourceCulture);
            }
        }
        
        public static string String22 {
            get {
                return ResourceManager.GetString("String22", resourceCulture);
            }
        }
        
        public static string String220 {
            get {
                return ResourceManager.GetString("String220", resourceCulture);
            }
        }
        
        public static string String221 {
            get {
                return ResourceManager.GetString("String221", resourceCulture);
            }
        }
        
        public static string String222 {
            get {
                return ResourceManager.GetString("String222", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no String223 between this property and String222. Code that builds key names
        /// from numbers and passes them to ResourceManager directly gets null for a number with no
        /// resource behind it.
        /// </summary>
        public static string String224 {
            get {
                return ResourceManager.GetString("String224", resourceCulture);
            }
        }
        
        public static string String23 {
            get {
                return ResourceManager.GetString("String23", resourceCulture);
            }
        }
        
        public static string String236 {
            get {
                return ResourceManager.GetString("String236", resourceCulture);
            }
        }
        
        public static string String24 {
            get {
                return ResourceManager.GetString("String24", resourceCulture);
            }
        }
        
        public static string String25 {
            get {
                return ResourceManager.GetString("String25", resourceCulture);
            }
        }
        
        public static string String250 {
            get {
                return ResourceManager.GetString("String250", resourceCulture);
            }
        }
        
        public static string String252 {
            get {
                return ResourceManager.GetString("String252", resourceCulture);
            }
        }
        
        public static string String253 {
            get {
                return ResourceManager.GetString("String253", resourceCulture);
            }
        }
        
        public static string String254 {
            get {
                return ResourceManager.GetString("String254", resourceCulture);
            }
        }
        
        public static string String255 {
            get {
                return ResourceManager.GetString("String255", resourceCulture);
            }
        }
        
        public static string String26 {
            get {
                return ResourceManager.GetString("String26", resourceCulture);
            }
        }
        
        /// <summary>
        /// String2661 and String2671 below are separate four-digit keys. They are not variants of
        /// String266 or String267.
        /// </summary>
        public static string String2661 {
            get {
                return ResourceManager.GetString("String2661", resourceCulture);
            }
        }
        
        public static string String2671 {
            get {
                return ResourceManager.GetString("String2671", resourceCulture);
            }
        }
        
        public static string String268 {
            get {
                return ResourceManager.GetString("String268", resourceCulture);
            }
        }
        
        public static string String269 {
            get {
                return ResourceManager.GetString("String269", resourceCulture);
            }
        }
        
        public static string String27 {
            get {
                return ResourceManager.GetString("String27", resourceCulture);
            }
        }
        
        public static string String273 {
            get {
                return ResourceManager.GetString("String273", resourceCulture);
            }
        }
        
        public static string String276 {
            get {
                return ResourceManager.GetString("String276", resourceCulture);
            }
        }
        
        public static string String277 {
            get {
                return ResourceManager.GetString("String277", resourceCulture);
            }
        }
        
        public static string String278 {
            get {
                return ResourceManager.GetString("String278", resourceCulture);
            }
        }
        
        public static string String279 {
            get {
                return ResourceManager.GetString("String279", resourceCulture);
            }
        }
        
        public static string String28 {
            get {
                return ResourceManager.GetString("String28", resourceCulture);
            }
        }
        
        public static string String286 {
            get {
                return ResourceManager.GetString("String286", resourceCulture);
            }
        }
        
        public static string String29 {
            get {
                return ResourceManager.GetString("String29", resourceCulture);
            }
        }
        
        public static string String295 {
            get {
                return ResourceManager.GetString("String295", resourceCulture);
            }
        }
        
        public static string String3 {
            get {
                return ResourceManager.GetString("String3", resourceCulture);
            }
        }
        
        public static string String30 {
            get {
                return ResourceManager.GetString("String30", resourceCulture);
            }
        }
        
        public static string String31 {
            get {
                return ResourceManager.GetString("String31", resourceCulture);
            }
        }
        
        public static string String312 {
            get {
                return ResourceManager.GetString("String312", resourceCulture);
            }
        }
        
        public static string String313 {
            get {
                return ResourceManager.GetString("String313", resourceCulture);
            }
        }
        
        public static string String32 {
            get {
                return ResourceManager.GetString("String32", resourceCulture);
            }
        }
        
        public static string String323 {
            get {
                return ResourceManager.GetString("String323", resourceCulture);
            }
        }
        
        public static string String33 {
            get {
                return ResourceManager.GetString("String33", resourceCulture);
            }
        }
        
        public static string String33_1 {
            get {
                return ResourceManager.GetString("String33_1", resourceCulture);
            }
        }
        
        public static string String332 {
            get {
                return ResourceManager.GetString("String332", resourceCulture);
            }
        }
        
        public static string String34 {
            get {
                return ResourceManager.GetString("String34", resourceCulture);
            }
        }
        
        public static string String34_1 {
            get {
                return ResourceManager.GetString("String34_1", resourceCulture);
            }
        }
        
        public static string String347 {
            get {
                return ResourceManager.GetString("String347", resourceCulture);
            }
        }
        
        public static string String348 {
            get {
                return ResourceManager.GetString("String348", resourceCulture);
            }
        }
        
        public static string String349 {
            get {
                return ResourceManager.GetString("String349", resourceCulture);
            }
        }
        
        public static string String35 {
            get {
                return ResourceManager.GetString("String35", resourceCulture);
            }
        }
        
        public static string String350 {
            get {
                return ResourceManager.GetString("String350", resourceCulture);
            }
        }
        
        public static string String36 {
            get {
                return ResourceManager.GetString("String36", resourceCulture);
            }
        }
        
        public static string String36_1 {
            get {
                return ResourceManager.GetString("String36_1", resourceCulture);
            }
        }
        
        public static string String37 {
            get {
                return ResourceManager.GetString("String37", resourceCulture);
            }
        }
        
        public static string String375 {
            get {
                return ResourceManager.GetString("String375", resourceCulture);
            }
        }
        
        public static string String377 {
            get {
                return ResourceManager.GetString("String377", resourceCulture);
            }
        }
        
        public static string String38 {
            get {
                return ResourceManager.GetString("String38", resourceCulture);
            }
        }
        
        public static string String382 {
            get {
                return ResourceManager.GetString("String382", resourceCulture);
            }
        }
        
        public static string String384 {
            get {
                return ResourceManager.GetString("String384", resourceCulture);
            }
        }
        
        public static string String385 {
            get {
                return ResourceManager.GetString("String385", resourceCulture);
            }
        }
        
        public static string String39 {
            get {
                return ResourceManager.GetString("String39", resourceCulture);
            }
        }
        
        public static string String390 {
            get {
                return ResourceManager.GetString("String390", resourceCulture);
            }
        }
        
        public static string String4 {
            get {
                return ResourceManager.GetString("String4", resourceCulture);
            }
        }
        
        public static string String40 {
            get {
                return ResourceManager.GetString("String40", resourceCulture);
            }
        }
        
        public static string String41 {
            get {
                return ResourceManager.GetString("String41", resourceCulture);
            }
        }
        
        public static string String42 {
            get {
                return ResourceManager.GetString("String42", resourceCulture);
            }
        }
        
        public static string String43 {
            get {
                return ResourceManager.GetString("String43", resourceCulture);
            }
        }
        
        public static string String431 {
            get {
                return ResourceManager.GetString("String431", resourceCulture);
            }
        }
        
        public static string String44 {
            get {
                return ResourceManager.GetString("String44", resourceCulture);
            }
        }
        
        public static string String446 {
            get {
                return ResourceManager.GetString("String446", resourceCulture);
            }
        }
        
        public static string String45 {
            get {
                return ResourceManager.GetString("String45", resourceCulture);
            }
        }
        
        public static string String46 {
            get {
                return ResourceManager.GetString("String46", resourceCulture);
            }
        }
        
        public static string String47 {
            get {
                return ResourceManager.GetString("String47", resourceCulture);
            }
        }
        
        public static string String48 {
            get {
                return ResourceManager.GetString("String48", resourceCulture);
            }
        }
        
        public static string String49 {
            get {
                return ResourceManager.GetString("String49", resourceCulture);
            }
        }
        
        public static string String5 {
            get {
                return ResourceManager.GetString("String5", resourceCulture);
            }
        }
        
        public static string String50 {
            get {
                return ResourceManager.GetString("String50", resourceCulture);
            }
        }
        
        public static string String51 {
            get {
                return ResourceManager.GetString("String51", resourceCulture);
            }
        }
        
        public static string String52 {
            get {
                return ResourceManager.GetString("String52", resourceCulture);
            }
        }
        
        public static string String53 {
            get {
                return ResourceManager.GetString("String53", resourceCulture);
            }
        }
        
        public static string String54 {
            get {
                return ResourceManager.GetString("String54", resourceCulture);
            }
        }
        
        public static string String546 {
            get {
                return ResourceManager.GetString("String546", resourceCulture);
            }
        }
        
        public static string String55 {
            get {
                return ResourceManager.GetString("String55", resourceCulture);
            }
        }
        
        public static string String56 {
            get {
                return ResourceManager.GetString("String56", resourceCulture);
            }
        }
        
        public static string String561 {
            get {
                return ResourceManager.GetString("String561", resourceCulture);
            }
        }
        
        public static string String567 {
            get {
                return ResourceManager.GetString("String567", resourceCulture);
            }
        }
        
        public static string String568 {
            get {
                return ResourceManager.GetString("String568", resourceCulture);
            }
        }
        
        public static string String57 {
            get {
                return ResourceManager.GetString("String57", resourceCulture);
            }
        }
        
        public static string String58 {
            get {
                return ResourceManager.GetString("String58", resourceCulture);
            }
        }
        
        public static string String583 {
            get {
                return ResourceManager.GetString("String583", resourceCulture);
            }
        }
        
        public static string String59 {
            get {
                return ResourceManager.GetString("String59", resourceCulture);
            }
        }
        
        public static string String6 {
            get {
                return ResourceManager.GetString("String6", resourceCulture);
            }
        }
        
        public static string String60 {
            get {
                return ResourceManager.GetString("String60", resourceCulture);
            }
        }
        
        public static string String61 {
            get {
                return ResourceManager.GetString("String61", resourceCulture);
            }
        }
        
        public static string String62 {
            get {
                return ResourceManager.GetString("String62", resourceCulture);
            }
        }
        
        public static string String63 {
            get {
                return ResourceManager.GetString("String63", resourceCulture);
            }
        }
        
        public static string String64 {
            get {
                return ResourceManager.GetString("String64", resourceCulture);
            }
        }
        
        public static string String65 {
            get {
                return ResourceManager.GetString("String65", resourceCulture);
            }
        }
        
        public static string String66 {
            get {
                return ResourceManager.GetString("String66", resourceCulture);
            }
        }
        
        public static string String67 {
            get {
                return ResourceManager.GetString("String67", resourceCulture);
            }
        }
        
        public static string String68 {
            get {
                return ResourceManager.GetString("String68", resourceCulture);
            }
        }
        
        public static string String69 {
            get {
                return ResourceManager.GetString("String69", resourceCulture);
            }
        }
        
        public static string String7 {
            get {
                return ResourceManager.GetString("String7", resourceCulture);
            }
        }
        
        public static string String70 {
            get {
                return ResourceManager.GetString("String70", resourceCulture);
            }
        }
        
        public static string String71 {
            get {
                return ResourceManager.GetString("String71", resourceCulture);
            }
        }
        
        public static string String72 {
            get {
                return ResourceManager.GetString("String72", resourceCulture);
            }
        }
        
        public static string String73 {
            get {
                return ResourceManager.GetString("String73", resourceCulture);
            }
        }
        
        public static string String74 {
            get {
                return ResourceManager.GetString("String74", resourceCulture);
            }
        }
        
        public static string String75 {
            get {
                return ResourceManager.GetString("String75", resourceCulture);
            }
        }
        
        public static string String76 {
            get {
                return ResourceManager.GetString("String76", resourceCulture);
            }
        }
        
        public static string String77 {
            get {
                return ResourceManager.GetString("String77", resourceCulture);
            }
        }
        
        public static string String78 {
            get {
                return ResourceManager.GetString("String78", resourceCulture);
            }
        }
        
        public static string String79 {
            get {
                return ResourceManager.GetString("String79", resourceCulture);
            }
        }
        
        public static string String8 {
            get {
                return ResourceManager.GetString("String8", resourceCulture);
            }
        }
        
        public static string String80 {
            get {
                return ResourceManager.GetString("String80", resourceCulture);
            }
        }
        
        public static string String81 {
            get {
                return ResourceManager.GetString("String81", resourceCulture);
            }
        }
        
        public static string String82 {
            get {
                return ResourceManager.GetString("String82", resourceCulture);
            }
        }
        
        public static string String83 {
            get {
                return ResourceManager.GetString("String83", resourceCulture);
            }
        }
        
        public static string String84 {
            get {
                return ResourceManager.GetString("String84", resourceCulture);
            }
        }
        
        public static string String85 {
            get {
                return ResourceManager.GetString("String85", resourceCulture);
            }
        }
        
        /// <summary>
        /// String85_1 and String85_2 are read independently of String85. Each one can be present or
        /// absent for a given culture on its own, so one can resolve from a satellite while another
        /// falls back to the neutral resources.
        /// </summary>
        public static string String85_1 {
            get {
                return ResourceManager.GetString("String85_1", resourceCulture);
            }
        }
        
        public static string String85_2 {
            get {
                return ResourceManager.GetString("String85_2", resourceCulture);
            }
        }
        
        public static string String86 {
            get {
                return ResourceManager.GetString("String86", resourceCulture);
            }
        }
        
        public static string String87 {
            get {
                return ResourceManager.GetString("String87", resourceCulture);
            }
        }
        
        public static string String87_1 {
            get {
                return ResourceManager.GetString("String87_1", resourceCulture);
            }
        }
        
        public static string String88 {
            get {
                return ResourceManager.GetString("String88", resourceCulture);
            }
        }
        
        public static string String89 {
            get {
                return ResourceManager.GetString("String89", resourceCulture);
            }
        }
        
        public static string String9 {
            get {
                return ResourceManager.GetString("String9", resourceCulture);
            }
        }
        
        public static string String90 {
            get {
                return ResourceManager.GetString("String90", resourceCulture);
            }
        }
        
        public static string String91 {
            get {
                return ResourceManager.GetString("String91", resourceCulture);
            }
        }
        
        public static string String92 {
            get {
                return ResourceManager.GetString("String92", resourceCulture);
            }
        }
        
        public static string String93 {
            get {
                return ResourceManager.GetString("String93", resourceCulture);
            }
        }
        
        public static string String94 {
            get {
                return ResourceManager.GetString("String94", resourceCulture);
            }
        }
        
        public static string String95 {
            get {
                return ResourceManager.GetString("String95", resourceCulture);
            }
        }
        
        public static string String96 {
            get {
                return ResourceManager.GetString("String96", resourceCulture);
            }
        }
        
        public static string String97 {
            get {
                return ResourceManager.GetString("String97", resourceCulture);
            }
        }
        
        public static string String98 {
            get {
                return ResourceManager.GetString("String98", resourceCulture);
            }
        }
        
        public static string String99 {
            get {
                return ResourceManager.GetString("String99", resourceCulture);
            }
        }
    }
}
