/*
 * Walks the values of one open key by index through RegEnumValue, turning each entry into a
 * RegistryValueExt exposed as Current. The data buffer is the one passed in by
 * RegistryKeyExt.GetValues, normally the key's own, so any growth made here persists for later
 * reads on that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using IXREVAN.Interop;


namespace IXREVAN.Utils.WindowsRegistry
{
    public class RegistryValuesEnumerator : IEnumerator<RegistryValueExt>
    {
        private SafeRegistryHandleExt hKey;
        private StringBuilder valueNameBuffer;
        private Buffer valueBuffer;
        
        private int position;
        private RegistryValueExt current;

        internal RegistryValuesEnumerator(SafeRegistryHandleExt hKey, Buffer valueBuffer)
        {
            this.hKey = hKey;
            this.valueBuffer = valueBuffer;

            valueNameBuffer = new StringBuilder(RegistryKeyExt.REGISTRY_ENTRY_NAME_BUFFER_SIZE);
            
            // Starts at index 0 with Current null until the first successful MoveNext.
            Reset();
        }

        public RegistryValueExt Current
        {
            get { return current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return current; }
        }

        public void Dispose()
        {
            // do nothing
        }

        public bool MoveNext()
        {
            int valueNameLen = valueNameBuffer.Capacity;
            int dataLen = valueBuffer.BufferedData.Length;
            int valueType;

            int ret = 0;

            // On ERROR_MORE_DATA the same index is queried again with a new data array two bytes
            // larger than the size the API reported, for example 5000 reported becomes 5002.
            while (Advapi32.ERROR_MORE_DATA == (ret = Advapi32.RegEnumValue(hKey, position, valueNameBuffer, ref valueNameLen, IntPtr.Zero, out valueType, valueBuffer.BufferedData, ref dataLen)))
            {
                valueNameLen++;
                dataLen += sizeof(char);
                valueBuffer.BufferedData = new byte[dataLen];
            }

            if (ret == Advapi32.ERROR_NO_MORE_ITEMS) // we reach end of enumeration
            {
                return false;
            }

            if (ret != Advapi32.ERROR_SUCCESS) // some error have occurred
            {
                throw new Win32Exception(ret);
            }

            // The index advances only after a successful read, so an exception leaves position on
            // the failing entry.
            position++;

            current = new RegistryValueExt(valueNameBuffer.ToString(),
                (IXREVAN.Interop.RegistryValueTypeExt)valueType,
                valueBuffer.BufferedData, dataLen);
            return true;
        }

        public void Reset()
        {
            position = 0;
            current = null;
        }
    }
}
