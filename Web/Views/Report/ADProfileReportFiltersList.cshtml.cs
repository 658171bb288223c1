/*
 * Renders the report filters list as a grid by passing a GridModel to one of three partial views.
 * Two query-string flags and the model's current page pick the partial name, so a refreshed row, a
 * new row, later pages and the first full page can each be drawn differently. Execute first reads
 * the flags, then builds the row buttons, then writes the partial between literal line breaks.
 * Both url and buttons must be set before the Html.Partial call uses them.
 */
namespace ASP {
    #line 1 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Security.Principal;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Helpers;
    using BRARENEX.Web.Models;
    
    #line 2 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line default
    #line hidden
    
    #line 3 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// View page typed to ADProfileReportFiltersModel and bound to its virtual path, so MVC
    /// resolves this view name to this class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated file.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1649:FileNameMustMatchTypeName", Justification = "Generated file.")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ADProfileReportFiltersList.cshtml")]
    public class _Page_Views_Report_ADProfileReportFiltersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.ADProfileReportFiltersModel> {
        
        #line hidden
        
        public _Page_Views_Report_ADProfileReportFiltersList_cshtml() {
        }
        
        /// <summary>
        /// Direct cast of the running application object, which throws InvalidCastException if that
        /// object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 5 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
            
            #line default
            #line hidden
            
            #line 5 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
            
            #line default
            #line hidden
            
            #line 5 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
            // Convert.ToBoolean gives false for a missing key (null) and true for "true" in any
            // letter case, while any other text such as "1" throws FormatException.
            bool refreshRow = (Convert.ToBoolean(Request.QueryString["refreshRow"]));

            
            #line default
            #line hidden
            
            #line 6 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
            bool insertRow = (Convert.ToBoolean(Request.QueryString["addNewRow"]));

            
            #line default
            #line hidden
            
            #line 7 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
              
                string url = "";
                if (refreshRow)
                {
                    // In refresh mode only the first filter is exposed through ViewBag.OneRow, and
                    // it is null when the list is empty.
                    ViewBag.OneRow = Model.ADProfileReportFilters.FirstOrDefault();
                    // With refreshRow=true&addNewRow=true the partial is GridRows, and without
                    // addNewRow it is GridColumns.
                    url = (insertRow) ? "GridRows" : "GridColumns";

                }
                else
                {
                    // Page 1 draws the whole Grid, while page 2 or higher gives GridRows only; a
                    // page of 0 or less also gets Grid.
                    url = (Model.CurrentPage > 1) ? "GridRows" : "Grid";

                }


            #line default
            #line hidden
            
            #line 23 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
              
                List<ButtonModel> buttons = new List<ButtonModel>();
                // The ShowIf text refers to IsReadyToDownload, which the primary column lists in
                // DataCols, so each row carries that value for the condition.
                buttons.Add(new ButtonModel { Name = "btnDownloadReport", ShowIf = "Obj.IsReadyToDownload == true", DisplayText = Localizer.T(Html, "dynamic-reports", "Download"), Onclick = "ExchangeReports.DownloadADProfileReport(this);" });
                buttons.Add(new ButtonModel { Name = "btnSyncRecords", DisplayText = Localizer.T(Html, "dynamic-reports", "SyncRecord"), Onclick = "ExchangeReports.SyncADProfileReportRecords(this);" });
                buttons.Add(new ButtonModel { Name = "btnDelRecord", DisplayText = Localizer.T(Html, "dynamic-reports", "Delete"), Onclick = "ExchangeReports.DeleteADProfileFilter(this);" });
                

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 28 "HC.Web\Views\Report\ADProfileReportFiltersList.cshtml"
// The List<object> constructor copies the filters into a new list of object. Pages and the sort
// fields come straight from the model to give the partial its paging and sort state.
Write(Html.Partial(url, new GridModel
{
    Columns = new List<GridColumns>
     {
          new GridColumns {IsPrimary = true, ColName = "FilterId", DataCols="FilterId,IsReadyToDownload" },
          new GridColumns {  DisplayName = Localizer.T(Html,"dynamic-reports","ReportName"), ColName="FilterName" },
          new GridColumns {  DisplayName =Localizer.T(Html,"dynamic-reports","OrganizationName"),ColName="OrganizationName" },
          new GridColumns {  DisplayName = Localizer.T(Html,"dynamic-reports","ReportStatus"), ColName="ReportStatus",  ColumnType=ColumnTypes.NoHTML },
          new GridColumns { DisplayName = Localizer.T(Html,"dynamic-reports","TotalRecords"), ColName="TotalAdRecord"},
          new GridColumns {  DisplayName =  Localizer.T(Html,"dynamic-reports","LastSyncOn"),ColName="LastSyncOn"},
       
     },
    Data = new List<object>(Model.ADProfileReportFilters),
    PostbackUrl = Url.Action("ADProfileReportFiltersList", "Report"),


    NoRecordMessage = Localizer.T(Html, "dynamic-reports", "NoRecordFound"),

    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },

    Buttons = buttons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
