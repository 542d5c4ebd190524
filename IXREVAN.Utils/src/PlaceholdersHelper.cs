using System;
using System.Collections.Generic;
using IXREVAN.Utils.Web;
using IXREVAN.Utils.Extensions;
namespace IXREVAN.Utils
{
	/// <summary>
/// Helps to work with placeholders: replaces placehodlers in the template string with a data.
/// </summary>
/// <remarks>
/// Some special placeholders (e.g. Host) are resolved automatically.
/// </remarks>
public sealed class PlaceholdersHelper
{
	public const string LOCAL_HOST_PLACEHOLDER = "%LOCAL_HOST%";
	public const string RUNNING_PRODUCT_PLACEHOLDER = "%RUNNING_PRODUCT%";
	public const string PRODUCT_VERSION_PLACEHOLDER = "%PRODUCT_VERSION%";
	public const string DATETIME_PLACEHOLDER = "%DATETIME%";
	public const string OFFSET_PLACEHOLDER = "%UTC_OFFSET%";
	public const string TIME_PLACEHOLDER = "%TIME%";
	public const string DATE_PLACEHOLDER = "%DATE%";
	public const string YEAR_PLACEHOLDER = "%YEAR%";
	private const string NEW_LINE = "<br/>";
	/// <summary>
	/// Lazily created singleton with no locking. The machine name and product values are read once,
	/// on first use.
	/// </summary>
	private static PlaceholdersHelper instance;
	private Dictionary<String, String> wellKnownPlaceholders;
	private PlaceholdersHelper()
	{
		wellKnownPlaceholders = new Dictionary<string, string>();
		wellKnownPlaceholders.Add(LOCAL_HOST_PLACEHOLDER, Environment.MachineName);
		wellKnownPlaceholders.Add(RUNNING_PRODUCT_PLACEHOLDER, ProductInfo.FullProductName);
		wellKnownPlaceholders.Add(PRODUCT_VERSION_PLACEHOLDER, Formatter.FormatVersion(ProductInfo.Version));
	}
	private static PlaceholdersHelper GetInstance()
	{
		if(instance == null )
			instance = new PlaceholdersHelper();
		return instance;
	}
	/// <summary>
	/// Defines the degree of transformation.
	/// </summary>
	public enum ReplaceMode
	{
		/// <summary>
		/// Literally substiutes placeholders with data.
		/// Nothing to escape.
		/// </summary>
		PlainText,
		/// <summary>
		/// Substiutes placeholders with data and transform text to simple HTML:
		/// escape special symbols and replace CRLF with <br/>.
		/// </summary>
		SimpleHTML,
		/// <summary>
		/// Treated like SimpleHTML for values, but the whole result's line breaks are not
		/// converted.
		/// </summary>
		StyledHTML,
	}
	/// <summary>
	/// Transforms string containinig placeholders to the true data.
	/// </summary>
	/// <param name="toProcess">Template string.</param>
	/// <param name="knownPlaceholders">List of known placeholders.</param>
	/// <param name="mode">Degree of transformation.</param>
	public static string Transform(string toProcess, Dictionary<string, string> knownPlaceholders, ReplaceMode mode)
	{
		return Transform(toProcess, knownPlaceholders, mode, DateTime.Now, TimeZoneInfo.Local);
	}
	public static string Transform(string toProcess, Dictionary<string, string> knownPlaceholders, ReplaceMode mode, DateTime date, TimeZoneInfo timeZone)
	{
		// Caller placeholders are applied first, so they take priority over the well-known and
		// date ones with the same key.
		var result = SubstitutePlaceholders(toProcess, knownPlaceholders, mode);
		result = SubstitutePlaceholders(result, GetInstance().wellKnownPlaceholders, mode);
		result = SubstitutePlaceholder(result, TIME_PLACEHOLDER, date.ToLongTimeString(), mode);
		result = SubstitutePlaceholder(result, DATE_PLACEHOLDER, date.ToShortDateString(), mode);
		result = SubstitutePlaceholder(result, DATETIME_PLACEHOLDER, date.ToString(), mode);
		result = SubstitutePlaceholder(result, YEAR_PLACEHOLDER, date.Year.ToString(), mode);
		result = SubstitutePlaceholder(result, OFFSET_PLACEHOLDER, UtcOffset.Format(timeZone.GetUtcOffset(date)), mode);
		// Runs after all substitutions; the inserted values were already encoded and converted.
		if( mode == ReplaceMode.SimpleHTML )
		{
			// As last actions convert text to simple html.
			result = PlainLineBreaksToHTML(result);
		}
		return result;
	}
	private static string SubstitutePlaceholders(string text, Dictionary<string, string> placeholders, ReplaceMode mode)
	{
		foreach( var placeholder in placeholders )
		{
			text = SubstitutePlaceholder(text, placeholder.Key, placeholder.Value, mode);
		}
		return text;
	}
	private static string SubstitutePlaceholder(string text, string key, string value, ReplaceMode mode)
	{
		if( value == null )
			value = "";
		// Values are HTML-encoded in both HTML modes before insertion. The template text itself is
		// not encoded.
		if( mode != ReplaceMode.PlainText )
		{
			value = HtmlEncoder.Encode(value);
			value = PlainLineBreaksToHTML(value);
		}
		return text.ReplaceExt(key, value, false);
	}
	private static string PlainLineBreaksToHTML(string value)
	{
		if( value != null )
		{
			// CRLF must be replaced before lone CR and LF, or a single CRLF would become two
			// breaks.
			value = value.Replace("\r\n", NEW_LINE);
			value = value.Replace("\r", NEW_LINE);
			value = value.Replace("\n", NEW_LINE);
		}
		return value;
	}
}
}
