/*
 * Maps the three alert severities to localized names and to palette colors that step from DarkRed
 * for Critical, through Red, to Yellow for Minor. Unlisted values return null from GetDisplayName
 * and Color.Empty from GetHighlightColor.
 */
using System.Drawing;
using static IXREVAN.UI.ColorManager;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    public static class AlertSeverityExtension
    {
        /// <summary>
        /// Returns alert severity display name.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <returns>Alert severity display name</returns>
        public static string GetDisplayName(this AlertSeverity severity)
        {
            // Any value outside Critical, Major and Minor, for example an integer cast to the
            // enum, returns null rather than throwing.
            switch (severity)
            {
                case AlertSeverity.Critical: return IXREVAN.Utils.Properties.Resources.String98;
                case AlertSeverity.Major: return IXREVAN.PingMonitor.Core.Properties.Resources.String140;
                case AlertSeverity.Minor: return IXREVAN.PingMonitor.Core.Properties.Resources.String156;
                
                default: return null;
            }
        }

        /// <summary>
        /// Gets the highlight color.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <returns>Highlight color.</returns>
        public static Color GetHighlightColor(this AlertSeverity severity)
        {
            switch (severity)
            {
                case AlertSeverity.Critical: return UIPaletteColors.DarkRed;
                case AlertSeverity.Major: return UIPaletteColors.Red;
                case AlertSeverity.Minor: return UIPaletteColors.Yellow;

                // Color.Empty has IsEmpty set, which lets callers skip highlighting.
                default: return Color.Empty;
            }
        }
    }
}
