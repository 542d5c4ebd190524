/*
 * Defines the product's names, identifier, web addresses and upgrade setting as constants, with
 * UpgradeType listing the kinds of upgrade that setting can take. Several values repeat others by
 * hand: short names drop the spaces from long names, and many addresses are built from the site,
 * the product identifier or the version, so editing one value means checking the others.
 */
namespace IXREVAN
{
    /// <summary>
    /// With no explicit values, None is 0, Edition 1 and Product 2, so a default UpgradeType is
    /// None.
    /// </summary>
    public enum UpgradeType
    {
        None,
        Edition,
        Product
    }

    public static class ProductInfoConstants
    {
        public const string FULL_NAME = "IXREVAN Ping Monitor";

        public const string NAME = "Ping Monitor";

        public const string EDITION_NAME = "Ping Monitor";

        /// <summary>
        /// FULL_NAME with its spaces removed.
        /// </summary>
        public const string SHORT_FULL_NAME = "IXREVANPingMonitor";

        public const string SHORT_EDITION_NAME = "PingMonitor";

        public const string ID = "ping-monitor";

        public const string SITE = "https://vendor.example";

        public const string STORAGE_SITE = "https://storage.vendor.example";

        public const string PRODUCT_URL = "https://vendor.example/ping-monitor";

        /// <summary>
        /// Same value as VendorInfoConstants.SUPPORT_URL; keep the two in step.
        /// </summary>
        public const string SUPPORT_URL = "https://vendor.example/support";

        /// <summary>
        /// The version in the query must match MAJOR, MINOR and RELEASE in ProductVersion.
        /// </summary>
        public const string FEEDBACK_URL = "https://vendor.example/support/feedback?product=ping-monitor&version=9.3.2";

        public const string PURCHASE_URL = "https://vendor.example/ping-monitor/purchase";

        public const string FEATURE_LIST_URL = "https://vendor.example/ping-monitor/feature-list";

        public const string DOCUMENTATION_URL = "https://vendor.example/ping-monitor/doc";

        public const string VIDEO_TOUR_URL = "https://vendor.example/ping-monitor/video-tour";

        public const string GETTING_STARTED_URL = "https://vendor.example/ping-monitor/doc/getting-started";

        public const string WHATS_NEW_URL = "https://vendor.example/ping-monitor/whats-new";

        public const string DOWNLOAD_URL = "https://vendor.example/ping-monitor/download";

        /// <summary>
        /// Unlike MAJOR_UPDATE_URL, this path carries the major version, so it must change when
        /// MAJOR does.
        /// </summary>
        public const string UPDATE_URL = "https://storage.vendor.example/autoupdate/pingmonitor/v9/Update.xml";

        public const string MAJOR_UPDATE_URL = "https://storage.vendor.example/autoupdate/pingmonitor/MajorUpdate.xml";

        public const string FULL_UPGRADE_NAME = "";

        public const string UPGRADE_PURCHASE_URL = "";

        public const string UPGRADE_PRODUCT_URL = "";

        public const string UPGRADE_DOWNLOAD_URL = "";

        public const string UPGRADE_FEATURE_LIST_URL = "";

        public const string BLOCKED_LICENSES_URL = "https://storage.vendor.example/autoupdate/pingmonitor/license/Blocked.txt";

        public const string UNPAID_LICENSES_URL = "https://storage.vendor.example/autoupdate/pingmonitor/license/Unpaid.txt";

        public const string LR_URL = "https://vendor.example/service/lr";

        public const UpgradeType UPGRADE_TYPE = UpgradeType.None;
    }
}
