/*
 * Holds the version parts and their joined string, which must match: MAJOR 9, MINOR 3, RELEASE 2
 * and BUILD 7201 give VERSION 9.3.2.7201.
 */
namespace IXREVAN
{
    public static class ProductVersion
    {
        public const string MAJOR = "9";

        public const string MINOR = "3";

        public const string RELEASE = "2";

        public const string BUILD = "7201";

        public const string VERSION = "9.3.2.7201";

        public const string MAJOR_RELEASE = "05.10.2022";
    }
}
