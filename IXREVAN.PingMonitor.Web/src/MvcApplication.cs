namespace IXREVAN.PingMonitor.Web
{
    using IXREVAN.Utils;
    using IXREVAN.Web.App_Start;
    using IXREVAN.Web.Util;
    using IXREVAN.Web.WCF;
    using System.Web.Http;
    using System.Web.Routing;
    using IXREVAN.PingMonitor.Web.Models;
    using IXREVAN.PingMonitor.Core;
    using System.Collections.Generic;
    using IXREVAN.PingMonitor.Web.Util;

    public class MvcApplication : DefaultHTTPApplication
    {
        public static MonitoringSessionManager MonitoringSessionManager {get;} = new MonitoringSessionManager();
        protected override void Application_Start()
        {
            // Mono: every open duplex channel keeps a pool thread for its receive loop (one per
            // monitoring session), so the pool gets head room; otherwise requests wait for it to grow.
            System.Threading.ThreadPool.GetMinThreads(out int workers, out int ports);
            System.Threading.ThreadPool.SetMinThreads(System.Math.Max(workers, 100), System.Math.Max(ports, 100));
            // The default ports must be set before base startup. Connector credentials built later
            // fall back to these values.
            ConnectorCredentials.DefaultIntranetPort = 48030;
            ConnectorCredentials.DefaultInternetPort = 48031;
            StatQuery.Initialize();
            // The product descriptor is assigned before base startup, which may read it.
            ProductInfo.Descriptor = new PingMonitorEnterpriseDescriptor();
            // Skins are set after base startup, so they replace any value the base startup
            // assigns.
            base.Application_Start();
            AvailableSkins = new SkinInfo[] { SkinInfo.DEFAULT, SkinInfo.BLACK };

            // Each update route maps one fixed URL with no segments. The optional default only
            // lets the route match without that value. These Web API routes are registered before
            // the MVC routes.
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPI",
                routeTemplate: "updateWS",
                defaults: new { controller = "WS" }
            );
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPIStatus",
                routeTemplate: "updateWSStatus",
                defaults: new { controller = "WSStatus" }
            );
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPIAlerts",
                routeTemplate: "updateWSAlerts",
                defaults: new { controller = "WSAlerts" }
            );
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPIAlertsDetails",
                routeTemplate: "updateWSAlertsDetails",
                defaults: new { controller = "WSAlerts" }
            );
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPIHosts",
                routeTemplate: "updateWSHosts",
                defaults: new { controller = "WSHosts" }
            );
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "PingMonitorAPIHostDetails",
                routeTemplate: "updateWSHostDetails",
                defaults: new { controller = "WSHostDetails" }
            );
            // MVC routes go last, after the Web API routes above.
            App_Start.RouteConfig.RegisterRoutes(RouteTable.Routes);

        }

        /// <summary>
        /// Mono: Response.Redirect ends the request by aborting the thread, and under MVC's
        /// asynchronous handler that abort comes back here as an error although the redirect was
        /// sent; it is cleared so the redirect goes out instead of an error page.
        /// </summary>
        protected override void Application_Error(object sender, System.EventArgs e)
        {
            // Response.End aborts with a plain object as state; a request timeout aborts with its own type.
            var abort = Server.GetLastError() as System.Threading.ThreadAbortException;
            if (abort != null && abort.ExceptionState != null && abort.ExceptionState.GetType() == typeof(object))
            {
                Server.ClearError();
                return;
            }
            base.Application_Error(sender, e);
        }

                protected virtual void Application_End()
        {
            // Active monitoring sessions are shut down when the application stops.
            MonitoringSessionManager.Shutdown();
        }

        /// <summary>
        /// This descriptor fixes the product at the Enterprise edition with a permanent license.
        /// </summary>
        private class PingMonitorEnterpriseDescriptor : SharewareProductDescriptor
        {
            public PingMonitorEnterpriseDescriptor()
                : base("e0b07e36-8112-4f45-b947-c785a9d8a374", ProductEdition.Enterprise, ProductEdition.Enterprise, LicenseType.Permanent, 0, false, Core.Properties.Resources.String224)
            {
            }

            /// <summary>
            /// No extra info or previous-version data is provided.
            /// </summary>
            public override string Info => null;
            public override KeyValuePair<int, int>[] PreviousInfo => null;
        }

    }
}
