/*
 * Writes rows into a memory stream with CSVFileWriter and reads them back with CSVFileReader. The
 * tests check that embedded separators, quote characters and line breaks survive, that null and
 * empty fields stay distinct, that other separator and quote characters work, and that blank input
 * gives no rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using IXREVAN.Utils.CSV;
using Xunit;

public class CsvTests
{
    /// <summary>
    /// Collects each row the reader passes to ProcessRow, in the order it arrives.
    /// </summary>
    class Rows : ICSVParser
    {
        public readonly List<string[]> All = new List<string[]>();
        public void ProcessRow(string[] columnValues) { All.Add(columnValues); }
    }

    /// <summary>
    /// fields is the separator and text the quote character, and the same pair is used for writing
    /// and reading. The reader gets a new stream over the written bytes, so it starts at position
    /// zero.
    /// </summary>
    static List<string[]> RoundTrip(char fields, char text, params string[][] rows)
    {
        var stream = new MemoryStream();
        var writer = new CSVFileWriter(stream, fields, text, Encoding.UTF8);
        foreach (var row in rows) writer.WriteRow(row);
        // The writer is closed before the bytes are taken, so any output it buffered is in the
        // stream.
        writer.Close();
        var parser = new Rows();
        new CSVFileReader(new MemoryStream(stream.ToArray()), Encoding.UTF8, fields, text).Parse(parser);
        return parser.All;
    }

    [Fact]
    public void WrittenRowsReadBackWithQuotesSeparatorsAndLineBreaks()
    {
        var rows = RoundTrip(',', '"',
            new[] { "name", "comment" },
            new[] { "a, b", "say \"hi\"" },
            new[] { "two\r\nlines", "last" });
        // The header counts as a row, and the line break inside a quoted field does not start a
        // new row.
        Assert.Equal(3, rows.Count);
        Assert.Equal(new[] { "a, b", "say \"hi\"" }, rows[1]);
        Assert.Equal(new[] { "two\r\nlines", "last" }, rows[2]);
    }

    [Fact]
    public void NullAndEmptyFieldsStayApartAndOtherDelimitersWork()
    {
        var rows = RoundTrip(';', '\'', new[] { null, "", "x;y", null });
        // A null field reads back as null and an empty one as "", and a semicolon inside a field
        // is kept.
        Assert.Equal(new[] { null, "", "x;y", null }, rows[0]);
    }

    [Fact]
    public void EmptyInputGivesNoRows()
    {
        var parser = new Rows();
        // Spaces and a line break alone count as no row at all.
        new CSVFileReader(new MemoryStream(Encoding.UTF8.GetBytes("  \r\n ")), Encoding.UTF8, ',', '"').Parse(parser);
        Assert.Empty(parser.All);
    }
}
