namespace IXREVAN.Utils.WindowsRegistry
{
	using System;
	using System.ComponentModel;

    /// <summary>
    /// Provides methods for creating/truncating .reg files.
    /// </summary>
    public class RegFileHandler
    {
        /// <summary>
        /// This header starts a regedit 5 .reg file. Key names go in square brackets, and a
        /// trailing backslash continues a value on a line indented by two spaces.
        /// </summary>
        protected const string REGEDIT5_FORMAT_STRING = "Windows Registry Editor Version 5.00";
        protected const string KEY_NAME_TEMPLATE = "[{0}]";
        protected const string LINE_SEPARATOR = "\\";
        protected const string NEXT_LINE = "  ";

        /// <summary>
        /// Initializes new instance of the <see cref="RegFileHandler"/> class.
        /// </summary>
        public RegFileHandler()
        {

        }
    }
}
