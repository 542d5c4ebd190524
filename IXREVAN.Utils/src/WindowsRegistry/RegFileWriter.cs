using System.IO;
using System.Text;
using IXREVAN.Interop;

namespace IXREVAN.Utils.WindowsRegistry
{
	/// <summary>
	/// Writes a registry export file in UTF-16 with CRLF line endings. WriteFileHeader must be
	/// called first for the reader to accept the output.
	/// </summary>
	public class RegFileWriter : RegFileHandler
	{
		#region Fields (1) 

		private StreamWriter streamWriter;

		#endregion Fields 

		#region Constructors (1) 

		public RegFileWriter(Stream stream)
		{
			streamWriter = new StreamWriter(stream, Encoding.Unicode);
			streamWriter.NewLine = "\r\n";
		}

		#endregion Constructors 

		#region Methods (8) 

		// Public Methods (4) 

		public void WriteFileHeader()
		{
			streamWriter.WriteLine(REGEDIT5_FORMAT_STRING);
		}

		public void WriteKey(RegistryKeyExt key)
		{
			WriteKey(key.ToString());
		}

		public void WriteKey(string keyName)
		{
			// A blank line goes before each key header, matching the layout of the export format.
			streamWriter.WriteLine();
			streamWriter.WriteLine(string.Format(KEY_NAME_TEMPLATE, keyName));
		}

		public void WriteValue(string valueName, RegistryValueTypeExt valueType,
			byte[] valueDataBuffer, int dataLenght)
		{
			string valueHeader;
			
			if(string.IsNullOrEmpty(valueName))
			{
				valueHeader = "@=";
			}
			else
			{
				valueHeader = string.Format(@"""{0}""=", valueName.Replace("\\", @"\\")
						.Replace("\"", "\\\""));
			}

			streamWriter.Write(valueHeader);
			
			// Some rough estimation of current written symbols
			int symbolsWritten = valueHeader.Length;

			// Only a 4-byte buffer is written as "dword:". A DWord buffer of any other length
			// falls back to the hex form.
			if (valueType == RegistryValueTypeExt.DWord && dataLenght == 4)
			{
                // On a little-endian machine the leftmost (significant) 
                // byte has the highest address. So, left-shifting is used 
                // from the last value in array
				int data = 0;
				// The little-endian bytes are rebuilt into an int. For example, 78 56 34 12
				// becomes "dword:12345678".
				for (int i = 3; i >= 0; i--)
				{
					data <<= 8;
					data |= valueDataBuffer[i];
				}
                // Write dword value in hex format
				streamWriter.Write("dword:" + string.Format("{0:x8}", data));
			}
			else if (valueType == RegistryValueTypeExt.String)
			{
				string strValue = null;
				if (dataLenght - 2 < 0)
				{
					strValue = string.Empty;
				}
				else
				{
					// Since the string variable has a terminating '\0', we need
					// to find it.
					// Also note if the first found '\0' symbol is on zero position
					// it mean that we have either empty string or error.
					for (int i = 0; i < dataLenght; i += 2)
					{
						// The search stops at the first aligned double-zero pair, including a pair
						// in the last two bytes.
						if (i + 1 < dataLenght &&
							valueDataBuffer[i] == 0 &&
							valueDataBuffer[i + 1] == 0)
						{
							strValue = i == 0 ? string.Empty : Encoding.Unicode.GetString(valueDataBuffer, 0, i);
							break;
						}
					}
					if (strValue == null)
					{
						// We could not find the terminating '\0', so we write
						// all bytes as a string.
						strValue = Encoding.Unicode.GetString(valueDataBuffer, 0, dataLenght);
					}
				}
				// Backslashes are escaped before quotes so that the backslash added in front of a
				// quote is not doubled.
				streamWriter.Write(@"""{0}""", strValue.Replace(@"\", @"\\")
					.Replace("\"", "\\\""));
			}
			else
			{
				string writeFormat = valueType == RegistryValueTypeExt.Binary
							? "hex:" : string.Format("hex({0:x1}):", (int)valueType);
				streamWriter.Write(writeFormat);
				symbolsWritten += writeFormat.Length;
				for (int i = 0; i < dataLenght; i++)
				{
					// Padding for the beginning of data
					if (i > 0)
					{
						// The line is wrapped only between bytes. Each continuation line ends in a
						// backslash after the comma.
						AddNewLineIfNeeded(ref symbolsWritten);
					}
					// Write one byte and delimiter
					streamWriter.Write("{0:x2}", valueDataBuffer[i]);
					if (i != dataLenght - 1)
					{
						// Write delimiter according to a rule:
						// Delimiter must be placed on the LAST byte for every
						// line except the LAST line. MSDN statement.
						streamWriter.Write(",");
					}
					// Write two bytes and one delimiter
					symbolsWritten += 3;
				}
			}

			streamWriter.WriteLine();
		}

		public void Close()
		{
			// Ends the file with a blank line before closing the underlying stream.
			streamWriter.WriteLine();
			streamWriter.Close();
		}

		// Private Methods (1) 

		private void AddNewLineIfNeeded(ref int written)
		{
			// The count is an estimate, at three characters per byte. Once it passes 76, the next
			// byte starts on a new indented line.
			if (written > 76)
			{
				// Write backslash for continuation
				streamWriter.WriteLine("\\");
				streamWriter.Write(NEXT_LINE);
				// Resets to the indent width written just before.
				written = 2;
			}
		}

		#endregion Methods 
	}
}
