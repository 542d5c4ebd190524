/*
 * Gives each alert state a localized name and a highlight color. Only Active stands out in
 * DarkRed, while OnHold, Resolved and Cancelled share Gray through stacked case labels. States
 * outside the four listed ones get null and Color.Empty.
 */
using System.Drawing;
using static IXREVAN.UI.ColorManager;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    public static class AlertStateExtension
    {
        /// <summary>
        /// Gets the name of the display.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>Display name.</returns>
        public static string GetDisplayName(this AlertState state)
        {
            // Display names come from two resource classes, and Cancelled is the one read from the
            // Utils resources.
            switch (state)
            {
                case AlertState.Active: return IXREVAN.PingMonitor.Core.Properties.Resources.String70;
                case AlertState.OnHold: return IXREVAN.PingMonitor.Core.Properties.Resources.String38;
                case AlertState.Resolved: return IXREVAN.PingMonitor.Core.Properties.Resources.String40;
                case AlertState.Cancelled: return IXREVAN.Utils.Properties.Resources.String552;

                default: return null;
            }
        }

        /// <summary>
        /// Gets the highlight color.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>Highlight color.</returns>
        public static Color GetHighlightColor(this AlertState state)
        {
            switch (state)
            {
                case AlertState.Active: return UIPaletteColors.DarkRed;
                case AlertState.OnHold:
                case AlertState.Resolved:
                case AlertState.Cancelled: return UIPaletteColors.Gray;
            }

            // Reached only for values with no case above, since every listed case returns.
            return Color.Empty;
        }
    }
}
