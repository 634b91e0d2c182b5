/*
 * Serves the Payment File page. On construction it restores a DalriTra object from the current
 * session when one is stored, and Index returns the default view.
 */
using System;
using System.Web;
using System.Web.Mvc;

using SoldaFen.BO;
using SoldaFen.BLL;
using static SpineCommonLib.Validate;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class PaymentFileController : Controller
    {
        DalriTra objDalriTra = null;
        public PaymentFileController()
        {
            // The session key is the text DalriTra followed by the session ID. When no entry
            // exists, the object stays null and ViewBag.Title is not set.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                { ViewBag.Title = "Payment File"; }
            }
        }

        /// <summary>
        /// Returns the default view whether or not a DalriTra was restored.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }
    }
}
