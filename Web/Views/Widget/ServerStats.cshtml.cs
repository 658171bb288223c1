namespace ASP {
    #line 1 "..\..\Views\Widget\ServerStats.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Widget\ServerStats.cshtml"
    using System.Linq.Expressions;
    
    #line default
    #line hidden
    using System.Web;
    
    #line 12 "..\..\Views\Widget\ServerStats.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    
    #line 10 "..\..\Views\Widget\ServerStats.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    using System.Web.Mvc.Html;
    
    using System.Web.Routing;
    
    #line 13 "..\..\Views\Widget\ServerStats.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 14 "..\..\Views\Widget\ServerStats.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 15 "..\..\Views\Widget\ServerStats.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Widget\ServerStats.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Widget\ServerStats.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using BRARENEX.Web.Models.Servers;


    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Widget/ServerStats.cshtml")]
    public class _Page_Views_Widget_ServerStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.ServerRolesStatsListModel> {
        public _Page_Views_Widget_ServerStats_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 21 "..\..\Views\Widget\ServerStats.cshtml"
  
    var servers = ((IList<ServerModel>)ViewBag.DownServers);

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"ibox server-stats\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        ");

WriteLiteral("\r\n        <h5>");

#line 69 "..\..\Views\Widget\ServerStats.cshtml"
       Write(Localizer.T(Html,"add-user", "ServerStatus"));

#line default
#line hidden

WriteLiteral("</h5>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ibox-content noborder\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"tabs-container\"");

WriteLiteral(">\r\n            <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n                <li");

WriteLiteral(" class=\"active pull-right\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#tab-3\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                        <i");

WriteLiteral(" class=\"fa fa-server\"");

WriteLiteral(" style=\"font-size: 16px;\"");

WriteLiteral("></i> \r\n                        <i");

WriteLiteral(" id=\"widget-statsserverstatus\"");

WriteLiteral(" class=\"fa fa-long-arrow-down server-down\"");

WriteLiteral("></i>\r\n                        <div");

WriteLiteral(" class=\"top_arrow_bottom\"");

WriteLiteral("></div>\r\n                        <div");

WriteLiteral(" class=\"top_arrow_top\"");

WriteLiteral("></div>\r\n                    </a>\r\n                </li>\r\n                <li");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#tab-4\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                        <i");

WriteLiteral(" class=\"fa fa fa-key\"");

WriteLiteral(" style=\"font-size: 16px; transform: rotate(90deg);\"");

WriteLiteral("></i>\r\n                        <i");

WriteLiteral(" id=\"widget-statsserverlicense\"");

WriteLiteral(" class=\"fa fa-ban license-expire\"");

WriteLiteral("></i>\r\n                        <div");

WriteLiteral(" class=\"top_arrow_bottom\"");

WriteLiteral("></div>\r\n                        <div");

WriteLiteral(" class=\"top_arrow_top\"");

WriteLiteral("></div>\r\n                    </a>\r\n                </li>\r\n                ");

WriteLiteral("\r\n            </ul>\r\n            <div");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"tab-3\"");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-body\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" multiple=\"\"");

WriteLiteral(">\r\n");

#line 185 "..\..\Views\Widget\ServerStats.cshtml"
                            var downServerCount = 0;
                            if(servers != null && servers.Count > 0)
                            {
                                foreach(var server in servers)
                                {
                                    if (server.Status.ToLowerInvariant() == "down")
                                    {
                                        

#line default
#line hidden
WriteLiteral("                                            <option>");

#line 193 "..\..\Views\Widget\ServerStats.cshtml"
                                               Write(server.DisplayName);

#line default
#line hidden

WriteLiteral(" (");

#line 193 "..\..\Views\Widget\ServerStats.cshtml"
                                                                   Write(!string.IsNullOrEmpty(server.ServerIp) ? server.ServerIp : Localizer.T(Html,"add-server", "N/A"));

#line default
#line hidden

WriteLiteral(")</option>\r\n");

#line 194 "..\..\Views\Widget\ServerStats.cshtml"
                                        downServerCount++;
                                    }
                                }
                                if (downServerCount == 0)
                                {

#line default
#line hidden
WriteLiteral("                                        <option>");

#line 198 "..\..\Views\Widget\ServerStats.cshtml"
                                           Write(Localizer.T(Html,"add-profile", "NoDownServer"));

#line default
#line hidden

WriteLiteral("</option>\r\n");

#line 199 "..\..\Views\Widget\ServerStats.cshtml"
                                }
                            } else{

#line default
#line hidden
WriteLiteral("                                    <option>\r\n");

WriteLiteral("                                        ");

#line 201 "..\..\Views\Widget\ServerStats.cshtml"
                                   Write(Localizer.T(Html,"add-profile", "NoServerFound"));

#line default
#line hidden

WriteLiteral("\r\n                                    </option>\r\n");

#line 202 "..\..\Views\Widget\ServerStats.cshtml"
                            }

#line default
#line hidden
WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"tab-4\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-body\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                        <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" multiple=\"\"");

WriteLiteral(">\r\n");

