/*
 * Shared helpers for the web pages. They turn exceptions into redirect markers, JavaScript or JSON
 * error payloads, and build error and support links. They convert .NET date patterns into client
 * picker patterns, lay out pager links, and keep per-view URL parameters in the session. Error and
 * support links go through URL, which keeps the query in a name/value collection and writes it
 * back into a UriBuilder only when the address is requested. The server mode is read from the
 * registry once and cached in a static field. Most members read HttpContext.Current, so they need
 * a live request.
 */
using IXREVAN.Server.Core;
using IXREVAN.Utils;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.OS;
using IXREVAN.Utils.Runtime;
using IXREVAN.Utils.WindowsRegistry;
using IXREVAN.Web.App_Start;
using IXREVAN.Web.WCF;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.Util;

namespace IXREVAN.Web.Util
{
	public class Format
	{
		/// <summary>
		/// Null until the first GetLocalServerMode call. Only that method sets it, so the registry
		/// value is read at most once per process once a value is cached.
		/// </summary>
		private static ServerMode? mode;

		public static string GetStaticResourceVersion()
		{
			// In debug builds the value changes on every call, so each page gets a different
			// resource version string.
			if (DefaultHTTPApplication.IsDebug())
			{
				return DateTime.Now.ToFileTime().ToString();
			}
			return ProductInfo.Version.ToString();
		}

		public static DateTimeFormatProvider GetDateTimeFormatProvider(TimeZoneInfo info)
		{
			// A null time zone falls back to the server's local zone.
			return new DateTimeFormatProvider(IXREVAN.Utils.Properties.Resources.String84, info == null ? TimeZoneInfo.Local : info);
		}

		public static string ButtonTooltip(string title, string description)
		{
			return string.Format("{0}\n    {1}", title, description);
		}

		public static ServerMode GetLocalServerMode()
		{
			if (!mode.HasValue)
			{
				// A read failure and an undefined value both leave this default, and the default
				// is then cached like a real value.
				ServerMode serverMode = default(ServerMode);
				try
				{
					// Reads the "Mode" DWORD under the product registry path in the local machine
					// hive. Any exception here is swallowed.
					int dWordValue = ((RegistryKeyExt)RegistryExt.LocalRegistry.Connect(RegistryHive.LocalMachine)).CreateSubKey(ProductInfo.RegistryPath, RegistryKeyPermissionCheck.Default, (RegistrySecurityExt)null, false).GetValue("Mode", (IXREVAN.Utils.Buffer)null).GetDWordValue();
					if (Enum.IsDefined(typeof(ServerMode), dWordValue))
					{
						serverMode = (ServerMode)dWordValue;
					}
				}
				catch
				{
				}
				mode = serverMode;
			}
			return mode.Value;
		}

		public static string GetDemoIP(IPAddressExt ip)
		{
			if (ip == null)
			{
				return null;
			}
			string text = ip.ToString();
			// The address is masked through IPAddressExt.Hide only in Demo mode. Other modes
			// return it as text.
			if (GetLocalServerMode() != ServerMode.Demo)
			{
				return text;
			}
			return IPAddressExt.Hide(text);
		}

		public static string ReportCriticalErrorHTML(Exception ex, string pageTitle)
		{
			// Produces "REDIRECT: <url>". Building the URL also logs the exception when it counts
			// as reportable.
			return RedirectToHTML(GetErrorRedirectURL(ex, pageTitle).GetURL());
		}

		public static string InProgressDisconnectHTML(string reason)
		{
			return "RECONNECT: " + reason;
		}

		public static string InProgressDisconnectJS(string reason)
		{
			// Backslashes are escaped first so the backslashes added by the later replacements are
			// not doubled. For example, the reason it's becomes
			// pollingNetworkErrorNotification('it\'s');.
			return "pollingNetworkErrorNotification('" + reason.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\n", "\\n").Replace("\r", "\\r") + "');";
		}

		public static string RedirectToHTML(string to)
		{
			return "REDIRECT: " + to;
		}

		public static string ReportCriticalErrorJS(Exception ex, string pageTitle)
		{
			URL errorRedirectURL = GetErrorRedirectURL(ex, pageTitle);
			return "document.location.href = " + AsJSString(errorRedirectURL.GetURL()) + ";";
		}

