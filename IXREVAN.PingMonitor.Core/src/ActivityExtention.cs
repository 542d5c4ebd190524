/*
 * Maps each Activity value to a localized display string from the resource classes and to a
 * palette highlight color, as extension methods for UI code. Both switches fall back to an empty
 * result: GetDisplayName returns null and GetHighlightColor returns Color.Empty for any value they
 * don't list.
 */
using System.Drawing;
using static IXREVAN.UI.ColorManager;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    public static class ActivityExtention
    {
        /// <summary>
        /// Gets an activity display name.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>Activity name.</returns>
        public static string GetDisplayName(this Activity activity)
        {
            // Any value missing from the switch, including an integer cast to the enum, yields
            // null, so callers must handle a null label.
            switch (activity)
            {
                case Activity.Active: return IXREVAN.PingMonitor.Core.Properties.Resources.String70;
                case Activity.Inactive: return IXREVAN.PingMonitor.Core.Properties.Resources.String1;
                case Activity.Paused: return IXREVAN.Utils.Properties.Resources.String264;
                case Activity.Starting: return IXREVAN.PingMonitor.Core.Properties.Resources.String31;
                case Activity.Stopping: return IXREVAN.PingMonitor.Core.Properties.Resources.String32;
                case Activity.Pausing: return IXREVAN.PingMonitor.Core.Properties.Resources.String102;
                case Activity.GatewayPending: return IXREVAN.Utils.Properties.Resources.Pending;

                default: return null;
            }
        }

        /// <summary>
        /// Gets the highlight color.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>Highlight color.</returns>
        public static Color GetHighlightColor(this Activity activity)
        {
            // Only Active, Inactive and Paused get a color; Starting, Stopping, Pausing and
            // GatewayPending fall through to Color.Empty, whose IsEmpty is true.
            switch (activity)
            {
                case Activity.Active: return UIPaletteColors.Violet;
                case Activity.Inactive: return UIPaletteColors.Teal;
                case Activity.Paused: return UIPaletteColors.Brown;

                default: return Color.Empty;
            }
        }
    }
}
