/*
 * Renders the server stats widget, which the route defaults make the site's root page. All stored
 * servers go unfiltered into ViewBag.DownServers, beside an empty stats model.
 */
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class WidgetController : Controller
    {
        public ActionResult ServerStats()
        {
            ViewBag.DownServers = DataStore.Load<ServerModel>("Servers");
            return View(new ServerRolesStatsListModel());
        }
    }
}
