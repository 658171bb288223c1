/*
 * Answers the server drop-down as JSON Value/Text pairs for GET requests. It lists the stored
 * servers whose ServerType equals the asked type exactly, including case.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Servers;

namespace BRARENEX.Web.Controllers
{
    public class ServersController : Controller
    {
        public ActionResult GetVmClustersServersCombo(string serverType)
        {
            var servers = DataStore.Load<ServerModel>("Servers").Where(server => server.ServerType == serverType);
            return Json(servers.Select(server => new { Value = server.Id, Text = server.DisplayName }), JsonRequestBehavior.AllowGet);
        }
    }
}
