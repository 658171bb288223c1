/*
 * Answers a VLAN drop-down as JSON Value/Text pairs for GET requests, holding the given user's
 * VLANs of the asked network type.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    public class VLANController : Controller
    {
        public ActionResult GetUserAssignedVLansCombo(int userId, string networkType, bool allowBridging)
        {
            // Asking for bridging keeps only VLANs that allow it, while false accepts any VLAN.
            var vlans = DataStore.Load<VLanModel>("Vlans")
                .Where(vlan => vlan.UserId == userId && vlan.NetworkType == networkType && (vlan.AllowBridging || !allowBridging));
            return Json(vlans.Select(vlan => new { Value = vlan.VLanId, Text = vlan.VLanName }), JsonRequestBehavior.AllowGet);
        }
    }
}
