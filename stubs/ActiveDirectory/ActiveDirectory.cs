// Stand-in for Active Directory, a Windows server that can't be had here: the user profiles of
// stubs/ActiveDirectory/Users.xml (copied to bin/ActiveDirectory/ by the build).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using BRARENEX.Web.Models.Organizations;

namespace BRARENEX.Web.Stubs
{
    public static class ActiveDirectory
    {
        // The user profiles under an organization.
        public static List<ADProfileReportRecordModel> GetUserProfiles(string organizationName)
        {
            using (var stream = File.OpenRead(Path.Combine(HttpRuntime.BinDirectory, "ActiveDirectory", "Users.xml")))
            {
                var users = (List<ADProfileReportRecordModel>)new XmlSerializer(typeof(List<ADProfileReportRecordModel>)).Deserialize(stream);
                return users.Where(user => string.Equals(user.OrganizationName, organizationName, StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }
    }
}