		public static string ReportCriticalErrorVue(Exception ex, string pageTitle)
		{
			// Same action text rule as GetErrorRedirectURL: the default resource text, or the page
			// title for an UnreportableException, replaced by its AdditionalData when that is
			// non-empty.
			string text = IXREVAN.Web.Properties.Resources.String38;
			if (ex is UnreportableException)
			{
				text = pageTitle;
				UnreportableException unreportable = (UnreportableException)ex;
				if (!string.IsNullOrEmpty(unreportable.AdditionalData))
				{
					text = unreportable.AdditionalData;
				}
			}
			// An error is reported unless it is an OperationException that is not also a
			// ReportableException. Plain exceptions are reported.
			bool report = ex is ReportableException || !(ex is OperationException);
			string summary = null;
			string detailedMessage = null;
			if (report)
			{
				DefaultHTTPApplication.LogUnhandledError(ex);
				summary = ex.Message;
				detailedMessage = (ex is ReportableException) ? ((ReportableException)ex).DetailedMessage : null;
			}
			// Needs a session. The license type is null when the session has no "licenseType"
			// string.
			return VueHelpers.ErrorToJSON(text, ex, summary, detailedMessage, HttpContext.Current.Session["licenseType"] as string, report);
		}

		public static URL GetErrorRedirectURL(Exception ex, string pageTitle)
		{
			URL url = new URL();
			url.RelativePath = "/Error";
			string value = IXREVAN.Web.Properties.Resources.String38;
			if (ex is UnreportableException)
			{
				value = pageTitle;
				UnreportableException unreportable = (UnreportableException)ex;
				if (!string.IsNullOrEmpty(unreportable.AdditionalData))
				{
					value = unreportable.AdditionalData;
				}
			}
			url.Parameters.Add("action", value);
			// Reported errors are logged, and their full ex.ToString() goes into "description".
			// Other errors carry only their message as "gmessage".
			if (ex is ReportableException || !(ex is OperationException))
			{
				DefaultHTTPApplication.LogUnhandledError(ex);
				url.Parameters.Add("report", "true");
				string text = ((ex is ReportableException) ? ((ReportableException)ex).DetailedMessage : "");
				// A newline separator is added only when a detailed message precedes the exception
				// text.
				if (text.Length > 0)
				{
					text += "\n";
				}
				text += ex.ToString();
				url.Parameters.Add("description", text);
			}
			else
			{
				url.Parameters.Add("report", "false");
				url.Parameters.Add("gmessage", ex.Message);
			}
			return url;
		}

		public static URL GetSupportURL(ServerInfo info, string detailedMessage, Exception ex)
		{
			// Field5 true selects the "evaluation" license type, otherwise "registered".
			return GetSupportURL(info.AboutInfo[0].Field5 ? "evaluation" : "registered", detailedMessage, ex);
		}

		public static URL GetSupportURL(string licenseType, string detailedMessage, Exception ex)
		{
			// The base comes from VendorInfo.SupportURL. An absolute address is used as is; a
			// relative one is resolved against the current request.
			URL url = new URL(VendorInfo.SupportURL);
			url.Parameters.Add("subject", "technical-problem");
			url.Parameters.Add("product", ProductInfo.ProductID);
			url.Parameters.Add("edition", ProductInfo.Descriptor.Edition.ToString().ToLower());
			url.Parameters.Add("version", Formatter.FormatVersion(ProductInfo.Version));
			if (licenseType != null)
			{
				url.Parameters.Add("type", licenseType);
			}
			url.Parameters.Add("environment", OSVersionInfo.Local.Environment + ". Runtime: " + System.Environment.Version);
			url.Parameters.Add("os", OSVersionInfo.Local.OperatingSystemID);
			url.Parameters.Add("summary", IXREVAN.Web.Properties.Resources.String38);
			// A null detailed message counts as empty. The exception text is appended after a
			// newline only when something precedes it.
			string text = ((detailedMessage != null) ? detailedMessage : "");
			if (ex != null)
			{
				if (text.Length > 0)
				{
					text += "\n";
				}
				text += ex.ToString();
			}
			url.Parameters.Add("description", text);
			return url;
		}

