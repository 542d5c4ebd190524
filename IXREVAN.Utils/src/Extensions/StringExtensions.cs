/*
 * String helpers: repetition, replacement with optional case-insensitive matching, and copying
 * strings to and from zero-terminated UTF-8 buffers in unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace IXREVAN.Utils.Extensions
{
    public static class StringExtensions
    {
        public static string Repeat(this string input, int count)
        {
            // Null or empty input gives an empty string for any count. Otherwise count 0 gives an
            // empty string, and a negative count makes the StringBuilder capacity negative, which
            // throws.
            if (!String.IsNullOrEmpty(input))
            {
                StringBuilder result = new StringBuilder(input.Length * count);
                for (int i = 0; i < count; i++)
                    result.Append(input);

                return result.ToString();
            }
            return String.Empty;
        }

        public static string ReplaceExt(this string input, string oldValue, string newValue, bool matchCase)
        {
            if (matchCase)
                return input.Replace(oldValue, newValue);

            // The case-insensitive path first collects non-overlapping match positions with an
            // ordinal ignore-case search, then rebuilds the string around them. Replacing "aa"
            // with "b" in "aAa" finds only position 0 and gives "ba".
            List<int> matches = new List<int>();
            int position = 0;

            while(position >= 0 && position < input.Length)
            {
                position = input.IndexOf(oldValue, position, StringComparison.OrdinalIgnoreCase);

                if (position != -1)
                {
                    matches.Add(position);
                    // Advancing by at least one keeps an empty oldValue from looping forever. An
                    // empty oldValue then matches before every character, so "ab" becomes "-a-b"
                    // when newValue is "-".
                    position += Math.Max(oldValue.Length, 1);
                }
            }

            if (matches.Count > 0)
            {
                StringBuilder newStringBuilder = new StringBuilder();

                int unprocessedStartIndex = 0;
                for (int i = 0; i < matches.Count; i++)
                {
                    newStringBuilder.Append(input.Substring(unprocessedStartIndex, matches[i] - unprocessedStartIndex));
                    newStringBuilder.Append(newValue);

                    unprocessedStartIndex = matches[i] + oldValue.Length;
                }

                //Append last part
                if (unprocessedStartIndex < input.Length)
                    newStringBuilder.Append(input.Substring(unprocessedStartIndex));

                return newStringBuilder.ToString();
            }

            return input;
        }

        public static IntPtr StringToHGlobalUTF8(this string input)
        {
            //Input for message should be UTF8-encoded
            byte[] messageUtf8 = new byte[Encoding.UTF8.GetByteCount(input) + 1];
            // The array is one byte longer than the encoded text, and that last byte stays zero as
            // the terminator.
            Encoding.UTF8.GetBytes(input, 0, input.Length, messageUtf8, 0);

            // The caller owns the returned memory and must release it with Marshal.FreeHGlobal.
            IntPtr intPtrToReturn = Marshal.AllocHGlobal(messageUtf8.Length);
            Marshal.Copy(messageUtf8, 0, intPtrToReturn, messageUtf8.Length);

            return intPtrToReturn;
        }

        /// <summary>
        /// Reads bytes up to the first zero byte, so ptr must point at a zero-terminated UTF-8
        /// buffer.
        /// </summary>
        public static string PtrToStringUTF8(this IntPtr ptr)
        {
            int curr = 0;
            while (Marshal.ReadByte(ptr, curr) != 0)
                curr++;

            byte[] array = new byte[curr];
            Marshal.Copy(ptr, array, 0, array.Length);
            
            return Encoding.UTF8.GetString(array);
        }
    }
}
