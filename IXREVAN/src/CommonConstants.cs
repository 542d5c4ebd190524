/*
 * Holds one shared string constant, copied into using code when it is compiled.
 */
namespace IXREVAN
{
    public static class CommonConstants
    {
        public const string LIBRARY = "Library";
    }
}
