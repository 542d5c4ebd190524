/*
 * Turns a period chooser, a pager and error details into anonymous objects for a page's script.
 * PeriodChooserToJSON and ErrorToJSON build their object with the matching protected convert
 * method and encode it with JSON.Encode, while convertPager returns its array unencoded. Each
 * period is converted by convertPeriod, which asks the period for its current display text only
 * when it has a range. Error conversion reads the current HTTP user, so it needs a live request.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;

using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Web.Util
{
    public class VueHelpers
    {
        public static string PeriodChooserToJSON(PeriodInfo current, List<PeriodInfo> allowedPeriods, TimeZoneInfo timeZone)
        {
            return JSON.Encode(convertPeriodChooser(current, allowedPeriods, timeZone));
        }

        protected static object convertPeriodChooser(PeriodInfo current, List<PeriodInfo> allowedPeriods, TimeZoneInfo timeZone)
        {
            // Keeps the allowed periods in their list order for the chooser.
            object[] periods = new object[allowedPeriods.Count];
            int i = 0;
            foreach (PeriodInfo period in allowedPeriods)
            {
                periods[i] = convertPeriod(period, timeZone);
                i++;
            }

            // The current period is converted on its own, whether or not it also appears in the
            // allowed list.
            return new
            {
                current = convertPeriod(current, timeZone),
                allowedPeriods = periods
            };
        }

        /// <summary>
        /// Display name and format are empty when Range is null, which keeps GetCurrentName from
        /// throwing. Length is in seconds for now-based periods and -1 for the rest; a now-based
        /// range of seven days gives 604800.
        /// </summary>
        protected static object convertPeriod(PeriodInfo period, TimeZoneInfo timeZone)
        {
            return new
            {
                id = period.Id,
                isDefault = period.IsDefault,
                isHRef = period.IsHRef,
                isLastInGroup = period.IsLastInGroup,

                name = period.Name,

                displayName = period.Range.HasValue ? Format.WrapNonMonospaceDigits(period.GetCurrentName(timeZone)) : "",
                length = period.NowBased ? period.Length().TotalSeconds : -1,
                format = period.Range.HasValue ? Format.ConvertDateFormatToMomentJS(period.DateTimeFormat) : ""
            };
        }

        /// <summary>
        /// The pager's slots in display order, for the page's script: a gap has no title and no page.
        /// </summary>
        public static object[] convertPager(Pager pager)
        {
            IList<Pager.Page> pages = pager.GetPages();
            object[] slots = new object[pages.Count];
            for (int i = 0; i < pages.Count; i++)
            {
                Pager.Page p = pages[i];
                // isCurrent is set on each slot whose page equals the pager's CurrentPage.
                slots[i] = new
                {
                    segment = p.segmentType,
                    index = p.indexInSegment,
                    page = p.page,
                    title = p.title,
                    parameter = p.parameter,
                    isSpace = p.IsSpace,
                    isCurrent = p.page == pager.CurrentPage
                };
            }
            return slots;
        }

        public static string ErrorToJSON(string title, Exception ex, string guidingMessage, string detailedMessage, string licenseType, bool report)
        {
            return JSON.Encode(convertError(title, ex, guidingMessage, detailedMessage, licenseType, report));
        }

        protected static object convertError(string title, Exception ex, string guidingMessage, string detailedMessage, string licenseType, bool report)
        {
            string message = guidingMessage;
            // When the error is reported with details, the guiding message is replaced by the
            // support text.
            if ((!string.IsNullOrEmpty(detailedMessage) || ex != null) && report)
                message = string.Format(Properties.Resources.String11, VendorInfo.CompanyName, "");

            // Details join the detailed message and the exception message with a newline, e.g.
            // "Disk full" and "Timeout" give "Disk full\nTimeout". With no detailed message, the
            // exception message stands alone.
            string details = string.IsNullOrEmpty(detailedMessage) ? "" : detailedMessage;
            if (ex != null)
            {
                if (details.Length > 0)
                    details += "\n";
                details += ex.Message;
                // Stack traces go to the browser only for reported errors.
                if (report)
                    details += "\n" + ex.StackTrace;
            }


            // HttpContext.Current must be set here. The support link is hidden only for an
            // anonymous Windows identity, and any other kind of identity leaves it shown.
            WindowsIdentity identity = HttpContext.Current.User.Identity as WindowsIdentity;
            // supportURL stays null unless the error is reported.
            return new
            {
                title,
                guidingTitle = string.Format(Properties.Resources.String10, ProductInfo.FullProductName, title),
                message,
                details,
                hideSupportLink = identity != null && identity.IsAnonymous,
                supportURL = report ? Format.GetSupportURL(licenseType, detailedMessage, ex).GetURL(true) : null
            };
        }
    }
}
