/*
 * Serves the Payment Letter page with the same session restore used for the payment file page. The
 * constructor reads a stored DalriTra and sets the title, and Index returns the default view.
 */
using System;
using System.Web;
using System.Web.Mvc;

using SoldaFen.BO;
using SoldaFen.BLL;
using static SpineCommonLib.Validate;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class PaymentLetterController : Controller
    {
        DalriTra objDalriTra = null;
        /// <summary>
        /// Needs a current HTTP request with session state, since both the key's session ID and the
        /// stored value come from it.
        /// </summary>
        public PaymentLetterController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // A UserPageManager is built from the restored object before the title is set. The
                // title is set only on this path.
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                { ViewBag.Title = "Payment Letter"; }
            }
        }

        public ActionResult Index()
        {
            return View();
        }
    }
}