#line 223 "..\..\Views\Widget\ServerStats.cshtml"
                            var k = 0;
                            if(servers != null && servers.Count > 0)
                            {
                                foreach(var server in servers)
                                {
                                    var today = DateTime.Today;
                                    if (server.IsRentalLicense != 1 && !string.IsNullOrEmpty(server.SupportPlanDate) && server.SupportPlanDate != "N/A")
                                    {
                                        DateTime supportplanPurchaseDate = server.SupportPlanDate.TryDateParse("ddd MMM dd HH:mm:ss yyyy");
                                        var diff_in_days = (supportplanPurchaseDate - today).TotalDays;
                                        if(supportplanPurchaseDate < today){
                                        
#line default
#line hidden
WriteLiteral("                                                    <option>");

#line 231 "..\..\Views\Widget\ServerStats.cshtml"
                                                       Write(server.DisplayName);

#line default
#line hidden

WriteLiteral(" (");

#line 231 "..\..\Views\Widget\ServerStats.cshtml"
                                                                           Write(!string.IsNullOrEmpty(server.ServerIp) ? server.ServerIp : Localizer.T(Html,"add-server", "N/A"));

#line default
#line hidden

WriteLiteral(")</option>\r\n");

#line 232 "..\..\Views\Widget\ServerStats.cshtml"
                                               k++;
                                        }else if(diff_in_days <= 30){

#line default
#line hidden
WriteLiteral("                                                    <!-- Expiring within next 30 days -->\r\n");

WriteLiteral("                                                    <option>\r\n\r\n");

WriteLiteral("                                                        ");

#line 235 "..\..\Views\Widget\ServerStats.cshtml"
                                                   Write(server.DisplayName);

#line default
#line hidden

WriteLiteral("\r\n                                                        (");

#line 236 "..\..\Views\Widget\ServerStats.cshtml"
                                                       Write(!string.IsNullOrEmpty(server.ServerIp) ? server.ServerIp : Localizer.T(Html,"add-server", "N/A"));

#line default
#line hidden

WriteLiteral(")\r\n                                                    </option>\r\n");

WriteLiteral("                                                    <option>\r\n                                                        (");

#line 240 "..\..\Views\Widget\ServerStats.cshtml"
                                                       Write(Localizer.T(Html,"add-server", "ServerExpiresin"));

#line default
#line hidden

WriteLiteral(" ");

#line 240 "..\..\Views\Widget\ServerStats.cshtml"
                                                                                              Write(Math.Ceiling(diff_in_days));

#line default
#line hidden

WriteLiteral(" ");

#line 240 "..\..\Views\Widget\ServerStats.cshtml"
                                                                                                                               Write(Localizer.T(Html,"add-server", "Days"));

#line default
#line hidden

WriteLiteral(")\r\n                                                    </option>\r\n");

#line 242 "..\..\Views\Widget\ServerStats.cshtml"
                                            k++;
                                        }
                                    }
                                }
                                if (k == 0)
                                {

#line default
#line hidden
WriteLiteral("                                        <option>");

#line 246 "..\..\Views\Widget\ServerStats.cshtml"
                                           Write(Localizer.T(Html,"add-profile", "NoSSUPExpiredServer"));

#line default
#line hidden

WriteLiteral("</option>\r\n");

#line 247 "..\..\Views\Widget\ServerStats.cshtml"
                                }
                            } else{

#line default
#line hidden
WriteLiteral("                                    <option>\r\n");

WriteLiteral("                                        ");

#line 249 "..\..\Views\Widget\ServerStats.cshtml"
                                   Write(Localizer.T(Html,"add-profile", "NoServerFound"));

#line default
#line hidden

WriteLiteral("\r\n                                    </option>\r\n");

#line 250 "..\..\Views\Widget\ServerStats.cshtml"
                            }

#line default
#line hidden
WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </d" +
"iv>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n");

#line 262 "..\..\Views\Widget\ServerStats.cshtml"
    if(downServerCount == 0){
    

#line default
#line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            $(\"#widget-statsserverstatus\").removeClass(\'server-down\');\r\n           " +
" $(\"#widget-statsserverstatus\").removeClass(\'fa-long-arrow-down\');\r\n            " +
"$(\"#widget-statsserverstatus\").addClass(\'fa-long-arrow-up\');\r\n            $(\"#wid" +
"get-statsserverstatus\").addClass(\'server-up\');\r\n        ");

WriteLiteral("\r\n");

#line 267 "..\..\Views\Widget\ServerStats.cshtml"
    }

#line default
#line hidden
WriteLiteral("     \r\n");

#line 268 "..\..\Views\Widget\ServerStats.cshtml"
    if(k == 0){
    

#line default
#line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            $(\"#widget-statsserverlicense\").removeClass(\'license-expire\');\r\n     " +
"       $(\"#widget-statsserverlicense\").removeClass(\'fa-ban\');\r\n            $(" +
"\"#widget-statsserverlicense\").addClass(\'license-purchased\');\r\n            $(\"" +
"#widget-statsserverlicense\").addClass(\'fa-check-circle\');\r\n         ");

WriteLiteral("\r\n");

#line 273 "..\..\Views\Widget\ServerStats.cshtml"
    }

#line default
#line hidden
WriteLiteral("</script>");

        }
    }
}
