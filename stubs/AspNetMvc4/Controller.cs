// Stand-in for the ASP.NET MVC 4+ Controller's Json(...) methods, not the real product: they return the JsonResult stand-in (which has
// MaxJsonLength) instead of Mono's System.Web.Mvc 3.0 JsonResult. In namespace AlreRex, so the site's controllers (namespaces AlreRex.*)
// that derive from "Controller" derive from this; everything else is the MVC 3 Controller.
using System.Text;
using System.Web.Mvc;

namespace AlreRex
{
    public abstract class Controller : System.Web.Mvc.Controller
    {
        protected internal new JsonResult Json(object data)
        {
            return Json(data, null, null, JsonRequestBehavior.DenyGet);
        }

        protected internal new JsonResult Json(object data, string contentType)
        {
            return Json(data, contentType, null, JsonRequestBehavior.DenyGet);
        }

        protected internal new JsonResult Json(object data, string contentType, Encoding contentEncoding)
        {
            return Json(data, contentType, contentEncoding, JsonRequestBehavior.DenyGet);
        }

        protected internal new JsonResult Json(object data, JsonRequestBehavior behavior)
        {
            return Json(data, null, null, behavior);
        }

        protected internal new JsonResult Json(object data, string contentType, JsonRequestBehavior behavior)
        {
            return Json(data, contentType, null, behavior);
        }

        protected internal new JsonResult Json(object data, string contentType, Encoding contentEncoding, JsonRequestBehavior behavior)
        {
            return new JsonResult
            {
                Data = data,
                ContentType = contentType,
                ContentEncoding = contentEncoding,
                JsonRequestBehavior = behavior
            };
        }
    }
}
