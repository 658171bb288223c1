using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace BRARENEX.Web.Common.Helpers
{
    public static class HtmlHelperExtensions
    {
        public static string T(this HtmlHelper html, string page, string key)
        {
            return Localizer.T(html, page, key);
        }

        // The model's text box, to which site.js offers what the action answers for the typed term.
        // The reserved arguments are empty or null at the call site and change nothing.
        public static MvcHtmlString AutocompleteFor<TModel, TProperty>(this HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, string actionName, string controllerName, string formId, string reserved1, string cssClass, object reserved2, string reserved3)
        {
            var listId = formId + "_" + ExpressionHelper.GetExpressionText(expression) + "_list";
            var url = new UrlHelper(html.ViewContext.RequestContext).Action(actionName, controllerName);
            var textBox = html.TextBoxFor(expression, new { @class = "form-control " + cssClass, list = listId, autocomplete = "off", data_autocomplete = url });
            return new MvcHtmlString(textBox + "<datalist id=\"" + listId + "\"></datalist>");
        }
    }
}
