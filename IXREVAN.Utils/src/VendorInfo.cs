namespace IXREVAN.Utils
{
    /// <summary>
    /// Fixed vendor texts and addresses. The URL properties build on CompanySite through
    /// ProductInfo.CreateURL.
    /// </summary>
    public class VendorInfo
    {
        /// <summary>
        /// Returns copyright string.
        /// </summary>
        public static string Copyright { get { return "Copyright © 2001 - 2026 IXREVAN. All rights reserved."; } }

        /// <summary>
        /// Returns company name.
        /// </summary>
        public static string CompanyName { get { return "IXREVAN Software"; } }

        /// <summary>
        /// Returns brand name (product).
        /// </summary>
        public static string Brand { get { return "IXREVAN"; } }

        /// <summary>
        /// Returns support email string.
        /// </summary>
        public static string SupportEmail { get { return "support@vendor.example"; } }

        /// <summary>
        /// Returns sales email string.
        /// </summary>
        public static string SalesEmail { get { return "sales@vendor.example"; } }

        /// <summary>
        /// Gets company's Web site root address.
        /// </summary>
        public static string CompanySite
        {
            get
            {
                // The support and evaluation links are derived from this root, so changing it
                // affects them too.
                return "http://vendor.example";
            }
        }

        /// <summary>
        /// Gets root support address.
        /// </summary>
        public static string SupportURL
        {
            get
            {
                // CompanySite is passed as the base for the full support address.
                return ProductInfo.CreateURL(CompanySite, "http://vendor.example/support");
            }
        }

		/// <summary>
		/// Gets extend evaluation link.
		/// </summary>
		public static string ExtendEvaluationURL
		{
			get
			{
				// This uses the same site root as SupportURL.
				return ProductInfo.CreateURL(CompanySite, "http://vendor.example/support/extend-evaluation");
			}
		}
	}
}
