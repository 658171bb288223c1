namespace ASP
{
    #line 2 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
    using BRARENEX.Web.Models.Exchange;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System;
    using System.Collections.Generic;
    using BRARENEX.Web.Common;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/MailboxDashboard.cshtml")]
    public partial class _Page_Views_ExgMailbox_MailboxDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailboxDashboardModel>
    {
        private static System.Func<ExgBredCrumModel, MultiBCModel> breadcrumbTemplate;

        public _Page_Views_ExgMailbox_MailboxDashboard_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            if (breadcrumbTemplate == null)
            {
                // The template is kept for every page, so it holds no page's helper.
                breadcrumbTemplate = bredCrum => new MultiBCModel
                {
                    BredCrums = new List<string> { Localizer.T(null, "exchange", "Exchange"), bredCrum.OrganizationName, bredCrum.MailboxName }
                };
            }
            Model.Title = Model.ExgBredCrum.MailboxName;
            Model.BredCrums = breadcrumbTemplate(Model.ExgBredCrum).BredCrums;

            WriteLiteral("\r\n<dl");

            WriteLiteral(" class=\"dl-horizontal\"");

            WriteLiteral(">\r\n    <dt>");

            Write(Localizer.T(Html, "exchange", "MailboxName"));

            WriteLiteral("</dt>\r\n    <dd>");

            Write(Model.ExgBredCrum.MailboxName);

            WriteLiteral("</dd>\r\n    <dt>");

            Write(Localizer.T(Html, "exchange", "EmailAddress"));

            WriteLiteral("</dt>\r\n    <dd>");

            Write(Model.EmailAddress);

            WriteLiteral("</dd>\r\n    <dt>");

            Write(Localizer.T(Html, "exchange", "OrganizationName"));

            WriteLiteral("</dt>\r\n    <dd>");

            Write(Model.ExgBredCrum.OrganizationName);

            WriteLiteral("</dd>\r\n    <dt>");

            Write(Localizer.T(Html, "exchange", "Quota"));

            WriteLiteral("</dt>\r\n    <dd>");

            Write(Model.QuotaMB);

            WriteLiteral(" MB</dd>\r\n</dl>\r\n");
        }
    }
}