		public static TimeZoneInfo ConvertIANATzToWindows(string timeZoneID)
		{
			// This ID is rewritten to "Europe/Kiev" before the conversion lookup.
			if (timeZoneID == "Europe/Kyiv")
			{
				timeZoneID = "Europe/Kiev";
			}
			// IANA IDs become Windows IDs. IDs the converter does not know as IANA, such as
			// existing Windows IDs, pass through unchanged.
			if (!string.IsNullOrEmpty(timeZoneID) && TimeZoneConverter.TZConvert.TryIanaToWindows(timeZoneID, out var windowsTimeZoneId))
			{
				timeZoneID = windowsTimeZoneId;
			}
			if (string.IsNullOrEmpty(timeZoneID))
			{
				return null;
			}
			try
			{
				// TZConvert finds a Windows ID on every platform (Mono knows only IANA IDs).
				return TimeZoneConverter.TZConvert.GetTimeZoneInfo(timeZoneID);
			}
			catch (Exception)
			{
				// Unknown IDs yield null instead of throwing.
				return null;
			}
		}

		public static string GetSeverityIconKey(Severity severity)
		{
			if (severity == Severity.OK)
			{
				return "ok";
			}
			if (severity == Severity.Warning)
			{
				return "warning";
			}
			// Cancel and Terminate share one icon. Every other value not matched above maps to
			// "error".
			if (severity == Severity.Cancel || severity == Severity.Terminate)
			{
				return "cancel";
			}
			return "error";
		}

		public static string DateRangeToString(DateTime start, DateTime end, TimeZoneInfo currentTimeZone)
		{
			DateTimeFormatProvider provider = new DateTimeFormatProvider(null, currentTimeZone);
			// Formats both ends with the current culture's short date pattern.
			return DateRangeToString(start, end, provider, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
		}

		public static string DateRangeToString(DateTime start, DateTime end, DateTimeFormatProvider provider, string format)
		{
			string startText = provider.Format(format, start);
			string endText = provider.Format(format, end);
			// When both ends format to the same text, for example two times on the same day under
			// a date-only pattern, one date is returned.
			if (startText.Equals(endText))
			{
				return startText;
			}
			// The resource format gets the end date as {0} and the start date as {1}.
			return string.Format(IXREVAN.Web.Properties.Resources.String10, endText, startText);
		}

		public static string ConvertDateFormatToMomentJS(string format)
		{
			string text = format;
			text = text.Replace("tt", "A");
			// Long day names ("ddd", "dddd") are left alone; only numeric day tokens become
			// uppercase. For example, "M/d/yyyy" becomes "M/D/YYYY".
			if (!text.Contains("dddd") && !text.Contains("ddd"))
			{
				if (text.Contains("dd"))
				{
					text = text.Replace("dd", "DD");
				}
				else if (text.Contains("d"))
				{
					text = text.Replace("d", "D");
				}
			}
			if (text.Contains("yyyy"))
			{
				text = text.Replace("yyyy", "YYYY");
			}
			else if (text.Contains("yy"))
			{
				text = text.Replace("yy", "YY");
			}
			return text;
		}

		public static string ConvertDateFormatToJSDateTimeRangePicker(string format)
		{
			string text = format;
			// "dddd" is replaced before "ddd"; the reverse order would turn "dddd" into "Dd".
			text = text.Replace("dddd", "DD");
			text = text.Replace("ddd", "D");
			// Only the longest month token present is converted. For example, "MM/dd/yyyy" becomes
			// "mm/dd/yyyy" here, then "mm/dd/yy" after the year step.
			if (text.Contains("MMMM"))
			{
				text = text.Replace("MMMM", "MM");
			}
			else if (text.Contains("MMM"))
			{
				text = text.Replace("MMM", "M");
			}
			else if (text.Contains("MM"))
			{
				text = text.Replace("MM", "mm");
			}
			else
			{
				text = text.Replace("M", "m");
			}
			if (text.Contains("yyyy"))
			{
				text = text.Replace("yyyy", "yy");
			}
			else
			{
				text = text.Replace("yy", "y");
			}
			return text;
		}

		public static string ConvertDateFormatToJSDateTimePicker(string format)
		{
			string text = format;
			// The minute token "mm" is converted before the month step, so the lowercase "m" that
			// month conversion produces is not taken for minutes.
			text = text.Replace("tt", "A");
			text = text.Replace("ss", "s");
			text = text.Replace("mm", "i");
			// Only the first matching hour form is converted, checked from "HH" down to a single
			// "h".
			if (text.Contains("HH"))
			{
				text = text.Replace("HH", "H");
			}
			else if (text.Contains("H"))
			{
				text = text.Replace("H", "G");
			}
			else if (text.Contains("hh"))
			{
				text = text.Replace("hh", "h");
			}
			else
			{
				text = text.Replace("h", "g");
			}
			// Long day names are replaced before "dd" and "d" so their letters are not consumed.
			// For example, "dd.MM.yyyy HH:mm" ends up as "d.m.Y H:i".
			text = text.Replace("dddd", "l");
			text = text.Replace("ddd", "D");
			if (text.Contains("dd"))
			{
				text = text.Replace("dd", "d");
			}
			else
			{
				text = text.Replace("d", "j");
			}
			if (text.Contains("MMMM"))
			{
				text = text.Replace("MMMM", "F");
			}
			else if (text.Contains("MMM"))
			{
				text = text.Replace("MMM", "M");
			}
			else if (text.Contains("MM"))
			{
				text = text.Replace("MM", "m");
			}
			else
			{
				text = text.Replace("M", "n");
			}
			if (text.Contains("yyyy"))
			{
				text = text.Replace("yyyy", "Y");
			}
			else
			{
				text = text.Replace("yy", "y");
			}
			return text;
		}

		public static string WrapNonMonospaceDigits(string str)
		{
			string result = "";
			// Each ASCII digit is wrapped in its own span; other characters are copied without
			// HTML encoding. For example, "v12" becomes "v<span>1</span><span>2</span>".
			for (int i = 0; i < str.Length; i++)
			{
				string character = str.Substring(i, 1);
				if ("0123456789".IndexOf(character) != -1)
				{
					character = "<span>" + character + "</span>";
				}
				result += character;
			}
			return result;
		}

		public static string AsJSString(string data, bool withQuotes = true)
		{
			// Backslashes are escaped first. Double quotes are not escaped, so the result is meant
			// for a single-quoted literal. For example, a'b becomes 'a\'b'.
			data = data.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\n", "\\n")
				.Replace("\r", "\\r");
			if (!withQuotes)
			{
				return data;
			}
			return "'" + data + "'";
		}
	}
	/// <summary>
	/// Clamps the requested page into range and lays out links in five segments: left, left gap,
	/// center, right gap and right.
	/// </summary>
	public class Pager
	{
		/// <summary>
		/// One pager entry. A null title marks a gap with no page. The first page gets a null
		/// parameter so its link can omit it. Center indexes start at -LeverCenter; right indexes
		/// count down toward 0.
		/// </summary>
		public class Page
		{
			public readonly int segmentType;

