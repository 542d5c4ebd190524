/*
 * Sets up MVC routing: .axd handler requests are left out of routing, and every other path maps to
 * controller, action and an optional id, defaulting to Results/Index.
 */
namespace IXREVAN.RemoteShutdown.Web.App_Start
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute (
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Results", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
