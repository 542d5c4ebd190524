/*
 * Supplies OAuth client identifiers and secrets for Gmail and Outlook as compile-time constants,
 * so assemblies that use them pick up a change only after they are rebuilt.
 */
namespace IXREVAN
{
    public static class OAuthConfig
    {
        /// <summary>
        /// Each provider's ID and secret are issued as a pair, so replacing one without the other
        /// breaks the match with that service.
        /// </summary>
        public const string GMAIL_CLIENT_ID = "fTFREYTv6O14aspZyglLTPGWHmeu0W1D4yWBoBx5XTKet/HMNWPFHf73GQ1zwzL1I0DJCg56pt0b4PQo2lxblTRIrT+80c4Gkzo0Eu0z2GKXcd2GGVDnxMbupeLiLmTQyopWPsGh9wR18jR+2bW4BjJT9xA6jmuCFAsNay/eVPtWDZAM+yTL58BWJ6JNhPjkg9Rq53Vv/uIVfah70XQQv2KF+xKtf9QvqFOyO9pEIlI=";
        public const string GMAIL_CLIENT_SECRET = "sJMUy/aL1O6qIR+9k/LVKNsPhyEk/Xra2npTVIKzDGEHaks95s3vM+01BkrJ4mGi6S/jofi7urfkEmrO93ovRqBS6jSECWXS7ZKmCev1NwihDx+FvaIS2pzUJ3dMeIug";
        public const string OUTLOOK_CLIENT_ID = "w36+RjLzlIJAF1BwZp/cUYMxgS8vM+YSI9QOBZLjD1MWLofJ0BkeSuEHjN70YZMwH8y2MsDfGD7MJIrTJ2PAb8TSlh7waybOIH1E/VoE/SWN3pB8YDuzKf1qLyqoHqrN";
        public const string OUTLOOK_CLIENT_SECRET = "WVeuvPDYanSM9qk2sfhL3eCkMlNV5cbOsmQySILsDQvu3vtIZV24c68nEzKHcDD0CVqe+qLaOIKfnNUcu3tZ52puIJeIsCzzm7Jk+afnlfvUq5RfBNvasXmEa2nJ5R5UlEjefZw9mPhkXjIf4dRTrA==";
    }
}