			public readonly int indexInSegment;

			public readonly int? page;

			public readonly string title;

			public readonly string parameter;

			public bool IsSpace => title == null;

			public bool NeedsParameter => parameter != null;

			public Page(int segmentType, int indexInSegment, int? page, string title, string parameter)
			{
				this.segmentType = segmentType;
				this.indexInSegment = indexInSegment;
				this.page = page;
				this.title = title;
				this.parameter = parameter;
			}
		}

		public const int SEG_LEFT = 0;

		public const int SEG_SPACE_LEFT = 1;

		public const int SEG_CENTER = 2;

		public const int SEG_SPACE_RIGHT = 3;

		public const int SEG_RIGHT = 4;

		private int pageNum;

		private int itemsCount;

		private int pageSize;

		/// <summary>
		/// A segment shows lever*2+1 pages, so with the default of 1 each segment is three pages
		/// wide.
		/// </summary>
		private int leverLeft = 1;

		private int leverCenter = 1;

		private int leverRight = 1;

		public int LeverLeft
		{
			get
			{
				return leverLeft;
			}
			set
			{
				leverLeft = value;
			}
		}

		public int LeverCenter
		{
			get
			{
				return leverCenter;
			}
			set
			{
				leverCenter = value;
			}
		}

		public int LeverRight
		{
			get
			{
				return leverRight;
			}
			set
			{
				leverRight = value;
			}
		}

		public int CurrentPage
		{
			get
			{
				// LastPage is checked first, so with zero items (LastPage 0) a page number of 0 or
				// more yields 0, not 1.
				if (pageNum >= LastPage)
				{
					return LastPage;
				}
				if (pageNum <= 0)
				{
					return 1;
				}
				return pageNum;
			}
		}

		public int ItemsCount => itemsCount;

		public int PageSize => pageSize;

		/// <summary>
		/// Rounds up. For example, 25 items at 10 per page give 3 pages.
		/// </summary>
		public int PageCount => (int)Math.Ceiling((double)ItemsCount / (double)PageSize);

