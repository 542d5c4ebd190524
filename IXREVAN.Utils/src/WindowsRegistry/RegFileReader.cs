/*
 * Reads a registry export text file line by line and passes each key and value it finds to a
 * caller-supplied parser callback object. The first line must match the format header from the
 * base class; after that, bracketed lines open or delete keys, and `name=data` lines set or delete
 * values under the open key. A low-level parser receives raw bytes plus a type code, while a
 * high-level parser receives typed strings, integers or byte arrays. Quoted strings and hex data
 * can continue over several lines, so ParseImpl keeps the pending name, type and buffer in locals
 * until the value ends. The parser's progress callback can stop the loop early, and Close closes
 * the reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using IXREVAN.Interop;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Properties;

namespace IXREVAN.Utils.WindowsRegistry
{
    /// <summary>
    /// Holds one reader over the stream, so Parse consumes it from its current position and can
    /// effectively run only once per instance.
    /// </summary>
    public class RegFileReader : RegFileHandler
    {
		#region Fields (9) 

        /// <summary>
        /// Created over the caller's stream in the constructor; both the header check and the main
        /// loop read from it, and Close closes it together with the underlying stream.
        /// </summary>
        private StreamReader streamReader;
        /// <summary>
        /// Matches a whole type prefix such as "hex(7)" and captures the text inside the
        /// parentheses ("7") in the Type group; a plain "hex" is handled before this regex is used.
        /// </summary>
        private Regex typeMatchingRegex;
        /// <summary>
        /// Splits a value line at an `=` into a name part (a quoted name or `@`) and the raw data
        /// after it.
        /// </summary>
        private Regex valueMatchingRegex;
        /// <summary>
        /// Group names are spliced into the patterns with string.Format and read back through
        /// Match.Result("${Name}"), so a name must stay the same in both places.
        /// </summary>
        private const string TYPE_MATCHING_GROUP = "Type";
		private const string VALUE_KEY_MATCHING_GROUP = "ValueKey";
		private const string VALUE_MATCHING_GROUP = "Value";
        /// <summary>
        /// Taken from Stream.Length, so the stream must support Length, which seekable streams do;
        /// it is the denominator of the progress percentage.
        /// </summary>
        private long fileSize;

		#endregion Fields 

		#region Constructors (1) 

        public RegFileReader(Stream stream)
        {
            streamReader = new StreamReader(stream);
            typeMatchingRegex = new Regex(string.Format(@"^hex\((?<{0}>\w+)\)$", TYPE_MATCHING_GROUP));
            // The name alternative is a quote, any text, then exactly one character that is
            // neither a backslash nor `=` (or an escaped `\\` pair), then a closing quote. Because
            // the name part is greedy, a line containing several such `"=` sequences splits at the
            // last one.
            string valueLinePattern = @"^(?<{0}>(""[\S\s]*(([^\\=])|(\\\\)){1}"")|@)=(?<{2}>[\S\s]*)$";

            // `{1}` is passed as its own format argument so that string.Format turns the `{1}`
            // placeholder back into the literal regex quantifier instead of failing on it.
            valueMatchingRegex = new Regex(
                string.Format(valueLinePattern,
                    VALUE_KEY_MATCHING_GROUP, "{1}", VALUE_MATCHING_GROUP));

            fileSize = stream.Length;
        }

		#endregion Constructors 

		#region Methods (13) 

		// Public Methods (2) 

        public void Parse(ILowLevelRegFileParser parser)
        {
            // Both overloads share one implementation; the static type of the argument only
            // determines which interface the helper methods later cast to.
            ParseImpl(parser);
        }

        public void Parse(IHighLevelRegFileParser parser)
        {
            ParseImpl(parser);
        }

		// Private Methods (11) 

        private void ParseImpl(IBaseRegFileParser parser)
        {
            // Computed once and passed to every Process* helper. A parser that implements both
            // interfaces is treated as low-level.
            bool isLowLevel = parser is ILowLevelRegFileParser;
            // An empty stream yields null here and is rejected the same way as a wrong header;
            // surrounding whitespace on the header is ignored.
            string line = streamReader.ReadLine();
            if (line == null ||
            !line.Trim().Equals(REGEDIT5_FORMAT_STRING))
            {
                throw new NotSupportedException(
                    string.Format(Utils.Properties.Resources.String23,
                    REGEDIT5_FORMAT_STRING));
            }

            // Parse state: currentKey is null until a key header is read and again after a key
            // deletion, so value lines in that stretch are skipped. A non-null currentStringData
            // or currentBinaryData means a multi-line value is still open.
            RegistryHive currentHive = RegistryHive.LocalMachine;
            string currentKey = null;
            string currentValueName = null;
            StringBuilder currentStringData = null;
            RegistryValueTypeExt currentValueType = 0;
            List<byte> currentBinaryData = null;

            // ReportProgress gets BaseStream.Position * 100 / fileSize. StreamReader reads ahead
            // in blocks, so the position can be past the current line: with 2000 of 10000 bytes
            // buffered, the first line already reports 20. Returning false stops parsing without
            // an error.
            while ((line = streamReader.ReadLine()) != null && 
                parser.ReportProgress((streamReader.BaseStream.Position * 100) / fileSize))
            {
                // Ignore comments
                if (!line.StartsWith(";"))
                {
                    // Empty line means line with zero lenght or the line content where
                    // all chars are spaces
                   if (line.Trim().Length == 0)
                   {
                       // Here we have two cases
                       // 1. Empty line as part of value with binary data
                       // 2. Empty line as part of value of type string
                       if (currentStringData != null)
                       {
                           // Inside a multi-line string, a blank line becomes a line break in the
                           // value; inside hex data, a blank line adds nothing.
                           currentStringData.AppendLine();
                       }
                   }
                   else if (line.StartsWith("[") && line.EndsWith("]"))
                   {
                       // Strips the brackets, e.g. "[-HKEY_USERS\X]" becomes "-HKEY_USERS\X", and
                       // the leading '-' is removed below.
                       line = line.Substring(1, line.Length - 2);
                       if (line.StartsWith("-"))
                       {
                           line = line.Substring(1, line.Length - 1);
                           KeyRead(line, out currentHive, out currentKey);

                           // A deletion that names only a hive gives an empty key, and that case
                           // is not passed to the parser.
                           if (!string.IsNullOrEmpty(currentKey))
                               parser.DeleteKey(currentHive, currentKey);

                           // No key is open after a deletion, so value lines up to the next key
                           // header are ignored.
                           currentKey = null;
                       }
                       else
                       {
                           // A hive-only header gives currentKey = "", which is non-null, so
                           // values under the hive root are still accepted.
                           KeyRead(line, out currentHive, out currentKey);
                           parser.ProcessKey(currentHive, currentKey);
                       }
                   }
                   else if (currentKey != null)
                   {
                       // Now either we are waiting for value header or we are
                       // waiting for subsequent binary data for any other type
                       // or we are waiting for subsequent string data
                       // In any case if bytes are null we need to wait for
                       // value name header.
                       if (currentBinaryData == null &&
                           currentStringData == null)
                       {
                           // No subsequent binary data, try to match value name and value
                           Match valueHeaderMatch = valueMatchingRegex.Match(line);
                           // Inside an open key, any non-blank, non-comment line that is not a
                           // continuation must be a value header, otherwise parsing aborts.
                           if (!valueHeaderMatch.Success)
                           {
                               throw new Exception(Resources.String24);
                           }

                           // Extraxt value from match
                           currentValueName = valueHeaderMatch.Result(string.Format(@"${{{0}}}",
                               VALUE_KEY_MATCHING_GROUP));

                           // `@` names the key's default value and is reported as a null name.
                           if (currentValueName == "@")
                           {
                               // We have an nameless value presented by '@'
                               currentValueName = null;
                           }
                           else
                           {
                               // Cut off begining '"' and ending '"' and replace
                               // ecaped between '\\\"' and '\\\\' with '\"' and '\'
                               // accordingly
                               currentValueName = currentValueName.Substring(1, currentValueName.Length - 2)
                                    .Replace("\\\"", "\"").Replace("\\\\", "\\");
                           }

                           // Everything after the split `=`, e.g. `"text"`, `-`, `dword:0000000a`
                           // or `hex(2):41,00,\`.
                           string valueContent = valueHeaderMatch.Result(string.Format(@"${{{0}}}",
                               VALUE_MATCHING_GROUP));

                           // `name=-` asks for the value to be deleted; no type or data follows.
                           if (valueContent.Equals("-"))
                           {
                               parser.DeleteValue(currentHive, currentKey, currentValueName);
                           }
                           else
                           {
                               // A quoted value that also ends with a quote is complete on one
                               // line: `"a\"b"` is reported as a"b.
                               if (valueContent.StartsWith("\""))
                               {
                                   if (valueContent.EndsWith("\""))
                                   {
                                       // String type value in a single line
                                       ProcessStringValue(parser, isLowLevel, currentHive,
                                           currentKey, currentValueName,
                                           valueContent.Substring(1, valueContent.Length - 2)
                                           .Replace("\\\"", "\"").Replace("\\\\", "\\"));
                                   }
                                   else
                                   {
                                       // String type value in multiple lines
                                       currentStringData = new StringBuilder();
                                       // Special cut as we need only beginning '\"'
                                       currentStringData.AppendLine(valueContent.Substring(1, valueContent.Length - 1).
                                           Replace("\\\"", "\"").Replace("\\\\", "\\"));
                                       // Marks the pending value as a string so that the following
                                       // lines go to the string branch below; 179 skips the state
                                       // reset at the end of the loop body.
                                       currentValueType = RegistryValueTypeExt.String;
                                       continue;
                                   }
                               }
                               else
                               {
                                   // Unquoted data must have a type prefix before the first colon,
                                   // e.g. "dword" in "dword:0000000a".
                                   int typeDelimiterIndex = valueContent.IndexOf(':');
                                   if (typeDelimiterIndex == -1)
                                   {
                                       throw new Exception(Resources.String24);
                                   }

                                   // Only "dword" is parsed as a number on one line; every other
                                   // prefix is treated as hex bytes that may continue on more
                                   // lines.
                                   string type = valueContent.Substring(0, typeDelimiterIndex);
                                   if (type.Equals("dword"))
                                   {
                                       // Dword binary type in a single line
                                       ProcessDWordValue(parser, isLowLevel,
                                           currentHive, currentKey, currentValueName,
                                           valueContent.Substring(typeDelimiterIndex + 1,
                                           valueContent.Length - typeDelimiterIndex - 1));
                                   }
                                   else
                                   {
                                       // "hex" maps to Binary and "hex(N)" to the numeric type N;
                                       // anything else throws before any bytes are collected.
                                       currentValueType = BinaryTypeFromString(type);

                                       string currentLine = valueContent.Substring(typeDelimiterIndex + 1,
                                           valueContent.Length - typeDelimiterIndex - 1);
                                       currentBinaryData = new List<byte>();
                                       // If we get the backslash in the end of line it means that
                                       // value is continued in the next line
                                       bool endOfValue = true;
                                       // A trailing backslash means the byte list continues on the
                                       // next line: "41,00,\" adds 0x41 and 0x00, then the value
                                       // stays open.
                                       if (currentLine.EndsWith("\\"))
                                       {
                                           endOfValue = false;
                                           currentLine = currentLine.Substring(0, currentLine.Length - 1);
                                       }

                                       ReadBytesFromString(currentLine, currentBinaryData);

                                       if (!endOfValue)
                                       {
                                           // Skipping the reset at the end keeps currentBinaryData
                                           // alive for the next line.
                                           continue;
                                       }

                                       ProcessBinaryData(parser, isLowLevel, currentHive,
                                           currentKey, currentValueName,
                                           currentBinaryData.ToArray(), currentValueType);
                                   }
                               }
                           }
                       }
                       else
                       {
                           // We have waiting currentStringData or currentBinaryData
                           // Now try to parse one line of a file according to type

                           string currentLine = line;
                           // Only the multi-line string path sets String here, so every other
                           // pending type is read as hex bytes.
                           if (currentValueType == RegistryValueTypeExt.String)
                           {
                               // If the line is finished with a closing quote
                               // it means the end of value
                               if (!currentLine.EndsWith("\""))
                               {
                                   // A middle line of a string keeps its text plus a line break;
                                   // the closing line below uses Append so that no trailing break
                                   // is added.
                                   currentStringData.AppendLine(currentLine.Replace(
                                       "\\\"", "\"").Replace("\\\\", "\\"));
                                   continue;
                               }

                               currentStringData.Append(currentLine.Substring(0,
                                   currentLine.Length - 1).Replace("\\\"", "\"")
                                   .Replace("\\\\", "\\"));

                               ProcessStringValue(parser, isLowLevel, currentHive,
                                   currentKey, currentValueName, currentStringData.ToString());                            
                           }
                           else
                           {
                               // If we get the backslash in the end of line it means that
                               // value is continued in the next line
                               bool endOfValue = true;
                               // Continuation lines follow the same rule as the first one: a
                               // trailing backslash keeps the value open, otherwise the bytes are
                               // reported.
                               if (currentLine.EndsWith("\\"))
                               {
                                   endOfValue = false;
                                   currentLine = currentLine.Substring(0, currentLine.Length - 1);
                               }

                               ReadBytesFromString(currentLine, currentBinaryData);

                               if (!endOfValue)
                               {
                                   continue;
                               }

                               ProcessBinaryData(parser, isLowLevel, currentHive,
                                   currentKey, currentValueName,
                                   currentBinaryData.ToArray(), currentValueType);
                           }
                       }

                       // Releasing all accumulated active variables
                       // in case we are here. We are here because we either finished
                       // parsing value with a single line data or we finished
                       // parsing mutliline data.
                       currentBinaryData = null;
                       // Clearing both buffers makes the next line be read as a new value header.
                       // currentValueType is left as it is, because it is only read while a buffer
                       // is non-null.
                       currentStringData = null;
                       currentValueName = null;
                   }
                }
            }
        }

        /// <summary>
        /// Splits on commas and drops empty entries, so "41,00," and "" are fine; each part is one
        /// hex byte. NumberStyles.HexNumber allows surrounding spaces, so indented continuation
        /// lines parse. A non-hex part throws FormatException, and a part above ff throws
        /// OverflowException.
        /// </summary>
        private void ReadBytesFromString(string str, List<byte> bytes)
        {
            string[] strBytes = str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strByte in strBytes)
            {
                bytes.Add(byte.Parse(strByte, System.Globalization.NumberStyles.HexNumber));
            }
        }

        private RegistryValueTypeExt BinaryTypeFromString(string value)
        {
            if (value.Equals("hex"))
            {
                return RegistryValueTypeExt.Binary;
            }

            Match match = typeMatchingRegex.Match(value);
            RegistryValueTypeExt valueType;
            if (match.Success)
            {
                try
                {
                    // "hex(7)" gives 7 and "hex(b)" gives 11. The cast accepts any int, even one
                    // that is not a named enum member.
                    valueType = (RegistryValueTypeExt)(int.Parse(
                        match.Result(string.Format(@"${{{0}}}", TYPE_MATCHING_GROUP)),
                        System.Globalization.NumberStyles.HexNumber));
                }
                catch
                {
                   // Parse failures, including hex text too large for an int, are rethrown as
                   // OperationException with the same message as other format errors.
                   throw new OperationException(Resources.String24);
                }
            }
            else
            {
                throw new OperationException(Resources.String24);
            }

            return valueType;
        }

        private void ProcessStringValue(IBaseRegFileParser parser, bool lowLevel, RegistryHive hive,
            string key, string valueName, string valueAsString)
        {
            if (lowLevel)
            {
                ILowLevelRegFileParser llParser = (ILowLevelRegFileParser)parser;
                byte[] utfString = Encoding.Unicode.GetBytes(valueAsString);
                // Always include terminating '0'
                byte[] strTerminatedString = new byte[utfString.Length + 2];
                Array.Copy(utfString, strTerminatedString, utfString.Length);
                strTerminatedString[utfString.Length] = 0;
                strTerminatedString[utfString.Length + 1] = 0;

                llParser.ProcessValue(hive, key, valueName, strTerminatedString, RegistryValueTypeExt.String);
            }
            else
            {
                IHighLevelRegFileParser hlParser = (IHighLevelRegFileParser)parser;
                hlParser.ProcessStringValue(hive, key, valueName, valueAsString);
            }
        }

        private void ProcessDWordValue(IBaseRegFileParser parser, bool lowLevel, RegistryHive hive,
            string key, string valueName, string valueAsString)
        {
            int value = 0;
            try
            {
                // Hex parsing uses two's complement, so "ffffffff" gives -1; more than 8
                // significant digits overflow and are reported as OperationException.
                value = int.Parse(valueAsString, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                throw new OperationException(Resources.String24);
            }

            if (lowLevel)
            {
                ILowLevelRegFileParser llParser = (ILowLevelRegFileParser)parser;
                byte[] valueBytes = new byte[4];
                // On a little-endian machine the leftmost (significant) 
                // byte has the highest address.
                for (int i = 0; i < 4; i++)
                {
                    // Writes the lowest byte first (little-endian): 0x0000000a gives 0a 00 00 00,
                    // and -1 gives ff ff ff ff, because masking after the arithmetic shift keeps
                    // each byte correct.
                    valueBytes[i] = (byte)(0xff & value);
                    value >>= 8;
                }

                llParser.ProcessValue(hive, key, valueName, valueBytes, RegistryValueTypeExt.DWord);
            }
            else
            {
                IHighLevelRegFileParser hlParser = (IHighLevelRegFileParser)parser;
                hlParser.ProcessDwordValue(hive, key, valueName, value);
            }
        }

        private void ProcessBinaryData(IBaseRegFileParser parser, bool lowLevel, RegistryHive hive,
            string key, string valueName, byte[] valueData, RegistryValueTypeExt type)
        {
            if (lowLevel)
            {             
                ILowLevelRegFileParser llParser = (ILowLevelRegFileParser)parser;
                // Low-level parsers get every hex value unchanged, together with its type code.
                llParser.ProcessValue(hive, key, valueName, valueData, type);
            }
            else
            {
                IHighLevelRegFileParser hlParser = (IHighLevelRegFileParser)parser;
                // High-level parsers get big-endian dwords, expandable strings and multi-strings
                // converted through RegistryValueExt. Any other type code, including ones that are
                // not named enum members, is passed on as raw bytes.
                switch (type)
                {
                    case RegistryValueTypeExt.DWordBigEndian:
                        hlParser.ProcessDwordValue(hive, key, valueName, RegistryValueExt.DwordBigEndianFromBytes(valueData));
                        break;
                    case RegistryValueTypeExt.ExpandableString:
                        hlParser.ProcessExpandableStringValue(hive, key, valueName, RegistryValueExt.StringFromBytes(valueData, valueData.Length));
                        break;
                    case RegistryValueTypeExt.MultiString:
                        hlParser.ProcessMultiStringValue(hive, key, valueName, RegistryValueExt.MultiStringFromBytes(valueData, valueData.Length));
                        break;
                    default:
                        hlParser.ProcessBinaryValue(hive, key, valueName, valueData, type);
                        break;
                }
            }
        }

        private void KeyRead(string keyString, out RegistryHive hive, out string key)
        {
            // Splits at the first backslash: "HKEY_LOCAL_MACHINE\Software\X" gives LocalMachine
            // and "Software\X", while "HKEY_USERS" alone gives Users and "".
            int index = keyString.IndexOf('\\');
            if (index == -1)
            {
                hive = HiveFromString(keyString);
                key = string.Empty;
            }
            else
            {
                hive = HiveFromString(keyString.Substring(0, index));
                key = keyString.Substring(index + 1, keyString.Length - index - 1);
            }
        }

        private static RegistryHive HiveFromString(string hiveString)
        {
            // Only the exact, case-sensitive full hive names are recognised; short forms or other
            // spellings reach the throw below.
            switch (hiveString)
            {
                case "HKEY_CLASSES_ROOT":
                    return RegistryHive.ClassesRoot;
                case "HKEY_CURRENT_CONFIG":
                    return RegistryHive.CurrentConfig;
                case "HKEY_CURRENT_USER":
                    return RegistryHive.CurrentUser;
                case "HKEY_DYN_DATA":
                    return RegistryHive.DynData;
                case "HKEY_PERFORMANCE_DATA":
                    return RegistryHive.PerformanceData;
                case "HKEY_LOCAL_MACHINE":
                    return RegistryHive.LocalMachine;
                case "HKEY_USERS":
                    return RegistryHive.Users;
            }
            throw new Exception(string.Format(Resources.String25, hiveString));
        }

        public void Close()
        {
            // StreamReader.Close also closes the stream passed to the constructor.
            streamReader.Close();
        }

		#endregion Methods 
    }
}
