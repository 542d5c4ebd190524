/*
 * Writes rows of string values as delimited text in the form CSVFileReader parses. Every non-null
 * value is wrapped in text delimiters, with inner text delimiters doubled, and each row ends in
 * CRLF.
 */
using System;
using System.IO;
using System.Text;

namespace IXREVAN.Utils.CSV
{
    public class CSVFileWriter : System.IDisposable
    {
        private StreamWriter streamWriter;

        private char fieldsDelimiter;
        private char textDelimiter;

        public CSVFileWriter(Stream stream, char fieldsDelimiter, char textDelimiter, Encoding encoding)
        {
            streamWriter = new StreamWriter(stream, encoding);
            streamWriter.NewLine = "\r\n";

            this.fieldsDelimiter = fieldsDelimiter;
            this.textDelimiter = textDelimiter;
        }

        public void WriteRow(string[] columnValues)
        {
            StringBuilder line = new StringBuilder();

            for (int i = 0; i < columnValues.Length; i++)
            {
                // A null value writes nothing but its separator, so with comma and quote ["a",
                // null, "b"] becomes "a",,"b". The reader reads that empty field back as null,
                // while an empty string is written as two text delimiters and read back as an
                // empty string.
                if (columnValues[i] != null)
                {
                    string columnValueToWrite = columnValues[i].Replace(textDelimiter.ToString(), String.Format("{0}{0}", textDelimiter));

                    if (i < columnValues.Length - 1)
                        line.AppendFormat("{0}{1}{0}{2}", textDelimiter, columnValueToWrite, fieldsDelimiter);
                    else
                        line.AppendFormat("{0}{1}{0}", textDelimiter, columnValueToWrite);
                }
                else if (i < columnValues.Length - 1)
                    line.Append(fieldsDelimiter);
            }

            streamWriter.WriteLine(line);
        }

        public void Close()
        {
            streamWriter.Close();
        }

        public void Dispose()
        {
            streamWriter.Dispose();
        }
    }
}