		public int LastPage => PageCount;

		public int? PrevPage
		{
			get
			{
				if (CurrentPage <= 1)
				{
					return null;
				}
				return CurrentPage - 1;
			}
		}

		public int? NextPage
		{
			get
			{
				if (CurrentPage >= LastPage)
				{
					return null;
				}
				return CurrentPage + 1;
			}
		}

		public bool IsEmpty => PageCount < 2;

		public Pager(int itemsCount, int pageNum, int pageSize)
		{
			// Stored unclamped; CurrentPage clamps it on every read.
			this.pageNum = pageNum;
			this.itemsCount = itemsCount;
			this.pageSize = pageSize;
		}

		public IList<Page> GetPages()
		{
			IList<Page> list = new List<Page>();
			// Example with default levers, 20 pages, current page 10: the result is 1 2 3, a gap,
			// 9 10 11, a gap, 18 19 20.
			int lastIndex = LastPage - 1;
			int currentIndex = CurrentPage - 1;
			int leftWidth = leverLeft * 2 + 1;
			int centerWidth = leverCenter * 2 + 1;
			int rightWidth = leverRight * 2 + 1;
			int pageIndex = 0;
			int indexInSegment = 0;
			for (; pageIndex <= leftWidth - 1 && pageIndex <= lastIndex; pageIndex++)
			{
				string pageText = (pageIndex + 1).ToString();
				list.Add(new Page(SEG_LEFT, indexInSegment++, pageIndex + 1, pageText, (pageIndex == 0) ? null : pageText));
			}
			// Runs only when the left segment has not already covered every page.
			if (list.Count < PageCount)
			{
				int centerFirst = currentIndex - leverCenter;
				int centerLast = currentIndex + leverCenter;
				int rightStart = lastIndex - rightWidth;
				// When the center would nearly touch the left segment, or the pages are few, the
				// left gap slot holds the next real page and the center follows it directly. With
				// 10 pages this lists all ten pages.
				if (centerFirst <= leftWidth + 1 || leftWidth + centerWidth + rightWidth + 2 >= lastIndex)
				{
					string pageText = (pageIndex + 1).ToString();
					list.Add(new Page(SEG_SPACE_LEFT, 0, pageIndex + 1, pageText, (pageIndex == 0) ? null : pageText));
					pageIndex++;
					centerFirst = pageIndex;
					centerLast = centerFirst + centerWidth - 1;
				}
				else
				{
					list.Add(new Page(SEG_SPACE_LEFT, 0, null, null, null));
					// Near the end the center is shifted to end just before the right segment.
					// With 20 pages and current page 18 it shows 14 15 16, then 17 in the right
					// gap slot, then 18 19 20.
					if (centerLast > rightStart - 2)
					{
						centerLast = rightStart - 1;
						centerFirst = centerLast - centerWidth + 1;
					}
					pageIndex = centerFirst;
				}
				indexInSegment = -leverCenter;
				for (; pageIndex <= centerLast && pageIndex <= lastIndex; pageIndex++)
				{
					string pageText = (pageIndex + 1).ToString();
					list.Add(new Page(SEG_CENTER, indexInSegment++, pageIndex + 1, pageText, pageText));
				}
				if (centerLast < lastIndex)
				{
					// If the center reaches the right segment's start, the gap slot holds a real
					// page; otherwise a gap is inserted and the scan jumps to the right segment.
					if (centerLast >= rightStart - 1)
					{
						string pageText = (pageIndex + 1).ToString();
						list.Add(new Page(SEG_SPACE_RIGHT, 0, pageIndex + 1, pageText, pageText));
						pageIndex++;
					}
					else
					{
						list.Add(new Page(SEG_SPACE_RIGHT, 0, null, null, null));
						pageIndex = rightStart + 1;
					}
					indexInSegment = rightWidth;
					for (; pageIndex <= lastIndex; pageIndex++)
					{
						string pageText = (pageIndex + 1).ToString();
						list.Add(new Page(SEG_RIGHT, --indexInSegment, pageIndex + 1, pageText, pageText));
					}
				}
			}
			return list;
		}

		public static int RequestedPage()
		{
			return RequestedPage("page");
		}

