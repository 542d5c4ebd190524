using System.Web.Mvc;

namespace IXREVAN.PingMonitor.Web.Controllers
{
	/// <summary>
	/// Target of the error redirect ("/Error?action=..&report=..&description=..|gmessage=..", built by
	/// IXREVAN.Web.Util.Format.GetErrorRedirectURL): shows the failure page from those values.
	/// </summary>
	public class ErrorController : DefaultOnlineController
	{
		public ActionResult Index()
		{
			ViewData["View"] = "failure-report";
			bindEmptyServerStatus();
			ViewData["ActionStr"] = Request.QueryString["action"];
			ViewData["Report"] = Request.QueryString["report"] == "true";
			ViewData["DetailedMessage"] = Request.QueryString["description"];
			ViewData["GuidingMessage"] = Request.QueryString["gmessage"];
			ViewData["Exception"] = null;
			return View("Index");
		}
	}
}
