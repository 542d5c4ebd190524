using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXREVAN.Interop;

namespace IXREVAN.Utils.WindowsRegistry
{
    /// <summary>
    /// Decoded copy of one value. Value never refers to the caller's array, so the buffer can be
    /// reused once this is built. Types not listed, e.g. Link, get a null Value while DataSize
    /// still records the byte count.
    /// </summary>
    public class RegistryValueExt
    {
        public readonly string ValueKey; // name of the value
        public readonly RegistryValueTypeExt Type; // type of the value
        public readonly object Value; // value as object

        /// <summary>
        /// Byte count reported by the API; the source array may be longer.
        /// </summary>
        public readonly int DataSize;

        
        internal RegistryValueExt(string valueKey, RegistryValueTypeExt valueType, byte[] data, int dataSize)
        {
            this.ValueKey = valueKey;
            this.Type = valueType;
            this.DataSize = dataSize;

            switch (valueType)
            {
                case RegistryValueTypeExt.ExpandableString:
                case RegistryValueTypeExt.String:
                    {
                        this.Value = StringFromBytes(data, dataSize);
                    } break;
                case RegistryValueTypeExt.DWordBigEndian:
                    {
                        this.Value = DwordBigEndianFromBytes(data);
                    } break;
                case RegistryValueTypeExt.None:
                case RegistryValueTypeExt.Binary:
                case RegistryValueTypeExt.FullResourceDescriptor:
                case RegistryValueTypeExt.ResourceList:
                case RegistryValueTypeExt.ResourceRequirementsList:
                    {
                        byte[] obj = new byte[dataSize];
                        Array.Copy(data, obj, dataSize);
                        this.Value = obj;
                    } break;
                case RegistryValueTypeExt.DWord:
                    {
                        // DWord, QWord and big-endian DWord read the first 4 or 8 bytes regardless
                        // of DataSize.
                        this.Value = DwordFromBytes(data);
                    } break;
                case RegistryValueTypeExt.MultiString:
                    {
                        this.Value = MultiStringFromBytes(data, dataSize);
                    } break;
                case RegistryValueTypeExt.QWord:
                    {
                        this.Value = QwordFromBytes(data);
                    } break;
                default:
                    {
                        this.Value = null;
                    } break;
            }
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.Int32"/> value
        /// </summary>
        /// <returns></returns>
        public int GetDWordValue()
        {
            // The getters cast Value and throw InvalidCastException when Type does not match, e.g.
            // GetDWordValue on a String value.
            return (int)this.Value;
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.Int64"/> value
        /// </summary>
        /// <returns></returns>
        public long GetQWordValue()
        {
            return (long)this.Value;
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.String"/> value
        /// </summary>
        /// <returns></returns>
        public string GetStringValue()
        {
            return (string)this.Value;
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.String"/> expanding environment variables
        /// </summary>
        /// <param name="doNotExpand">If true, no environment variables expansion occurs</param>
        /// <returns></returns>
        public string GetExpandableStringValue(bool doNotExpand)
        {
            string value = GetStringValue();
            return doNotExpand ? value : Environment.ExpandEnvironmentVariables(value);
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.String"/> array
        /// </summary>
        public string[] GetMultiStringValue()
        {
            return (string[])this.Value;
        }

        /// <summary>
        /// Converts internal object of value to <see cref="T:System.Byte"/> array
        /// </summary>
        public byte[] GetBinaryValue()
        {
            return (byte[])this.Value;
        }

        /// <summary>
        /// Converts specified byte buffer of specified size to <see cref="T:System.String"/> value
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        /// <param name="dataSize">Size of the data in buffer</param>
        public static string StringFromBytes(byte[] buffer, int dataSize)
        {
            // Fewer than 2 bytes of data yields an empty string.
            if (dataSize - 2 < 0)
            {
                return string.Empty;
            }

            // cut the string at the first '\0' character
            for (int i = 0; i < dataSize; i += 2)
            {
                if (i + 1 < dataSize && buffer[i] == 0 && buffer[i+1] == 0)
                {
                    if (i != 0)
                    {
                        return Encoding.Unicode.GetString(buffer, 0, i);
                    }
                    return string.Empty;
                }
            }
            return Encoding.Unicode.GetString(buffer, 0, dataSize);
        }
       
        /// <summary>
        /// Converts specified byte buffer of specified to <see cref="T:System.Int32"/> value in DWORD_BIG_ENDIAN format
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        public static int DwordBigEndianFromBytes(byte[] buffer)
        {
            // The first byte is the most significant: 12 34 56 78 gives 0x12345678.
            int dword = 0;
            for (int i = 0; i < 4; i++)
            {
                dword = dword << 8;
                dword = dword | buffer[i];
            }
            return dword;
        }

        /// <summary>
        /// Converts specified byte buffer of specified to <see cref="T:System.Int32"/> value in DWORD_LITTLE_ENDIAN format
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        public static int DwordFromBytes(byte[] buffer)
        {
            // The last byte is the most significant: 78 56 34 12 gives 0x12345678.
            int dword = 0;
            for (int i = 3; i >= 0; i--)
            {
                dword = dword << 8;
                dword = dword | buffer[i];
            }
            return dword;
        }

        /// <summary>
        /// Converts specified byte buffer of specified to <see cref="T:System.Int64"/> value
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        public static long QwordFromBytes(byte[] buffer)
        {
            long qword = 0;
            for (int i = 7; i >= 0; i--)
            {
                qword = qword << 8;
                qword = qword | buffer[i];
            }
            return qword;
        }

        /// <summary>
        /// Converts specified byte buffer of specified to <see cref="T:System.String"/> array
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        /// <param name="dataSize">Size of the data in buffer</param>
        public static string[] MultiStringFromBytes(byte[] buffer, int dataSize)
        {
            // Splits at each null char within dataSize and treats the last two bytes as the final
            // terminator. For example, 61 00 00 00 62 00 00 00 00 00 with dataSize 10 gives
            // {"a","b"}, and 00 00 alone gives an empty array.
            List<string> results = new List<string>();

            int start = 0;
            for (int i = 0; i < dataSize; i+= 2)
            {
                if (i + 2 < dataSize && buffer[i] == 0 && buffer[i + 1] == 0)
                {
                    if (i == start)
                    {
                        results.Add(string.Empty);
                    }
                    else
                    {
                        results.Add(Encoding.Unicode.GetString(buffer, start, i - start));
                    }
                    start = i + 2;
                }
            }
            if (dataSize - 2 > 0)
            {
                // A last string without its own null char is still added.
                if (start != (dataSize - 2))
                {
                    results.Add(Encoding.Unicode.GetString(buffer, start, (dataSize - 2) - start));
                }
            }
            
            return results.ToArray();
        }
    }
}
