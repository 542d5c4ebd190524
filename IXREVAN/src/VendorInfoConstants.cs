namespace IXREVAN
{
    public static class VendorInfoConstants
    {
        public const string BRAND = "IXREVAN";

        public const string REGISTERED_BRAND = "IXREVAN ehf.";

        public const string COMPANY = "IXREVAN Software";

        public const string COPYRIGHT = "Copyright © 2001 - 2026 IXREVAN. All rights reserved.";

        public const string SALES_EMAIL = "sales@vendor.example";

        public const string SUPPORT_EMAIL = "support@vendor.example";

        /// <summary>
        /// Matches ProductInfoConstants.SUPPORT_URL, as SITE matches ProductInfoConstants.SITE;
        /// change each pair together.
        /// </summary>
        public const string SUPPORT_URL = "https://vendor.example/support";

        public const string SITE = "https://vendor.example";

        /// <summary>
        /// SITE with its scheme removed.
        /// </summary>
        public const string SITE_LABEL = "vendor.example";

        public const string EXTEND_EVALUATION_URL = "https://vendor.example/support/extend-evaluation";
    }
}
