using System.Linq;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Xml.Linq;

namespace BRARENEX.Web.Common
{
    public static class Localizer
    {
        private static readonly XElement Texts = XElement.Load(HostingEnvironment.MapPath("~/App_Data/Localization/en.xml"));

        // The English text of a page's key; a missing key shows the key itself. The lookup needs
        // nothing of the helper, so callers without one pass null.
        public static string T(HtmlHelper html, string page, string key)
        {
            var text = Texts.Elements("page").Where(element => (string)element.Attribute("name") == page)
                .Elements("text").FirstOrDefault(element => (string)element.Attribute("key") == key);
            return text == null ? key : text.Value;
        }
    }
}
