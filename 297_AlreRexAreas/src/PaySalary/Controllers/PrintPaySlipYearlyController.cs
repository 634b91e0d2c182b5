/*
 * Serves the yearly payslip page. The constructor looks up an encrypted per-session object under a
 * key built from a fixed prefix plus the session ID, decrypts and deserializes it into a field,
 * and sets the page title. Index only returns the default view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineSalary.BLL;
using System.Xml.Serialization;
using System.Data.OleDb;
using FarPoint.Mvc.Spread;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using RestSharp;
using HiQPdf;
using OpenXmlPowerTools;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;





namespace AlreRex.Areas.PaySalary.Controllers
{
    public class PrintPaySlipYearlyController : Controller
    {
        #region Variables
        DalriTra objDalriTra = null;
        #endregion

        #region Constructor
        public PrintPaySlipYearlyController()
        {
            //Check session if exist
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // If the session has no entry under that key, the field stays null and
                // ViewBag.Title is left unset.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = @"Yearly Payslip";
            }
        }
        #endregion

        #region Action Methods
        public ActionResult Index()
        {
            return View();
        }
        #endregion
    }

}
