using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using IXREVAN.Interop;

namespace IXREVAN.Utils.WindowsRegistry
{
    /// <summary>
    /// Wraps one open registry key handle. Close or Dispose releases it, after which calls that
    /// check EnsureNotDisposed throw ObjectDisposedException. Each key keeps its parent so Hive can
    /// walk up to the root.
    /// </summary>
    public class RegistryKeyExt : IDisposable
    {
        /// <summary>
        /// Name buffer size in chars for subkey and value name enumeration. The enumeration methods
        /// pass this size on every call and do not grow it.
        /// </summary>
        public const int REGISTRY_ENTRY_NAME_BUFFER_SIZE = 256;
        /// <summary>
        /// Starting size in bytes of the per-key value buffer. GetValue and the values enumerator
        /// replace the array with a larger one when the API reports ERROR_MORE_DATA, and the larger
        /// array stays in use for later reads.
        /// </summary>
        public const int INITIAL_VALUE_BUFFER_SIZE = 4096;

        // additional information for RegCreateKeyEx
        private const int REG_CREATED_NEW_KEY = 1;
        /// <summary>
        /// Disposition from RegCreateKeyEx. Only this value marks the key as existing, so Created
        /// is true for any other disposition.
        /// </summary>
        private const int REG_OPENED_EXISTING_KEY = 2;
        
        // we use this value to add a null terminator to REG_SZ, REG_EXPAND_SZ and REG_MULTI_SZ values
        // in case the provided value doesn't have a null terminator
        private static readonly byte[] UNICODE_NULL_TERMINATOR = new byte[2] { 0, 0 };

        /// <summary>
        /// Hive follows this chain upward, so a key that is not a RegistryHiveExt must have a
        /// non-null parent.
        /// </summary>
        protected RegistryKeyExt parentKey; // parent key in the hierarchy
        protected SafeRegistryHandleExt hkey; // internal handle to this key

        private string keyName;         // the name of this key
        /// <summary>
        /// Passed on to every subkey opened or created below this key, so once set, the whole
        /// subtree uses the 32-bit view.
        /// </summary>
        private bool wowKey;            // true if the key was opened specifically for the 32-bit key on 64-bit OS
        protected bool existing = false; // true if the key was opened, not created

        /// <summary>
        /// One buffer per key, shared by GetValue and GetValues when the caller passes none. Reads
        /// that must not share the array pass their own Buffer.
        /// </summary>
        private Buffer valueBuffer;

        /// <summary>
        /// Initializes a new RegistryKey object
        /// </summary>
        /// <param name="parentKey">Key's parent key</param>
        /// <param name="hKey">Key handle</param>
        /// <param name="name">Key name</param>
        /// <param name="wowKey">True if the key is a wow key</param>
        /// <param name="existing">True if the key was opened, false if it was created</param>
        protected RegistryKeyExt(RegistryKeyExt parentKey, SafeRegistryHandleExt hKey, string name, bool wowKey, bool existing)
        {
            this.keyName = name;
            this.hkey = hKey;
            this.parentKey = parentKey;
            this.wowKey = wowKey;
            this.existing = existing;

            valueBuffer = new Buffer(INITIAL_VALUE_BUFFER_SIZE);
        }

        /// <summary>
        /// Ensures that key is not disposed
        /// </summary>
        /// <exception cref="ObjectDisposedException"></exception>
        private void EnsureNotDisposed()
        {
            // Close sets hkey to null, so a null handle is what marks the key as disposed.
            if (hkey == null)
            {
                throw new ObjectDisposedException(keyName);
            }
        }

        #region Key Operations

