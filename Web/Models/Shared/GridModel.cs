using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }

        public List<object> Data { get; set; }

        public string PostbackUrl { get; set; }

        public string NoRecordMessage { get; set; }

        public GridPages Pages { get; set; }

        public List<ButtonModel> Buttons { get; set; }

        public string CurSortField { get; set; }

        public string CurSortOrder { get; set; }
    }

    public class GridColumns
    {
        public bool IsPrimary { get; set; }

        public string ColName { get; set; }

        // The primary column's comma-separated names whose values each row carries as JSON.
        public string DataCols { get; set; }

        public string DisplayName { get; set; }

        public ColumnTypes ColumnType { get; set; }
    }

    public class GridPages
    {
        public int TotalRecords { get; set; }

        public int CurPage { get; set; }

        public int PageSize { get; set; }
    }

    public enum ColumnTypes
    {
        // A cell of this type shows its value with any markup stripped.
        NoHTML = 1
    }
}
