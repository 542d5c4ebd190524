/*
 * Holds one key's metadata from a single RegQueryInfoKey call in RegistryKeyExt.GetKeyInfo; the
 * counts and maximum lengths are the raw reported values and are never refreshed.
 */
using System;

namespace IXREVAN.Utils.WindowsRegistry
{
    public class RegistryKeyInfo
    {
        public readonly uint SubKeys;
        public readonly uint MaxSubKeyLen;

        public readonly uint Values;
        public readonly uint MaxValueNameLen;
        public readonly uint MaxValueLen;
        public readonly uint SecurityDescriptorSize;

        /// <summary>
        /// Converted from a FILETIME tick count with DateTime.FromFileTime, so it holds local time.
        /// </summary>
        public DateTime LastWriteTime;

        public RegistryKeyInfo(uint subKeys, uint maxSubKeyLen, 
            uint values, uint maxValueNameLen, uint maxValueLen,
            uint securityDescriptorSize, DateTime lastWriteTime)
        {
            SubKeys = subKeys;
            MaxSubKeyLen = maxSubKeyLen;
            Values = values;
            MaxValueNameLen = maxValueNameLen;
            MaxValueLen = maxValueLen;
            SecurityDescriptorSize = securityDescriptorSize;

            LastWriteTime = lastWriteTime;
        }
    }
}
