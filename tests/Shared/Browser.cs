// An HTTP client with cookies for the served web interfaces' tests (tests/PingMonitor.Tests, tests/RemoteShutdown.Tests):
// GET/POST that fail on any status but 200, and the JSON a page or poll answer hands to its script.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Script.Serialization;
using Xunit;

public partial class Browser
{
    private readonly string baseUrl;
    public readonly CookieContainer Cookies = new CookieContainer();
    private readonly HttpClient http;

    public Browser(string baseUrl)
    {
        this.baseUrl = baseUrl;
        http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true }) { Timeout = TimeSpan.FromMinutes(3) };
    }

    public void Cookie(string name, string value) { Cookies.Add(new Uri(baseUrl), new Cookie(name, value, "/")); }

    public HttpResponseMessage Send(string path) { return http.GetAsync(baseUrl + path).Result; }

    public string Get(string path)
    {
        HttpResponseMessage r = Send(path);
        string body = r.Content.ReadAsStringAsync().Result;
        Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": HTTP " + (int)r.StatusCode + " " + body);
        return body;
    }

    public string Post(string path, string form)
    {
        var content = new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
        HttpResponseMessage r = http.PostAsync(baseUrl + path, content).Result;
        string body = r.Content.ReadAsStringAsync().Result;
        Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": HTTP " + (int)r.StatusCode + " " + body);
        return body;
    }

    /// <summary>The JSON value that follows a marker such as "initial: " or "statisticsModel.refreshData(" in a page or poll answer.</summary>
    public static Dictionary<string, object> Json(string body, string marker)
    {
        int start = body.IndexOf(marker, StringComparison.Ordinal);
        Assert.True(start >= 0, marker + " not found in: " + body);
        start += marker.Length;
        int depth = 0, i = start;
        bool inString = false;
        for (; i < body.Length; i++)
        {
            char c = body[i];
            if (inString) { if (c == '\\') i++; else if (c == '"') inString = false; continue; }
            if (c == '"') inString = true;
            else if (c == '{' || c == '[') depth++;
            else if ((c == '}' || c == ']') && --depth == 0) break;
        }
        return (Dictionary<string, object>)new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(body.Substring(start, i - start + 1));
    }
}
