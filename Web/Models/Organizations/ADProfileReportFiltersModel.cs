/*
 * Holds the listed AddADProfileReportFilterModel items with their paging values and the sort field
 * and order, both kept as strings.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Organizations
{
    // One page of the filters grid.
    public class ADProfileReportFiltersModel
    {
        public List<AddADProfileReportFilterModel> ADProfileReportFilters { get; set; }

        public int TotalRecords { get; set; }

        public int CurrentPage { get; set; }

        public int PageSize { get; set; }

        public string SortBy { get; set; }

        public string SortOrder { get; set; }
    }
}
