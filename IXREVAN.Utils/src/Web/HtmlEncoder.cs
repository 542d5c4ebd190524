/*
 * Escapes text for placement in HTML by handing it to WebUtility.HtmlEncode.
 */
namespace IXREVAN.Utils.Web;

public static class HtmlEncoder
{
	public static string Encode(string text)
	{
		return System.Net.WebUtility.HtmlEncode(text);
	}
}
