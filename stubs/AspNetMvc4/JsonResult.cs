// Stand-in for the ASP.NET MVC 4+ JsonResult (with MaxJsonLength and RecursionLimit), not the real product: Mono's System.Web.Mvc 3.0
// JsonResult lacks them. It lives in namespace AlreRex so that the site's controllers (namespaces AlreRex.*) find it before the MVC 3
// type their "using System.Web.Mvc" brings in; the Controller stand-in beside it makes Json(...) return it.
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace AlreRex
{
    public class JsonResult : System.Web.Mvc.JsonResult
    {
        public int? MaxJsonLength { get; set; }

        public int? RecursionLimit { get; set; }

        public override void ExecuteResult(ControllerContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (JsonRequestBehavior == JsonRequestBehavior.DenyGet && string.Equals(context.HttpContext.Request.HttpMethod, "GET", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("This request has been blocked because sensitive information could be disclosed to third party web sites when this is used in a GET request. To allow GET requests, set JsonRequestBehavior to AllowGet.");
            HttpResponseBase response = context.HttpContext.Response;
            response.ContentType = !string.IsNullOrEmpty(ContentType) ? ContentType : "application/json";
            if (ContentEncoding != null)
                response.ContentEncoding = ContentEncoding;
            if (Data != null)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                if (MaxJsonLength.HasValue)
                    serializer.MaxJsonLength = MaxJsonLength.Value;
                if (RecursionLimit.HasValue)
                    serializer.RecursionLimit = RecursionLimit.Value;
                response.Write(serializer.Serialize(Data));
            }
        }
    }
}
