/*
 * Swaps Razor's compile-from-file step for instances of view classes already in this assembly. The
 * map from virtual path to type is built once, by reflection, when the engine is constructed.
 * FileExists reports mapped paths as present, so RazorViewEngine's usual location search stops at
 * them. CreateView and CreatePartialView then run the mapped type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace BRARENEX.Web.Common
{
    // Finds the compiled views of this assembly by their virtual paths; other views compile as usual.
    public class PrecompiledViewEngine : RazorViewEngine
    {
        /// <summary>
        /// Keys ignore case, so a path differing only in case finds the same view. Two types whose
        /// paths differ only in case would make ToDictionary throw.
        /// </summary>
        private readonly Dictionary<string, Type> views = typeof(PrecompiledViewEngine).Assembly.GetTypes()
            .Where(type => type.IsDefined(typeof(PageVirtualPathAttribute), false))
            .ToDictionary(type => type.GetCustomAttribute<PageVirtualPathAttribute>().VirtualPath, StringComparer.OrdinalIgnoreCase);

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return views.ContainsKey(virtualPath) || base.FileExists(controllerContext, virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            Type viewType;
            if (views.TryGetValue(viewPath, out viewType))
            {
                // Full views run their _ViewStart pages and take the master path found by the
                // search as their layout.
                return new PrecompiledView(controllerContext, viewPath, masterPath, true, FileExtensions, viewType);
            }
            return base.CreateView(controllerContext, viewPath, masterPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            Type viewType;
            if (views.TryGetValue(partialPath, out viewType))
            {
                // Partials get no layout and run no _ViewStart pages.
                return new PrecompiledView(controllerContext, partialPath, null, false, FileExtensions, viewType);
            }
            return base.CreatePartialView(controllerContext, partialPath);
        }

        private class PrecompiledView : RazorView
        {
            private readonly Type viewType;

            public PrecompiledView(ControllerContext controllerContext, string viewPath, string layoutPath, bool runViewStartPages, IEnumerable<string> viewStartFileExtensions, Type viewType)
                : base(controllerContext, viewPath, layoutPath, runViewStartPages, viewStartFileExtensions)
            {
                this.viewType = viewType;
            }

            public override void Render(ViewContext viewContext, TextWriter writer)
            {
                // A new page instance is made for every render, so no state carries between
                // requests. RazorView's RenderView runs the instance as the page, so the mapped
                // type must be a view page.
                RenderView(viewContext, writer, Activator.CreateInstance(viewType));
            }
        }
    }
}
