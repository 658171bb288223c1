/*
 * Validates a posted range of private addresses and stores one record per address in the
 * IpAddresses store. The range runs from the last number of IpAddress up to Limit. Errors
 * re-render the form partial, and success answers with plain text listing the saved addresses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    public class IpAddressController : Controller
    {
        private const string IpAddresses = "IpAddresses";

        public ActionResult AddPrivateIpAddress()
        {
            return View(new IpAddressModel());
        }

        // Saves one record an address, from IpAddress up to Limit in its last number.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveIpAddress(IpAddressModel model)
        {
            // Zero means no server was chosen. The error is filed under the "ServerId" key, which
            // is where the form shows it.
            if (model.ServerClusterId == 0)
            {
                ModelState.AddModelError("ServerId", Localizer.T(null, "ip-address", "SelectServerError"));
            }
            // The start is the fourth dot-separated number, so an address ending in ".5" gives 5.
            // If the address failed binding, the start falls back to 0.
            var first = ModelState.IsValidField("IpAddress") ? int.Parse(model.IpAddress.Split('.')[3]) : 0;
            if (model.Limit < 0 || model.Limit > 255 || model.Limit < first)
            {
                ModelState.AddModelError("Limit", Localizer.T(null, "ip-address", "LimitError"));
            }
            if (!ModelState.IsValid)
            {
                return PartialView("AddPrivateIpAddress", model);
            }
            var records = DataStore.Load<IpAddressModel>(IpAddresses);
            // Ids continue from the highest stored id, or start at 1 in an empty store.
            var nextId = records.Count == 0 ? 1 : records.Max(record => record.IpAddressId) + 1;
            // Keeps everything through the last dot, ready for each last number to be appended.
            var prefix = model.IpAddress.Substring(0, model.IpAddress.LastIndexOf('.') + 1);
            var last = model.Limit ?? first;
            var saved = new List<string>();
            // Runs inclusively: start 5 and limit 7 give three records, with ids n, n+1 and n+2.
            for (var number = first; number <= last; number++)
            {
                saved.Add(prefix + number);
                records.Add(new IpAddressModel
                {
                    IpAddressId = nextId++,
                    ServerId = model.ServerClusterId,
                    ServerClusterId = model.ServerClusterId,
                    IpType = model.IpType,
                    IpAddress = prefix + number,
                    SubnetMask = model.SubnetMask,
                    Gateway = model.Gateway,
                    PreferredDns = model.PreferredDns,
                    AlternateDns = model.AlternateDns,
                    NATAddress = model.NATAddress,
                    MACAddress = first == last ? model.MACAddress : null,
                    LinkedWithVLan = model.LinkedWithVLan,
                    VLanId = model.LinkedWithVLan ? model.VLanId : null
                });
            }
            // One save after the loop, so an invalid request never writes anything.
            DataStore.Save(IpAddresses, records);
            // The message is HTML-encoded because Content returns it as raw text.
            return Content(HttpUtility.HtmlEncode(Localizer.T(null, "ip-address", "IpAddressesSaved") + " " + string.Join(", ", saved)));
        }
    }
}
