// Resource class of the Remote Shutdown core assembly (IXREVAN.Shutdown.Core), which is not in
// the repository: only the operation-title keys that Util/Format.cs reads. Its data
// (Resources.resx next to this file) holds opaque placeholders.
namespace IXREVAN.Shutdown.Core.Properties
{
    using System.Globalization;
    using System.Resources;

    public class Resources
    {
        /// <summary>
        /// Cached manager, created on the first read of ResourceManager and reused for every lookup
        /// after that.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Stays null until Culture is set, and a null culture makes ResourceManager.GetString use
        /// the thread's current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// All members are static, so code outside this assembly has no need to make an instance.
        /// </summary>
        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name has to match the embedded resource's namespace-qualified name,
                    // and the lookup searches the assembly that defines this class.
                    resourceMan = new ResourceManager("IXREVAN.Shutdown.Core.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Each key property does a new lookup on every read, using whatever Culture holds at that
        /// time, and GetString returns null for a key the resources lack.
        /// </summary>
        public static string String3 => ResourceManager.GetString("String3", resourceCulture);

        public static string String7 => ResourceManager.GetString("String7", resourceCulture);

        public static string String9 => ResourceManager.GetString("String9", resourceCulture);

        public static string String11 => ResourceManager.GetString("String11", resourceCulture);

        public static string String13 => ResourceManager.GetString("String13", resourceCulture);

        public static string String15 => ResourceManager.GetString("String15", resourceCulture);

        public static string String17 => ResourceManager.GetString("String17", resourceCulture);

        public static string String19 => ResourceManager.GetString("String19", resourceCulture);

        public static string String21 => ResourceManager.GetString("String21", resourceCulture);
    }
}
