/*
 * Serves the Form C slip and register pages; each action only renders its default view.
 */
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class FormCController : Controller
    {
        public ActionResult Slip()
        {
            return View();
        }
        public ActionResult Register()
        {
            return View();
        }
    }
}