		public static int RequestedPage(string key)
		{
			string text = HttpContext.Current.Request.QueryString[key];
			int result = 1;
			// A missing parameter, a non-numeric value or a value below 1 all give page 1.
			if (!string.IsNullOrEmpty(text) && (!int.TryParse(text, out result) || result < 1))
			{
				result = 1;
			}
			return result;
		}

		public static int SelectedPageSize(string pageSizeCookie, int defaultPageSize)
		{
			HttpCookie httpCookie = HttpContext.Current.Request.Cookies[pageSizeCookie];
			string value = ((httpCookie == null) ? null : httpCookie.Value);
			int result;
			// A missing or non-numeric cookie gives the default. Parsed values are not
			// range-checked.
			if (string.IsNullOrEmpty(value) || !int.TryParse(value, out result))
			{
				result = defaultPageSize;
			}
			return result;
		}
	}
	public class DefaultsStorage
	{
		public static void storeURLParameters(string viewKey, System.Collections.Specialized.NameValueCollection src, string[] paramPrefixes)
		{
			URL url = getInitializedURL(src, paramPrefixes);
			// Each view's filtered parameters are kept in the session under its own key.
			HttpContext.Current.Session["urlDefaultParameters-" + viewKey] = url.Parameters;
		}

		public static bool loadURLParameters(string viewKey, System.Collections.Specialized.NameValueCollection dst, string[] paramPrefixes)
		{
			System.Collections.Specialized.NameValueCollection storedParameters = (System.Collections.Specialized.NameValueCollection)HttpContext.Current.Session["urlDefaultParameters-" + viewKey];
			if (storedParameters != null)
			{
				URL url = getInitializedURL(storedParameters, paramPrefixes);
				// Add appends, so keys already in dst gain extra values. Stored parameters are
				// filtered again with the prefixes given at load time.
				dst.Add(url.Parameters);
				return true;
			}
			return false;
		}

		protected static URL getInitializedURL(System.Collections.Specialized.NameValueCollection src, string[] paramPrefixes)
		{
			// Copies every parameter, then removes each key that matches no prefix. Null keys are
			// always dropped, and an empty prefix list drops everything. For example, with prefix
			// "f_", "f_name=a&page=2" keeps only f_name.
			URL url = new URL();
			url.Parameters.Add(src);
			foreach (string key in src.AllKeys)
			{
				bool drop = true;
				if (key != null)
				{
					foreach (string prefix in paramPrefixes)
					{
						if (key.StartsWith(prefix))
						{
							drop = false;
							break;
						}
					}
				}
				if (drop)
				{
					url.Parameters.Remove(key);
				}
			}
			return url;
		}
	}
	public class URL
	{
		/// <summary>
		/// Holds scheme, host and path. The query lives in parameters and is written back only by
		/// GetUri.
		/// </summary>
		private UriBuilder builder;

		private System.Collections.Specialized.NameValueCollection parameters;

		public System.Collections.Specialized.NameValueCollection Parameters => parameters;

		public string Scheme
		{
			get
			{
				return builder.Scheme;
			}
			set
			{
				builder.Scheme = value;
			}
		}

		public string Host
		{
			get
			{
				return builder.Host;
			}
			set
			{
				builder.Host = value;
			}
		}

		public int Port
		{
			get
			{
				return builder.Port;
			}
			set
			{
				builder.Port = value;
			}
		}

		public string UserName
		{
			get
			{
				return builder.UserName;
			}
			set
			{
				builder.UserName = value;
			}
		}

		public string Password
		{
			get
			{
				return builder.Password;
			}
			set
			{
				builder.Password = value;
			}
		}

		public string Path
		{
			get
			{
				// Segments are URL-decoded, and the leading slash that DecodePath drops is
				// restored.
				string text = DecodePath(builder.Path);
				if (!text.StartsWith("/"))
				{
					return "/" + text;
				}
				return text;
			}
			set
			{
				builder.Path = NormalizePath(value);
			}
		}

		public string RelativePath
		{
			get
			{
				string applicationPath = ApplicationPath;
				if (Path.StartsWith(applicationPath))
				{
					// For example, with application path "/ix", a Path of "/ix/Error" gives
					// "/Error".
					return Path.Substring(applicationPath.Length);
				}
				return Path;
			}
			set
			{
				// When the application path is "/", this gives "//Error", which the Path setter
				// normalizes to "Error".
				Path = ApplicationPath + "/" + value;
			}
		}

