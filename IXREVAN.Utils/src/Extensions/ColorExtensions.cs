/*
 * Extension that formats a Color as an HTML color string through ColorTranslator.
 */
using System.Drawing;

namespace IXREVAN.Utils.Extensions
{
    public static class ColorExtensions
    {
        public static string ToHtml(this Color color)
        {
            return ColorTranslator.ToHtml(color);
        }
    }
}
