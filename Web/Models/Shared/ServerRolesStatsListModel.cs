namespace BRARENEX.Web.Models.Shared
{
    // The server status widget's model: its servers come in ViewBag.DownServers.
    public class ServerRolesStatsListModel
    {
    }
}
