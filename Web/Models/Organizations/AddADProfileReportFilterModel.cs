using System;
using System.ComponentModel.DataAnnotations;

namespace BRARENEX.Web.Models.Organizations
{
    // A filter of the AD profile report, as the form fills it and the grid lists it.
    public class AddADProfileReportFilterModel : BaseModel
    {
        public int FilterId { get; set; }

        [Required]
        public string FilterName { get; set; }

        [Required]
        public string OrganizationName { get; set; }

        public string City { get; set; }

        // A country code; 0 for none.
        public int Country { get; set; }

        public string Company { get; set; }

        public string Department { get; set; }

        // The manager's name.
        public string ManageBy { get; set; }

        public string ReportStatus { get; set; }

        public int TotalAdRecord { get; set; }

        public DateTime? LastSyncOn { get; set; }

        public bool IsReadyToDownload { get; set; }
    }
}
