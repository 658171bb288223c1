/*
 * Answers GET requests with the stored countries as JSON Value/Text pairs, in stored order. A
 * missing file gives an empty array.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Controllers
{
    public class SettingController : Controller
    {
        public ActionResult GetAllCountries()
        {
            var countries = DataStore.Load<SelectListItem>("Countries");
            return Json(countries.Select(country => new { country.Value, country.Text }), JsonRequestBehavior.AllowGet);
        }
    }
}
