/*
 * Extension methods that turn the expiry date in AboutInfo.Field10 into a remaining-day count,
 * warning flags and a display string.
 */
using System;

using IXREVAN.Server.Core;
using IXREVAN.Utils;

namespace IXREVAN.Web.WCF
{
    public static class AboutInfoHelper
    {
        public static int GetLeft(this AboutInfo info)
        {
            if (info.Field10 == DateTime.MinValue)
                return -1;

            if (DateTime.Now > info.Field10)
                return 0;

            // Whole days left plus one, so 2.5 days ahead gives 3 and 0.2 days ahead gives 1.
            int left = (info.Field10 - DateTime.Now).Days + 1;
            return left > 0 ? left : 0;
        }

        public static bool GetWarnOnLeft(this AboutInfo info)
        {
            // An unset expiry gives -1, which also meets both warning thresholds.
            return info.GetLeft() <= 10;
        }

        public static bool GetWarnRedOnLeft(this AboutInfo info)
        {
            return info.GetLeft() <= 3;
        }

        public static string GetLeftString(this AboutInfo info)
        {
            if (info.Field9 == DateTime.MinValue || info.Field10 == DateTime.MinValue)
                return null;
            int left = info.GetLeft();
            return left != 1 ? string.Format(IXREVAN.Utils.Properties.Resources.String270, left) : IXREVAN.Utils.Properties.Resources.String269;
        }
    }
}
