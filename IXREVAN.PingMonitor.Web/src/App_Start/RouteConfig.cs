/*
 * Maps the empty path to Start/Index, svc/{action} to the Statistics controller and other
 * two-segment paths to their controller and action. Routes are tried in order, so Service must
 * precede Main.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace IXREVAN.PingMonitor.Web.App_Start
{
	public class RouteConfig
	{
		public static void RegisterRoutes(RouteCollection routes)
		{
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                name: "Default",
                url: "",
                defaults: new { controller = "Start", action = "Index" }
			);

			routes.MapRoute(
                name: "Service",
                url: "svc/{action}",
                defaults: new { controller = "Statistics" }
			);
			
			routes.MapRoute(
                name: "Main",
                url: "{controller}/{action}",
                defaults: new { controller = "Statistics", action = "Index" }
			);
		}
	}
}
