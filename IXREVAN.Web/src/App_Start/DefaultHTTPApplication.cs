using System;
using System.Diagnostics;
using System.Web;
using System.Web.Mvc;

using IXREVAN.Web.Util;

namespace IXREVAN.Web.App_Start
{
    /// <summary>
    /// Base of the web applications (Global.asax). A subclass sets its ports, product descriptor and
    /// tips, calls base.Application_Start(), then sets its skins and registers its routes.
    /// </summary>
    public class DefaultHTTPApplication : HttpApplication
    {
        /// <summary>
        /// Skins offered by the pages; the first is the default (SkinInfo.GetCurrentSkin).
        /// </summary>
        public static SkinInfo[] AvailableSkins { get; set; } = new SkinInfo[] { SkinInfo.DEFAULT };

        protected virtual void Application_Start()
        {
            // Only Razor views are used.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new RazorViewEngine());
        }

        /// <summary>
        /// An error that no controller handled is logged; ASP.NET then shows its error page.
        /// </summary>
        protected virtual void Application_Error(object sender, EventArgs e)
        {
            Exception ex = Server.GetLastError();
            if (ex != null)
            {
                LogUnhandledError(ex);
            }
        }

        /// <summary>
        /// True when the site is compiled for debugging (Web.config compilation debug="true").
        /// </summary>
        public static bool IsDebug()
        {
            HttpContext context = HttpContext.Current;
            return context != null && context.IsDebuggingEnabled;
        }

        public static void LogUnhandledError(Exception ex)
        {
            Trace.TraceError("{0:u} {1}", DateTime.UtcNow, ex);
        }
    }
}