		public string Fragment
		{
			get
			{
				return builder.Fragment;
			}
			set
			{
				builder.Fragment = value;
			}
		}

		public static string ApplicationPath => HttpContext.Current.Request.ApplicationPath;

		public URL(string baseURL = "")
		{
			// Addresses with "://" are used as given. "//host" gets the current scheme, "/path"
			// gets the current scheme and authority, and anything else is resolved under the
			// application root. The default "" yields the root itself.
			if (baseURL.IndexOf("://") == -1)
			{
				if (baseURL.StartsWith("//"))
				{
					baseURL = HttpContext.Current.Request.Url.Scheme + ":" + baseURL;
				}
				else if (baseURL.StartsWith("/"))
				{
					baseURL = HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + baseURL;
				}
				else
				{
					baseURL = GetBaseURL() + baseURL;
				}
			}
			builder = new UriBuilder(baseURL);
			builder.Path = NormalizePath(builder.Path);
			string queryString = (string.IsNullOrEmpty(builder.Query) ? "" : builder.Query);
			// ParseQueryString skips the leading "?" that UriBuilder.Query carries, and its
			// collection's ToString later re-encodes the query.
			parameters = HttpUtility.ParseQueryString(queryString);
		}

		public static string GetBaseURL()
		{
			string text = ApplicationPath;
			// The trailing slash makes relative addresses append under the application root.
			text = ((!text.EndsWith("/")) ? (text + "/") : text);
			return HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + text;
		}

		public string GetURL(bool withScheme = true)
		{
			Uri uri = GetUri();
			string text = uri.ToString();
			if (!withScheme)
			{
				text = text.Substring(uri.Scheme.Length + 1);
			}
			return text;
		}

		public Uri GetUri()
		{
			// The query is rebuilt on every call, so later edits to Parameters show up.
			builder.Query = parameters.ToString();
			return builder.Uri;
		}

		public void ImportParametersFromQueryString(string[] parametersToCopy)
		{
			ImportParameters(HttpContext.Current.Request.QueryString, parametersToCopy, null);
		}

		public void ImportParametersFromQueryString(string[] parametersToCopy, string[] mapTo)
		{
			ImportParameters(HttpContext.Current.Request.QueryString, parametersToCopy, mapTo);
		}

		public void ImportParameters(System.Collections.Specialized.NameValueCollection from, string[] parametersToCopy)
		{
			ImportParameters(from, parametersToCopy, null);
		}

		public void ImportParameters(System.Collections.Specialized.NameValueCollection from, string[] parametersToCopy, string[] mapTo)
		{
			int index = 0;
			foreach (string parameterName in parametersToCopy)
			{
				string[] values = from.GetValues(parameterName);
				if (values != null && values.Length != 0)
				{
					// mapTo renames by position, and a missing or short mapTo keeps the original
					// name. For example, copying {"a","b"} with mapTo {"x"} adds a as x and b as
					// b.
					string name = ((mapTo != null && mapTo.Length > index) ? mapTo[index] : parameterName);
					foreach (string value in values)
					{
						Parameters.Add(name, value);
					}
				}
				// Advanced even for absent parameters so names stay aligned with mapTo positions.
				index++;
			}
		}

		private static string DecodePath(string path)
		{
			string[] segments = path.Split('/');
			path = "";
			for (int i = 0; i < segments.Length; i++)
			{
				string segment = HttpUtility.UrlDecode(segments[i]);
				// Empty segments at the start are skipped, so the leading slash is lost. An
				// encoded slash inside a segment decodes to a real slash.
				path = ((path.Length <= 0) ? segment : (path + "/" + segment));
			}
			return path;
		}

		public static string NormalizePath(string path)
		{
			string[] segments = path.Replace('\\', '/').Split('/');
			path = "";
			for (int i = 0; i < segments.Length; i++)
			{
				string segment = segments[i];
				// Converts backslashes, then drops empty segments, ".", "..", and any segment
				// directly followed by "..". The result has no leading or trailing slash. For
				// example, "a/b/../c" becomes "a/c", and "a/b/../../c" also becomes "a/c".
				if (!string.IsNullOrEmpty(segment) && !".".Equals(segment) && !"..".Equals(segment) && ((i + 1 >= segments.Length) || !"..".Equals(segments[i + 1])))
				{
					path = ((path.Length <= 0) ? segment : (path + "/" + segment));
				}
			}
			return path;
		}
	}
}
