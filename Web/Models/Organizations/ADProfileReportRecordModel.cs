namespace BRARENEX.Web.Models.Organizations
{
    // A user profile of the directory, kept as a record of the filter it matched.
    public class ADProfileReportRecordModel
    {
        public int FilterId { get; set; }

        public string OrganizationName { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public string City { get; set; }

        public int Country { get; set; }

        public string Company { get; set; }

        public string Department { get; set; }

        public string Manager { get; set; }
    }
}
