/*
 * Holds a mailbox's id, address and quota for a dashboard view, with an ExgBredCrumModel naming
 * its organization and mailbox.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeMailboxDashboardModel : BaseModel
    {
        public int MailboxId { get; set; }

        public string EmailAddress { get; set; }

        public int QuotaMB { get; set; }

        public ExgBredCrumModel ExgBredCrum { get; set; }
    }

    public class ExgBredCrumModel
    {
        public string OrganizationName { get; set; }

        public string MailboxName { get; set; }
    }
}
