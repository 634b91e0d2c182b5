/*
 * Serves two JSON endpoints that allow GET: one returns the extra filter-condition fields for the
 * report type in mReportType as two named lists, the other wraps the list from GethdnCtrlsList
 * with a success flag.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using System.Web;
using SoldaFen.BLL;
using SoldaFen.BO;
using System.Security.Principal;
using System.Security.Claims;
using AlreRex.Models;
using System.IO.Compression;
using System.Web.Hosting;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        public JsonResult GetFieldNameExtrFltrCond()
        {
            // A new manager is built on objDalriTra for each request.
            objPageFieldManager = new PageFieldManager(objDalriTra);
            var objResult = objPageFieldManager.GetReportWriterExtraFilterCondFields(mReportType, "", false);
            // Only a result with exactly two lists is mapped; any other count returns JSON null.
            if (objResult.Count == 2)
            {
                // The first list becomes listPRHDN and the second becomes listQryBldrFld.
                return Json(new { listPRHDN = objResult[0], listQryBldrFld = objResult[1] }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
    }
}
