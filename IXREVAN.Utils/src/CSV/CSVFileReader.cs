/*
 * Splits delimited text from a stream into rows of fields and passes each row to an ICSVParser.
 * Parse reads the whole stream and scans it with one regex built from both delimiters. Each match
 * is one field, and a match that ends in a line break closes the current row. Close and Dispose
 * release the StreamReader created over the caller's stream.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace IXREVAN.Utils.CSV
{
    public class CSVFileReader : IDisposable
    {
        private StreamReader streamReader;
        private Regex matchingRegex;
        private char textDelimiter;

        private char fieldsDelimiter;

        /// <summary>
        /// {0} is the field delimiter and {1} the text delimiter. A field is either an unquoted
        /// run, or a run wrapped in text delimiters in which a doubled text delimiter stands for
        /// one. Either kind must be followed by a field delimiter, a line break or the end of
        /// input.
        /// </summary>
        private const string MATCHING_STRING_TEMPLATE = @"((?<field>[^{1}{0}\r\n]*)|{1}(?<field>([^{1}]|{1}{1})*){1})({0}|(?<rowbreak>\r\n|\n|$))";

        public CSVFileReader(Stream stream, Encoding encoding, char fieldsDelimiter, char textDelimiter)
        {
            streamReader = new StreamReader(stream, encoding);
            matchingRegex = new Regex(String.Format(MATCHING_STRING_TEMPLATE, fieldsDelimiter, textDelimiter));
            this.textDelimiter = textDelimiter;

            this.fieldsDelimiter = fieldsDelimiter;
        }

        public void Parse(ICSVParser parser)
        {
            string inputString = streamReader.ReadToEnd().Trim();
            if (String.IsNullOrEmpty(inputString))
                return;

            // Makes sure the last row ends in a line break. The regex then also yields one empty
            // match at the very end of the input, which the loop skips through Count - 1.
            inputString += "\r\n";

            List<string> line = new List<string>();

            MatchCollection matches = matchingRegex.Matches(inputString);
            for (int i = 0, count = matches.Count - 1; i < count; i++)
            {
                Match match = matches[i];
                string cellValue = match.Value;
                // A match that is only a field delimiter or only a line break becomes null. With
                // comma and double quote, "", gives an empty string instead, with doubled text
                // delimiters collapsed to one.
                string rowBreak = match.Result("${rowbreak}");

                //check for empty value
                if (String.IsNullOrEmpty(cellValue) || (cellValue.Equals(rowBreak)) || cellValue.Equals(this.fieldsDelimiter.ToString()))
                    line.Add(null);
                else 
                    line.Add(match.Result("${field}").Replace(String.Format("{0}{0}", textDelimiter), textDelimiter.ToString()));

                if (rowBreak.Length > 0)
                {
                    parser.ProcessRow(line.ToArray());
                    line = new List<string>();
                }
            }

            if (line.Count > 0)
                parser.ProcessRow(line.ToArray());
        }

        public void Close()
        {
            streamReader.Close();
        }

        public void Dispose()
        {
            streamReader.Dispose();
        }
    }
}
