/*
 * Starts the web application: sets the default connector ports, fills the static lookup tables in
 * Format and LogQuery, registers the product descriptor and both tip sets, then runs the base
 * startup. Skins and routes are set only after the base startup returns.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;

using IXREVAN.Web.App_Start;
using IXREVAN.Web.WCF;

using IXREVAN.Utils.Properties;

using IXREVAN.RemoteShutdown;
using IXREVAN.RemoteShutdown.Web.WCF;
using IXREVAN.RemoteShutdown.Web.Util;

using IXREVAN.Utils;
using IXREVAN.Network.Core.Web;
using IXREVAN.WakeOnLan.Core.Web;

namespace IXREVAN.RemoteShutdown.Web
{
    public class MvcApplication : DefaultHTTPApplication
    {
        protected override void Application_Start()
        {
            // Fixed port numbers for intranet and internet connections, assigned before anything
            // else runs.
            ConnectorCredentials.DefaultIntranetPort = 48021;
            ConnectorCredentials.DefaultInternetPort = 48022;

            // Format.Initialize adds to a Dictionary with Add, so a second call would throw on the
            // duplicate keys.
            Format.Initialize();
            LogQuery.Initialize();

            ProductInfo.Descriptor = new RemoteShutdownDescriptor();

            IXREVAN.Network.Core.Web.Tips.InitTips();
            IXREVAN.WakeOnLan.Core.Web.Tips.InitTips();

            // Everything above is in place before the base startup runs.
            base.Application_Start();

            AvailableSkins = new IXREVAN.Web.Util.SkinInfo[] { IXREVAN.Web.Util.SkinInfo.DEFAULT, IXREVAN.Web.Util.SkinInfo.BLACK, IXREVAN.Web.Util.SkinInfo.HIGH_CONTRAST };

            App_Start.RouteConfig.RegisterRoutes(RouteTable.Routes);
        }

        /// <summary>
        /// Descriptor handed to ProductInfo: its values are fixed in the constructor, and both Info
        /// and PreviousInfo return null.
        /// </summary>
        private class RemoteShutdownDescriptor : SharewareProductDescriptor
        {
            public RemoteShutdownDescriptor()
                : base("1f5c13f0-de50-4f20-b912-f143ceb1b62d", ProductEdition.Professional, ProductEdition.Professional, LicenseType.Nodes, 25, false, Resources.String66)
            {
            }

            public override string Info => null;

            public override KeyValuePair<int, int>[] PreviousInfo => null;
        }
    }
}