        /// <summary>
        /// Maps a permission-check mode to a raw access mask. Default gets the same mask as
        /// ReadSubTree. Any other mode yields 0.
        /// </summary>
        protected static int GetRegistryKeyExtAccess(RegistryKeyPermissionCheck mode)
        {
            switch (mode)
            {
                case RegistryKeyPermissionCheck.ReadSubTree:
                case RegistryKeyPermissionCheck.Default:
                    {
                        return 0x20009;
                    }
                case RegistryKeyPermissionCheck.ReadWriteSubTree:
                    {
                        return 0x2001F;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Opens the specified sub-key for read or read\write access.
        /// </summary>
        public RegistryKeyExt OpenSubKey(string name, RegistryKeyPermissionCheck permissionCheck = RegistryKeyPermissionCheck.Default, bool accessWOWNode = false)
        {
            return OpenSubKeyImpl(name, GetRegistryKeyExtAccess(permissionCheck), accessWOWNode);
        }

        /// <summary>
        /// Opens the specific sub-key for requested rights
        /// </summary>
        public RegistryKeyExt OpenSubKey(string name, RegistryRights rights, bool accessWOWNode = false)
        {
            return OpenSubKeyImpl(name, (int)rights, accessWOWNode);
        }


        /// <summary>
        /// Opens the specified sub-key with specified access.
        /// </summary>
        /// <param name="name">Full name of the sub-key</param>
        /// <param name="rights">Access rights level to request</param>
        /// <param name="accessWOWNode">True to explicitly request access to 32-bit key in 64-bit OS, false otherwise</param>
        protected RegistryKeyExt OpenSubKeyImpl(string name, int rights, bool accessWOWNode)
        {
            EnsureNotDisposed();

            // If it's a 64-bit OS's we may explicitly request access
            // to 32-bit key whose name is WOW6432Node.
            bool useWowKey = accessWOWNode || wowKey;
            int wow = 0;
            // On the 64-bit platforms a view flag is always passed, so the 64-bit view is
            // requested explicitly unless the 32-bit one is wanted. On other platforms wow stays 0
            // and the default view applies.
            if (Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.ADM64 ||
                Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.IA64)
            {
                wow = useWowKey ? Advapi32.KEY_WOW64_32KEY : Advapi32.KEY_WOW64_64KEY;
            }
            SafeRegistryHandleExt skey;
            // The returned handle is owned by the new RegistryKeyExt and released by its Close.
            int ret = Advapi32.RegOpenKeyEx(hkey, name, 0, rights | wow, out skey);
            if (ret != Advapi32.ERROR_SUCCESS)
                throw new Win32Exception(ret);

            // The child's name is the parent's name, a backslash and the relative name. For
            // example, parent "SOFTWARE" and name "App\\Sub" give "SOFTWARE\\App\\Sub".
            return new RegistryKeyExt(this, skey, GetName() + "\\" + name,
                useWowKey, existing: true);
        }

        /// <summary>
        /// Creates a new sub-key, or opens an existing sub-key with requested permission check
        /// </summary>
        /// <param name="name">Full name of the sub-key</param>
        /// <param name="permissionCheck">Desired access rights</param>
        /// <param name="registrySecurity">Initial access rights to sub-key; applies only if a new key has been created</param>
        /// <param name="accessWOWNode">True to explicitly request access to 32-bit key in 64-bit OS, false otherwise</param>
        public RegistryKeyExt CreateSubKey(string name, RegistryKeyPermissionCheck permissionCheck = RegistryKeyPermissionCheck.Default, RegistrySecurityExt registrySecurity = null, bool accessWOWNode = false)
        {
            return CreateSubKey(name, GetRegistryKeyExtAccess(permissionCheck), registrySecurity, accessWOWNode);
        }

        /// <summary>
        /// Creates a new sub-key, or opens an existing sub-key with requested rights
        /// </summary>
        /// <param name="name">Full name of the sub-key</param>
        /// <param name="rights">Desired access rights</param>
        /// <param name="registrySecurity">Initial access rights to sub-key; applies only if a new key has been created</param>
        /// <param name="accessWOWNode">True to explicitly request access to 32-bit key in 64-bit OS, false otherwise</param>
        public RegistryKeyExt CreateSubKey(string name, RegistryRights rights, RegistrySecurityExt registrySecurity = null, bool accessWOWNode = false)
        {
            return CreateSubKey(name, (int)rights, registrySecurity, accessWOWNode);
        }

        /// <summary>
        /// Creates the subkey or opens it if present. registrySecurity only affects a newly created
        /// key; an existing key keeps its own descriptor.
        /// </summary>
        private unsafe RegistryKeyExt CreateSubKey(string name, int rights, RegistrySecurityExt registrySecurity, bool accessWOWNode)
        {
            EnsureNotDisposed();
            SECURITY_ATTRIBUTES secAttrs = null;
            if (registrySecurity != null)
            {
                secAttrs = new SECURITY_ATTRIBUTES();
                // nLength must hold the marshalled size of the structure.
                secAttrs.nLength = Marshal.SizeOf(secAttrs);
                byte[] sd = registrySecurity.GetSecurityDescriptorBinaryForm();
                // The descriptor is copied to stack memory so its address stays fixed during
                // RegCreateKeyEx. That memory lives until this method returns, which is after the
                // call.
                byte* pSD = stackalloc byte[sd.Length];
                memcpy(sd, 0, pSD, 0, sd.Length);
                secAttrs.pSecurityDescriptor = pSD;
            }

            // If it's a 64-bit OS's we may explicitly request access
            // to 32-bit key whose name is WOW6432Node.
            bool useWowKey = accessWOWNode || wowKey;
            int wow = 0;
            if (Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.ADM64 ||
                Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.IA64)
            {
                wow = useWowKey ? Advapi32.KEY_WOW64_32KEY : Advapi32.KEY_WOW64_64KEY;
            }
            int disposition = 0;
            SafeRegistryHandleExt skey;
            int retval = Advapi32.RegCreateKeyEx(hkey, name,
                            0, null, 0, rights | wow, secAttrs, out skey, out disposition);

            if (retval != Advapi32.ERROR_SUCCESS)
            {
                throw new Win32Exception(retval);
            }
            // existing is true only for REG_OPENED_EXISTING_KEY, so Created reports whether this
            // call made the key.
            return new RegistryKeyExt(this, skey, GetName() + "\\" + name,
                useWowKey,
                existing: disposition == REG_OPENED_EXISTING_KEY);
        }

        /// <summary>
        /// Deletes the specified subkey, optionally together with all its subkeys.
        /// </summary>
        /// <param name="wowKey">If true, deletes the subkey as a 32-bit key</param>
        public bool DeleteSubKey(string subkey, bool recursively = false, bool wowKey = false)
        {
            // Returns true when deleted and false when the subkey does not exist; other errors
            // throw Win32Exception. With recursively, the whole subtree is removed depth-first
            // before the subkey itself, since a key that still has subkeys cannot be deleted this
            // way.
            int ret;
            if (recursively)
            {
                RegistryKeyExt rk = null;

                try
                {
                    // Read-write access is needed so the children can be deleted through rk.
                    rk = OpenSubKey(subkey, RegistryKeyPermissionCheck.ReadWriteSubTree, wowKey);
                }
                catch (Win32Exception ex)
                {
                    // A missing subkey returns false before anything is deleted.
                    if (ex.NativeErrorCode == Advapi32.ERROR_FILE_NOT_FOUND)
                    {
                        return false;
                    }
                    throw;
                }

                try
                {
                    // Delete all child nodes.
                    foreach (string str in rk.GetSubKeyNames())
                    {
                        // Children use the 32-bit view if either this call or this key uses it.
                        rk.DeleteSubKey(str, true, wowKey || this.wowKey);
                    }
                }
                finally
                {
                    // The child handle is closed before the subkey itself is deleted below.
                    rk.Close();
                }
            }

            if (Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.ADM64 ||
                Hive.Registry.Platform == IXREVAN.Utils.OS.Platform.IA64)
            {
                // The view flag is honoured only when HasWOW is true. Otherwise RegDeleteKey works
                // on the default view and wowKey has no effect.
                if (OS.OSVersionInfo.Local.HasWOW)
                {
                    int wow = (wowKey || this.wowKey) ? Advapi32.KEY_WOW64_32KEY : Advapi32.KEY_WOW64_64KEY;
                    ret = Advapi32.RegDeleteKeyEx(hkey, subkey, wow, 0);
                }
                else
                {
                    ret = Advapi32.RegDeleteKey(hkey, subkey);
                }
            }
            else
            {
                ret = Advapi32.RegDeleteKey(hkey, subkey);
            }
            switch (ret)
            {
                case Advapi32.ERROR_SUCCESS:
                    {
                        return true;
                    }
                case Advapi32.ERROR_FILE_NOT_FOUND:
                    {
                        return false;
                    }
                default:
                    {
                        throw new Win32Exception(ret);
                    }
            }
        }

        #endregion // Key Operations

        #region Value Operations

        /// <summary>
        /// Retrieves the specified value
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="buffer">Buffer to use while reding value. Can be null</param>
        public RegistryValueExt GetValue(string name, Buffer buffer = null)
        {
            // With no buffer given, the key's own valueBuffer is used and may be replaced by a
            // larger array.
            Buffer buff = (buffer == null) ? valueBuffer : buffer;
            int ret;
            int cbData = buff.BufferedData.Length;
            int type = 0;
            // On ERROR_MORE_DATA, cbData holds the required size; the array is regrown with two
            // more bytes and the query retried. For example, a reported 5000 bytes gives a
            // 5002-byte array. On success, cbData is the real data size, which can be smaller than
            // the array.
            while (Advapi32.ERROR_MORE_DATA == (ret = Advapi32.RegQueryValueEx(hkey, name, null, ref type, buff.BufferedData, ref cbData)))
            {
                cbData += sizeof(char);
                buff.BufferedData = new byte[cbData];
            }
            if (ret != Advapi32.ERROR_SUCCESS)
            {
                throw new Win32Exception(ret);
            }
            // The shared array is passed as is. RegistryValueExt decodes or copies what it needs,
            // so a later read into the same buffer leaves this result unchanged.
            return new RegistryValueExt(name, (RegistryValueTypeExt)type, buff.BufferedData, cbData);
        }

        /// <summary>
        /// Retrieves all the sybkey values
        /// </summary>
        /// <param name="buffer">Buffer to use while reding value. Can be null</param>
        public RegistryValuesEnumerator GetValues(Buffer buffer = null)
        {
            // The enumerator holds this key's handle, so it can only be used while the key is
            // open.
            return new RegistryValuesEnumerator(hkey, (buffer == null) ? valueBuffer : buffer);
        }

        /// <summary>
        /// Deletes specified value of this subkey
        /// </summary>
        /// <param name="name"></param>
        public void DeleteValue(string name)
        {
            // For callers that do not care whether the value existed; a missing value is not an
            // error.
            bool deleted = true;
            DeleteValue(name, out deleted);
        }

        /// <summary>
        /// Deletes specified value of this subkey
        /// </summary>
        /// <param name="name"></param>
        public void DeleteValue(string name, out bool deleted)
        {
            int ret = Advapi32.RegDeleteValue(hkey, name);

            switch (ret)
            {
                case Advapi32.ERROR_SUCCESS:
                    {
                        deleted = true;
                        break;
                    }
                case Advapi32.ERROR_FILE_NOT_FOUND:
                    {
                        deleted = false;
                        break;
                    }
                default:
                    {
                        throw new Win32Exception(ret);
                    }
            }
        }

        /// <summary>
        /// Assigns specified value to this subkey
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        /// <exception cref="ArgumentException">If type of the value cannot be calculated</exception>
        public void SetObjectValue(string name, object value)
        {
            SetValueImpl(name, value, CalculateValueKind(value));
        }
        
        /// <summary>
        /// Only the exact types int, long, string, byte[] and string[] map; anything else, e.g.
        /// short or uint, throws ArgumentException. A string always maps to String, never to
        /// ExpandableString.
        /// </summary>
        private RegistryValueTypeExt CalculateValueKind(object value)
        {
            if (value is int)
            {
                return RegistryValueTypeExt.DWord;
            }
            else if (value is long)
            {
                return RegistryValueTypeExt.QWord;
            }
            else if (value is string)
            {
                return RegistryValueTypeExt.String;
            }
            else if (value is byte[])
            {
                return RegistryValueTypeExt.Binary;
            }
            else if (value is string[])
            {
                return RegistryValueTypeExt.MultiString;
            }
            throw new ArgumentException("The value you have passed does not have the registry type equivalent.", "value");
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.Int32"/> value to this subkey
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetDWordValue(string name, int value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.DWord);
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.Int32"/> value to this subkey. Stores it in so-called "Big Endian" format
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetDWordBigEndianValue(string name, int value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.DWordBigEndian);
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.Int64"/> value to this subkey
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetQWordValue(string name, long value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.QWord);
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.String"/> value to this subkey
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetStringValue(string name, string value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.String);
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.String"/> value to this subkey, storing it in "expandable" format
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetExpandableStringValue(string name, string value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.ExpandableString);
        }

        /// <summary>
        /// Assigns specified <see cref="T:System.String"/> array to this subkey
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetMultiStringValue(string name, string[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.MultiString);
        }

        /// <summary>
        /// Assigns specified binary value that has no type
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetNoneValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.None);
        }

        /// <summary>
        /// Assigns specified binary value
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetBinaryValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.Binary);
        }

