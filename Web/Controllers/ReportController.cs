/*
 * Keeps report filters and the directory profiles gathered for them in two stores, linked by
 * FilterId. A filter is added as Pending, listed with sorting and paging, then synced, which
 * replaces its records and marks it Completed and ready. After that it can be downloaded as CSV.
 * Downloading before a sync gives just the header line. Deleting removes the filter and its
 * records.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Stubs;

namespace BRARENEX.Web.Controllers
{
    public class ReportController : Controller
    {
        private const string Filters = "ADProfileReportFilters";
        private const string Records = "ADProfileReportRecords";

        public ActionResult AddADProfileReportFilter()
        {
            return View(new AddADProfileReportFilterModel());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult AddADProfileReportFilter(AddADProfileReportFilterModel model)
        {
            // An invalid post re-renders the form partial with its errors and saves nothing.
            if (!ModelState.IsValid)
            {
                return PartialView(model);
            }
            var filters = DataStore.Load<AddADProfileReportFilterModel>(Filters);
            // Max plus one, so stored ids 1 and 4 give 5. Deleting the highest id lets that id be
            // handed out again.
            model.FilterId = filters.Count == 0 ? 1 : filters.Max(filter => filter.FilterId) + 1;
            // Status, count, sync time and readiness are set here, whatever the form posted.
            model.ReportStatus = "Pending";
            model.TotalAdRecord = 0;
            model.LastSyncOn = null;
            model.IsReadyToDownload = false;
            filters.Add(model);
            DataStore.Save(Filters, filters);
            return RedirectToAction("ADProfileReportFiltersList");
        }

        public ActionResult GetAllOrgs(string term)
        {
            // A null term becomes empty text, which IndexOf finds at 0, so every name is returned.
            var names = DataStore.Load<string>("Organizations")
                .Where(name => name.IndexOf(term ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
            return Json(names, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ADProfileReportFiltersList(int CurrentPage = 1, int PageSize = 10, string SortBy = "FilterName", string SortOrder = "asc", int filterId = 0, bool refreshRow = false)
        {
            var filters = DataStore.Load<AddADProfileReportFilterModel>(Filters);
            // TotalRecords counts all filters, not just the page shown.
            var model = new ADProfileReportFiltersModel { TotalRecords = filters.Count, CurrentPage = CurrentPage, PageSize = PageSize, SortBy = SortBy, SortOrder = SortOrder };
            if (refreshRow)
            {
                // A row refresh ignores sorting and paging, and an unknown id gives an empty list.
                model.ADProfileReportFilters = filters.Where(filter => filter.FilterId == filterId).ToList();
            }
            else
            {
                // SortBy names a property of the filter model, and its values are compared as
                // boxed objects.
                var sortProperty = typeof(AddADProfileReportFilterModel).GetProperty(SortBy);
                // Any SortOrder other than "desc" sorts ascending.
                var sorted = SortOrder == "desc" ? filters.OrderByDescending(filter => sortProperty.GetValue(filter)) : filters.OrderBy(filter => sortProperty.GetValue(filter));
                // Page 2 with size 10 skips 10 and takes up to 10. A page below 1 gives a negative
                // skip, which LINQ treats as skipping none.
                model.ADProfileReportFilters = sorted.Skip((CurrentPage - 1) * PageSize).Take(PageSize).ToList();
            }
            // Ajax callers get only the partial, and the full view is for direct loads.
            if (Request.IsAjaxRequest())
            {
                return PartialView(model);
            }
            return View(model);
        }

        // Keeps as the filter's records the profiles of its organization that match each field it fills.
        [HttpPost]
        public ActionResult SyncADProfileReportRecords(int filterId)
        {
            var filters = DataStore.Load<AddADProfileReportFilterModel>(Filters);
            var filter = filters.FirstOrDefault(item => item.FilterId == filterId);
            if (filter == null)
            {
                return HttpNotFound();
            }
            // Profiles come from the filter's organization. A Country of 0 accepts any country,
            // and each text field left empty accepts any value.
            var profiles = ActiveDirectory.GetUserProfiles(filter.OrganizationName)
                .Where(profile => Matches(filter.City, profile.City) && (filter.Country == 0 || filter.Country == profile.Country)
                    && Matches(filter.Company, profile.Company) && Matches(filter.Department, profile.Department) && Matches(filter.ManageBy, profile.Manager))
                .ToList();
            // Tagging each profile with the filter id is what ties the records to this filter in
            // the shared store.
            profiles.ForEach(profile => profile.FilterId = filterId);
            var records = DataStore.Load<ADProfileReportRecordModel>(Records);
            // Records of other filters stay put; this filter's earlier records are replaced, not
            // merged.
            records.RemoveAll(record => record.FilterId == filterId);
            records.AddRange(profiles);
            DataStore.Save(Records, records);
            filter.TotalAdRecord = profiles.Count;
            filter.LastSyncOn = DateTime.Now;
            filter.ReportStatus = "Completed";
            filter.IsReadyToDownload = true;
            DataStore.Save(Filters, filters);
            // 204 tells the caller the sync finished, with no body to read.
            return new HttpStatusCodeResult(HttpStatusCode.NoContent);
        }

        public ActionResult DownloadADProfileReport(int filterId)
        {
            // An unknown filter gives 404 rather than an empty file.
            var filter = DataStore.Load<AddADProfileReportFilterModel>(Filters).FirstOrDefault(item => item.FilterId == filterId);
            if (filter == null)
            {
                return HttpNotFound();
            }
            // Lines end in CRLF. Column order follows the fields array below.
            var csv = new StringBuilder("DisplayName,Email,City,Country,Company,Department,Manager\r\n");
            foreach (var record in DataStore.Load<ADProfileReportRecordModel>(Records).Where(item => item.FilterId == filterId))
            {
                var fields = new object[] { record.DisplayName, record.Email, record.City, record.Country, record.Company, record.Department, record.Manager };
                csv.Append(string.Join(",", fields.Select(CsvField)) + "\r\n");
            }
            // The download's name is the filter name plus ".csv".
            return File(Encoding.UTF8.GetBytes(csv.ToString()), "text/csv", filter.FilterName + ".csv");
        }

        [HttpPost]
        public ActionResult DeleteADProfileFilter(int filterId)
        {
            var filters = DataStore.Load<AddADProfileReportFilterModel>(Filters);
            // An unknown id removes nothing, but both files are still saved and 204 returned.
            filters.RemoveAll(filter => filter.FilterId == filterId);
            DataStore.Save(Filters, filters);
            var records = DataStore.Load<ADProfileReportRecordModel>(Records);
            records.RemoveAll(record => record.FilterId == filterId);
            DataStore.Save(Records, records);
            return new HttpStatusCodeResult(HttpStatusCode.NoContent);
        }

        // A field the filter leaves empty matches any value.
        private static bool Matches(string wanted, string value)
        {
            // The comparison ignores case. A null profile value matches only when the filter field
            // is empty.
            return string.IsNullOrEmpty(wanted) || string.Equals(wanted, value, StringComparison.OrdinalIgnoreCase);
        }

        private static string CsvField(object value)
        {
            var text = Convert.ToString(value);
            // Fields holding a comma, quote, CR or LF are quoted, with quotes doubled, so a"b,c
            // becomes "a""b,c". A null value becomes an empty field.
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
