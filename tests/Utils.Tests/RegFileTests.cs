/*
 * Checks the .reg reader and writer together. Values written by RegFileWriter are parsed back by
 * RegFileReader into a recording parser. Hand-written file text covers deletions, quoted strings
 * that span lines, and input that must be rejected. Log takes every callback: key and deletion
 * callbacks are appended in order to Calls, and value callbacks are stored by name in Values. A
 * test can therefore compare both the sequence of keys and each decoded value. Parse wraps the
 * bytes in a memory stream and runs the reader over them in one pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IXREVAN.Interop;
using IXREVAN.Utils.WindowsRegistry;
using Microsoft.Win32;
using Xunit;

public class RegFileTests
{
    /// <summary>
    /// Records reader callbacks. Structural ones go into Calls as strings in arrival order, and
    /// values go into Values keyed by name. Each value kind gets its own shape, an "expand:" prefix
    /// or a tuple with the type, so a test can tell which callback fired.
    /// </summary>
    class Log : IHighLevelRegFileParser
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public void ProcessKey(RegistryHive hive, string subKey) { Calls.Add("key " + hive + " " + subKey); }
        public void DeleteKey(RegistryHive hive, string subKey) { Calls.Add("delkey " + hive + " " + subKey); }
        public void DeleteValue(RegistryHive hive, string subKey, string valueName) { Calls.Add("delvalue " + subKey + " " + valueName); }
        public bool ReportProgress(float progress) { return true; }
        /// <summary>
        /// The default value arrives with a null name and is stored under "@". Only this callback
        /// maps null, because only a String value is written without a name in these tests; a null
        /// key in the other callbacks would make the Dictionary indexer throw.
        /// </summary>
        public void ProcessStringValue(RegistryHive hive, string subKey, string valueName, string valueData) { Values[valueName ?? "@"] = valueData; }
        public void ProcessExpandableStringValue(RegistryHive hive, string subKey, string valueName, string valueData) { Values[valueName] = "expand:" + valueData; }
        public void ProcessMultiStringValue(RegistryHive hive, string subKey, string valueName, string[] valueData) { Values[valueName] = valueData; }
        public void ProcessDwordValue(RegistryHive hive, string subKey, string valueName, int valueData) { Values[valueName] = valueData; }
        public void ProcessQwordValue(RegistryHive hive, string subKey, string valueName, long valueData) { Values[valueName] = valueData; }
        public void ProcessBinaryValue(RegistryHive hive, string subKey, string valueName, byte[] valueData, RegistryValueTypeExt valueType) { Values[valueName] = Tuple.Create(valueType, valueData); }
    }

    /// <summary>
    /// Encodes as UTF-16LE with a trailing null, so the byte count includes the two-byte
    /// terminator: "default" gives 7 chars plus null, 16 bytes.
    /// </summary>
    static byte[] Utf16z(string s) { return Encoding.Unicode.GetBytes(s + "\0"); }

    static Log Parse(byte[] file)
    {
        var log = new Log();
        new RegFileReader(new MemoryStream(file)).Parse(log);
        return log;
    }

    [Fact]
    public void WrittenKeysAndEveryValueKindParseBack()
    {
        var stream = new MemoryStream();
        var writer = new RegFileWriter(stream);
        writer.WriteFileHeader();
        writer.WriteKey(@"HKEY_CURRENT_USER\Software\Test");
        var text = Utf16z("C:\\dir \"quoted\"");
        // Quotes and a backslash appear in both the name and the data, and both must survive the
        // round trip asserted below. The length passed includes the terminator.
        writer.WriteValue("Path \"x\"", RegistryValueTypeExt.String, text, text.Length);
        // A null name writes the key's default value.
        writer.WriteValue(null, RegistryValueTypeExt.String, Utf16z("default"), Utf16z("default").Length);
        // DWord data is given little-endian: bytes 78 56 34 12 read back as 0x12345678.
        writer.WriteValue("Count", RegistryValueTypeExt.DWord, new byte[] { 0x78, 0x56, 0x34, 0x12 }, 4);
        var expand = Utf16z("%TEMP%\\a");
        writer.WriteValue("Expand", RegistryValueTypeExt.ExpandableString, expand, expand.Length);
        // Each string is null-terminated and a final null ends the list. "one\0two\0\0" comes back
        // as exactly two strings, with no empty trailing entry.
        var multi = Encoding.Unicode.GetBytes("one\0two\0\0");
        writer.WriteValue("Multi", RegistryValueTypeExt.MultiString, multi, multi.Length);
        // Every byte is distinct (0 to 99), so any lost, repeated or reordered byte fails the
        // comparison.
        var big = new byte[100];
        for (int i = 0; i < big.Length; i++) big[i] = (byte)i;
        writer.WriteValue("Blob", RegistryValueTypeExt.Binary, big, big.Length);
        var unterminated = Encoding.Unicode.GetBytes("abc");
        writer.WriteValue("Raw", RegistryValueTypeExt.String, unterminated, unterminated.Length);
        writer.WriteValue("RawExpand", RegistryValueTypeExt.ExpandableString, unterminated, unterminated.Length);
        // This key has no values but must still produce a key callback after the first key.
        writer.WriteKey(@"HKEY_LOCAL_MACHINE\Software\Other");
        writer.Close();

        // MemoryStream.ToArray still returns the contents after the stream is closed, so this
        // works even if Close closed the underlying stream.
        var log = Parse(stream.ToArray());
        // Only ProcessKey adds to Calls here, since nothing was deleted. Hives print through
        // RegistryHive's ToString, and the subkey has the hive prefix stripped.
        Assert.Equal(new[] { @"key CurrentUser Software\Test", @"key LocalMachine Software\Other" }, log.Calls);
        Assert.Equal("C:\\dir \"quoted\"", log.Values["Path \"x\""]);
        Assert.Equal("default", log.Values["@"]);
        Assert.Equal(0x12345678, log.Values["Count"]);
        Assert.Equal("expand:%TEMP%\\a", log.Values["Expand"]);
        Assert.Equal(new[] { "one", "two" }, (string[])log.Values["Multi"]);
        var blob = (Tuple<RegistryValueTypeExt, byte[]>)log.Values["Blob"];
        Assert.Equal(RegistryValueTypeExt.Binary, blob.Item1);
        Assert.Equal(big, blob.Item2);
        // Strings stored without a terminating null keep their last character.
        Assert.Equal("abc", log.Values["Raw"]);
        Assert.Equal("expand:abc", log.Values["RawExpand"]);
    }

    [Fact]
    public void DeletionsAndMultiLineStringsAreReported()
    {
        // Header, a key deletion in "[-...]" form, a key, a value deletion "=-", and a quoted
        // string whose text continues past a CRLF.
        var file = Encoding.UTF8.GetBytes(
            "Windows Registry Editor Version 5.00\r\n\r\n[-HKEY_USERS\\Gone]\r\n\r\n[HKEY_USERS\\Kept]\r\n\"Old\"=-\r\n\"Text\"=\"first\r\nsecond\"\r\n");
        var log = Parse(file);
        // Calls keep file order: key deletion, key, then value deletion. DeleteValue is logged
        // with subkey and value name but no hive.
        Assert.Equal(new[] { @"delkey Users Gone", @"key Users Kept", @"delvalue Kept Old" }, log.Calls);
        // The line break inside the quoted string comes back as Environment.NewLine.
        Assert.Equal("first" + Environment.NewLine + "second", log.Values["Text"]);
    }

    [Fact]
    public void BadHeaderBadHiveAndBadValuesAreRejected()
    {
        // Only the REGEDIT4 header must give NotSupportedException. The other cases (unknown hive
        // name, non-hex dword data, data with no recognised form) just need some exception.
        Assert.Throws<NotSupportedException>(() => Parse(Encoding.UTF8.GetBytes("REGEDIT4\r\n")));
        Assert.ThrowsAny<Exception>(() => Parse(Encoding.UTF8.GetBytes("Windows Registry Editor Version 5.00\r\n[HKEY_NOWHERE\\x]\r\n")));
        Assert.ThrowsAny<Exception>(() => Parse(Encoding.UTF8.GetBytes("Windows Registry Editor Version 5.00\r\n[HKEY_USERS\\x]\r\n\"v\"=dword:zz\r\n")));
        Assert.ThrowsAny<Exception>(() => Parse(Encoding.UTF8.GetBytes("Windows Registry Editor Version 5.00\r\n[HKEY_USERS\\x]\r\n\"v\"=oops\r\n")));
    }
}
