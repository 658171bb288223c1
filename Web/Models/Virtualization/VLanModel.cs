namespace BRARENEX.Web.Models.Virtualization
{
    public class VLanModel
    {
        public int VLanId { get; set; }

        public string VLanName { get; set; }

        // The user the VLAN is assigned to.
        public int UserId { get; set; }

        // "private" or "public".
        public string NetworkType { get; set; }

        public bool AllowBridging { get; set; }
    }
}
