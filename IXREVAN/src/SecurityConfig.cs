/*
 * Exposes one static byte array shared across the process.
 */
namespace IXREVAN
{
    public static class SecurityConfig
    {
        /// <summary>
        /// Readonly fixes only the reference; the elements stay writable for every caller.
        /// </summary>
        public static readonly byte[] dnString = new byte[] { 123, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 45, 0, 48, 0, 48, 0, 48, 0, 48, 0, 45, 0, 48, 0, 48, 0, 48, 0, 48, 0, 45, 0, 48, 0, 48, 0, 48, 0, 48, 0, 45, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 48, 0, 125, 0 };
    }
}
