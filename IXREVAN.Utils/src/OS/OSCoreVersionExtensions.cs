/*
 * Maps each OSCoreVersion value to its NT version number as text, for example NT61 to "6.1" and
 * NT100 to "10.0".
 */
namespace IXREVAN.Utils.OS
{
	/// <summary>
	/// Core Windows version info.
	/// </summary>
    public static class OSCoreVersionExtensions
    {
        public static string GetDisplayName(this OSCoreVersion version)
		{
			switch (version)
			{
				case OSCoreVersion.NT40: return "4.0";
				case OSCoreVersion.NT50: return "5.0";
				case OSCoreVersion.NT51: return "5.1";
				case OSCoreVersion.NT52: return "5.2";
				case OSCoreVersion.NT60: return "6.0";
				case OSCoreVersion.NT61: return "6.1";
				case OSCoreVersion.NT62: return "6.2";
				case OSCoreVersion.NT63: return "6.3";
				case OSCoreVersion.NT100: return "10.0";
				// Any value without a case above, including an integer cast to the enum, gets this
				// fixed text.
				default: return "Newer than 10.0";
			}
        }
    }
}
