using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    public static class SharedHelpers
    {
        // A form-group row: the label, then the control and its validation message. The reserved
        // arguments are always empty at the call sites and change nothing.
        public static MvcHtmlString RenderFormRow(string labelText, IHtmlString control, IHtmlString validationMessage, bool isMandatory, string reserved1, string reserved2, string reserved3, string reserved4, bool reservedFlag, string reserved5)
        {
            return new MvcHtmlString("<div class=\"form-group\">" + Columns(labelText, control, validationMessage, isMandatory) + "</div>");
        }

        // The label and the check box with its text beside it, for a form-group the view writes itself.
        public static MvcHtmlString RenderFormRowCheckBox(string labelText, IHtmlString checkBox, IHtmlString validationMessage, bool isMandatory, string text, string reserved1)
        {
            var control = new HtmlString("<div class=\"checkbox\"><label>" + checkBox + " " + HttpUtility.HtmlEncode(text) + "</label></div>");
            return new MvcHtmlString(Columns(labelText, control, validationMessage, isMandatory));
        }

        private static string Columns(string labelText, IHtmlString control, IHtmlString validationMessage, bool isMandatory)
        {
            return "<label class=\"col-sm-4 control-label\">" + HttpUtility.HtmlEncode(labelText) + (isMandatory ? " <span class=\"text-danger\">*</span>" : "")
                + "</label><div class=\"col-sm-8\">" + control + validationMessage + "</div>";
        }
    }
}