        /// <summary>
        /// Defines a symbolic link from one key to other key
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetLinkValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.Link);
        }

        /// <summary>
        /// Assigns specified full resource descriptor value
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetFullResourceDescriptorValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.FullResourceDescriptor);
        }

        /// <summary>
        /// Assigns specified resource list value
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetResourceListValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.ResourceList);
        }

        /// <summary>
        /// Assigns specified resource requirements list value
        /// </summary>
        /// <param name="name">Value name</param>
        /// <param name="value">Value</param>
        public void SetResourceRequirementsListValue(string name, byte[] value)
        {
            SetValueImpl(name, value, RegistryValueTypeExt.ResourceRequirementsList);
        }

        /// <summary>
        /// value must be the CLR type that valueType implies, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        private void SetValueImpl(string name, object value, RegistryValueTypeExt valueType)
        {
            byte[] data = null;
            switch (valueType)
            {
                case RegistryValueTypeExt.DWord:
                    // Stored little-endian: 0x12345678 becomes bytes 78 56 34 12.
                    data = new byte[sizeof(int)];
                    int intValue = (int)value;
                    for (int i = 0; i < sizeof(int); i++)
                    {
                        data[i] = (byte)(intValue & 0xFF);
                        intValue >>= 8;
                    }
                    break;
                case RegistryValueTypeExt.DWordBigEndian:
                    // Stored big-endian: 0x12345678 becomes bytes 12 34 56 78.
                    data = new byte[sizeof(int)];
                    intValue = (int)value;
                    for (int i = sizeof(int) - 1; i >= 0; i--)
                    {
                        data[i] = (byte)(intValue & 0xFF);
                        intValue >>= 8;
                    }
                    break;
                case RegistryValueTypeExt.MultiString:
                    // UTF-16 strings, each followed by a null char, plus one more null char at the
                    // end. For example, {"a","b"} becomes 61 00 00 00 62 00 00 00 00 00 (10
                    // bytes); an empty array becomes 00 00.
                    List<byte> strbuff = new List<byte>();
                    foreach (string s in (string[])value)
                    {
                        strbuff.AddRange(Encoding.Unicode.GetBytes(s));
                        strbuff.AddRange(UNICODE_NULL_TERMINATOR); // terminate each string with null char
                    }
                    strbuff.AddRange(UNICODE_NULL_TERMINATOR); // terminate with double null char
                    data = strbuff.ToArray();
                    break;
                case RegistryValueTypeExt.QWord:
                    data = new byte[sizeof(long)];
                    long longValue = (long)value;
                    for (int i = 0; i < sizeof(long); i++)
                    {
                        data[i] = (byte)(longValue & 0xFF);
                        longValue >>= 8;
                    }
                    break;
                case RegistryValueTypeExt.ExpandableString:
                case RegistryValueTypeExt.String:
                    // UTF-16 text plus one null char: "ab" becomes 61 00 62 00 00 00 (6 bytes).
                    List<byte> charbuff = new List<byte>(Encoding.Unicode.GetBytes((string)value));
                    charbuff.AddRange(UNICODE_NULL_TERMINATOR); // terminate with null char
                    data = charbuff.ToArray();
                    break;
                default:
                    // Byte-array kinds are handed to the API unchanged.
                    data = (byte[])value;
                    break;
            }
            SetValueEx(name, data, valueType);
        }

        public void SetValueEx(string name, byte[] value, RegistryValueTypeExt valueType)
        {
            int ret = Advapi32.RegSetValueEx(hkey, name, 0, valueType, value, value.Length);
            if (ret == Advapi32.ERROR_SUCCESS)
            {
                return;
            }
            throw new Win32Exception(ret);
        }

        #endregion // Value Operations

        #region Closing & Disposing

        /// <summary>
        /// Closes current registry key.
        /// </summary>
        public void Close()
        {
            // Calling Close again does nothing, since hkey is already null. An IOException from
            // releasing the handle is swallowed. Keys opened from this one are not closed here.
            if (hkey != null)
            {
                try
                {
                    hkey.Dispose();
                }
                catch (System.IO.IOException) { }
                hkey = null;
            }
        }

        /// <summary>
        /// Calls <see cref="M:RegistryKeyExt.Close"/>
        /// </summary>
        public void Dispose()
        {
            Close();
        }
         
        #endregion // Closing & Disposing

        #region Properties


        public string GetName()
        {
            return keyName;
        }

        public bool Created
        {
            // True only when CreateSubKey made a new key; keys from OpenSubKey are always
            // existing.
            get { return !existing; }
        }

        public RegistryHiveExt Hive
        {
            get
            {
                // Recursion stops at the first RegistryHiveExt up the parent chain.
                return (this is RegistryHiveExt) ? (RegistryHiveExt)this : parentKey.Hive;
            }
        }

        #endregion // Properties

        #region Enumeration & Query

        /// <summary>
        /// Gets the information about current key
        /// </summary>
        public RegistryKeyInfo GetKeyInfo()
        {
            EnsureNotDisposed();

            uint subKeys, maxSubKeyLen, maxClassLen, values, maxValueNameLen, maxValueLen, securityLen;
            ulong lastWriteTime;
            // The class name is not requested. lastWriteTime is a FILETIME; DateTime.FromFileTime
            // converts it to local time.
            int ret = Advapi32.RegQueryInfoKey(hkey, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,
                out subKeys, out maxSubKeyLen, out maxClassLen, out values, out maxValueNameLen, out maxValueLen, 
                out securityLen, out lastWriteTime);

            if (ret != Advapi32.ERROR_SUCCESS)
            {
                throw new Win32Exception(ret);
            }

            return new RegistryKeyInfo(
                subKeys, maxSubKeyLen,
                values, maxValueNameLen,
                maxValueLen, securityLen, DateTime.FromFileTime((long)lastWriteTime));
        }

        /// <summary>
        /// Retrieves all the subkey names of this key
        /// </summary>
        public string[] GetSubKeyNames()
        {
            EnsureNotDisposed();

            List<string>  names = new List<string>();

            int ret;
            StringBuilder valBuf = new StringBuilder(REGISTRY_ENTRY_NAME_BUFFER_SIZE);
            int valLen = valBuf.Capacity;
            int index = 0;
            // valLen must be reset to the capacity before each call because the API overwrites it
            // with the name length. The index advances only on success, and any result other than
            // success or ERROR_NO_MORE_ITEMS throws.
            while (Advapi32.ERROR_NO_MORE_ITEMS != (ret = Advapi32.RegEnumKeyEx(hkey, index, valBuf, out valLen, null, null, null, null)))
            {
                if (ret == Advapi32.ERROR_SUCCESS)
                {
                    names.Add(valBuf.ToString());
                    valLen = valBuf.Capacity;
                    index++;
                }
                else
                {
                    throw new Win32Exception(ret);
                }
            }


            return names.ToArray();
        }

        /// <summary>
        /// Retrieves all the value names of this key
        /// </summary>
        public string[] GetValueNames()
        {
            EnsureNotDisposed();

            List<string> names = new List<string>();
            int ret;
            
            StringBuilder valBuf = new StringBuilder(REGISTRY_ENTRY_NAME_BUFFER_SIZE);
            int valLen = valBuf.Capacity;
            int index = 0;
            // Same enumeration rules as GetSubKeyNames, applied to value names.
            while (Advapi32.ERROR_NO_MORE_ITEMS != (ret = Advapi32.RegEnumValue(hkey, index, valBuf, ref valLen, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero)))
            {
                if (ret == Advapi32.ERROR_SUCCESS)
                {
                    names.Add(valBuf.ToString());
                    valLen = valBuf.Capacity;
                    index++;
                }
                else
                {
                    throw new Win32Exception(ret);
                }
            }
            
            return names.ToArray();
        }

        #endregion // Enumeration & Query

        /// <summary>
        /// Retrieves a string representation of this key
        /// </summary>
        public override string ToString()
        {
            EnsureNotDisposed();
            return GetName();
        }

        #region Helpers

        /// <summary>
        /// Copies len bytes from a managed array to unmanaged memory, pinning the array for the
        /// copy. A zero length skips pinning altogether.
        /// </summary>
        private unsafe static void memcpy(byte[] src, int srcIndex, byte* pDest, int destIndex, int len)
        {
            if (len != 0)
            {
                fixed (byte* ptr = src)
                {
                    memcpyimpl(ptr + srcIndex, pDest + destIndex, len);
                }
            }
        }

        private unsafe static void memcpyimpl(byte* src, byte* dest, int len)
        {
            // Copies 16-byte blocks, then the remainder by its bits. For example, len 23 copies
            // one block, then 4, 2 and 1 bytes for the remaining 7.
            if (len >= 16)
            {
                do
                {
                    *(int*)dest = *(int*)src;
                    *(int*)(dest + 4) = *(int*)(src + 4);
                    *(int*)(dest + 8) = *(int*)(src + 8);
                    *(int*)(dest + 12) = *(int*)(src + 12);
                    dest += 16;
                    src += 16;
                } while ((len -= 16) >= 16);
            }

            if (len > 0)
            {
                if ((len & 8) != 0)
                {
                    *(int*)dest = *(int*)src;
                    *(int*)(dest + 4) = *(int*)(src + 4);
                    dest += 8;
                    src += 8;
                }

                if ((len & 4) != 0)
                {
                    *(int*)dest = *(int*)src;
                    dest += 4;
                    src += 4;
                }

                if ((len & 2) != 0)
                {
                    *(short*)dest = *(short*)src;
                    dest += 2;
                    src += 2;
                }

                if ((len & 1) != 0)
                {
                    *dest = *src;
                    dest++;
                    src++;
                }
            }
        }

        #endregion
    }
}
