namespace BRARENEX.Web.Models.Servers
{
    public class ServerModel
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }

        public string ServerIp { get; set; }

        public string ServerType { get; set; }

        // "up" or "down".
        public string Status { get; set; }

        // 1 for a rental licence.
        public int IsRentalLicense { get; set; }

        // "ddd MMM dd HH:mm:ss yyyy", or "N/A".
        public string SupportPlanDate { get; set; }
    }
}
