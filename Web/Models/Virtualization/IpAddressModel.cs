/*
 * Checks the posted addresses with data annotations: the four required ones must match Ipv4,
 * AlternateDns and NATAddress are checked only when given, and MACAddress must be six hex pairs
 * joined by colons.
 */
using System.ComponentModel.DataAnnotations;

namespace BRARENEX.Web.Models.Virtualization
{
    // The add private IP addresses form, and one saved address.
    public class IpAddressModel : BaseModel
    {
        private const string Ipv4 = @"^((25[0-5]|2[0-4]\d|1?\d?\d)\.){3}(25[0-5]|2[0-4]\d|1?\d?\d)$";

        public int IpAddressId { get; set; }

        public int ServerId { get; set; }

        // What the server combobox posts.
        public int ServerClusterId { get; set; }

        public string IpType { get; set; }

        [Required, RegularExpression(Ipv4)]
        public string IpAddress { get; set; }

        // The last number of the range that starts at IpAddress.
        public int? Limit { get; set; }

        [Required, RegularExpression(Ipv4)]
        public string SubnetMask { get; set; }

        [Required, RegularExpression(Ipv4)]
        public string Gateway { get; set; }

        [Required, RegularExpression(Ipv4)]
        public string PreferredDns { get; set; }

        [RegularExpression(Ipv4)]
        public string AlternateDns { get; set; }

        [RegularExpression(Ipv4)]
        public string NATAddress { get; set; }

        [RegularExpression("^([0-9A-Fa-f]{2}:){5}[0-9A-Fa-f]{2}$")]
        public string MACAddress { get; set; }

        public bool LinkedWithVLan { get; set; }

        public int? VLanId { get; set; }
    }
}
