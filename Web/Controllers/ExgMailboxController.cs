/*
 * Shows one mailbox's dashboard, found by id in the Mailboxes store, or answers 404.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExgMailboxController : Controller
    {
        public ActionResult MailboxDashboard(int? id)
        {
            // A missing id is null, which equals no int MailboxId, so a URL without an id also
            // gets 404.
            var mailbox = DataStore.Load<ExchangeMailboxDashboardModel>("Mailboxes").FirstOrDefault(item => item.MailboxId == id);
            if (mailbox == null)
            {
                return HttpNotFound();
            }
            return View(mailbox);
        }
    }
}
