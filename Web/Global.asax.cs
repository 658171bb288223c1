/*
 * On start, maps one conventional route whose defaults send "/" to the widget's ServerStats. It
 * then clears the view engines and adds only the precompiled one, so views come from this assembly
 * or compile from their files.
 */
using System.Web.Mvc;
using System.Web.Routing;
using BRARENEX.Web.Common;

namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Widget", action = "ServerStats", id = UrlParameter.Optional });
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new PrecompiledViewEngine());
        }
    }
}
