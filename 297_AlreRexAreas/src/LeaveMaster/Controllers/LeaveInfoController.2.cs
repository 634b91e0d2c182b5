/*
 * Builds every drop-down list the leave information form needs and places them in ViewBag, using
 * the values already on the passed LeaveInfo object as the pre-selected items. Most lists come
 * from CommonController.FillConstMasterDropDown, which takes a table name, a category and the
 * current value. The list of leave codes is built locally as a fixed dictionary. The lists are
 * built in groups: one list per leave kind (SL, CL, PL, CO, other and L1 to L5), with the LWP row
 * given fixed selections instead of model values. A round-off setting read from the application
 * setup is also passed to the view.
 */
#region "UsingDirectives"

using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.Configuration;
using FarPoint.Web.Spread;

using AlreRex.Models;
using Microsoft.AspNet.SignalR;
using SpineCommonLib;

using System.Web.WebPages;
using DraroTro.BO.Leave;
using DraroTro.BLL.Leave;
using AlreRex.Areas.GeneralUtility.Controllers;

using SoldaFen.BO;
using SoldaFen.BLL;

#endregion "UsingDirectives"

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    /// LeaveInfo Controller

    public partial class LeaveInfoController : Controller
    {

        /// <summary>
        /// Fills ViewBag for the leave info view from objleaveinfo, sets objLeaveInfoManager, and
        /// may change objleaveinfo.LWP_Sand, so the object passed in is both read and updated.
        /// </summary>
        private void GetDropDown(DraroTro.BO.Leave.LeaveInfo objleaveinfo)
        {
            // Holds the leave codes offered in every "sand" list below; each key equals its value,
            // so the option text and the posted value are the same code.
            Dictionary<string, string> type = new Dictionary<string, string>();

            // Dictionary.Add throws ArgumentException on a duplicate key, so any new code added
            // here must differ from the existing thirteen.
            type.Add("SL", "SL");
            type.Add("PL", "PL");
            type.Add("CL", "CL");
            type.Add("CO-", "CO-");
            type.Add("OL", "OL");
            type.Add("WO/PH", "WO/PH");
            type.Add("ABS", "ABS");
            type.Add("LWP", "LWP");
            type.Add("L1", "L1");
            type.Add("L2", "L2");
            type.Add("L3", "L3");
            type.Add("L4", "L4");
            type.Add("L5", "L5");

            // The grade list is built by FillGradeDropDown from the same object, so its selection
            // follows the grade already on the record.
            ViewBag.GradeId = FillGradeDropDown(objleaveinfo);
            // Assigns a new LeaveInfoManager built on objDalriTra to the controller field, so
            // anything in this controller that later uses objLeaveInfoManager gets this instance.
            objLeaveInfoManager = new LeaveInfoManager(objDalriTra);
            // Only an exact empty string is replaced with "LWP"; a null LWP_Sand is not equal to
            // "" and stays null. This must run before the LWP_Sand select list below so that list
            // pre-selects "LWP" for a blank value.
            objleaveinfo.LWP_Sand = objleaveinfo.LWP_Sand == "" ? "LWP" : objleaveinfo.LWP_Sand;
            // Each leave kind gets its own list from the same "c_leave" category, differing only
            // in the value pre-selected from the model.
            ViewBag.c_sk_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_sk_leave);
            ViewBag.c_cas_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_cas_leave);
            ViewBag.c_priv_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_priv_leave);
            ViewBag.c_com_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_com_leave);
            ViewBag.c_OthLeave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_OthLeave);
            ViewBag.c_L1_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_L1_leave);
            ViewBag.c_L2_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_L2_leave);
            ViewBag.c_L3_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_L3_leave);
            ViewBag.c_L4_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_L4_leave);
            ViewBag.c_L5_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", objleaveinfo.c_L5_leave);
            // The LWP row always pre-selects 0 rather than a value from the model, so its choice
            // shown on the form does not depend on the record.
            ViewBag.c_LWP_leave = CommonController.FillConstMasterDropDown("leave_info", "c_leave", 0);
            // These lists all come from the "prop_opening" category, one per leave kind, each
            // pre-selected from the matching prop_*_opening property.
            ViewBag.prop_sl_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_sl_opening);
            ViewBag.prop_cl_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_cl_opening);
            ViewBag.prop_pl_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_pl_opening);
            ViewBag.prop_co_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_co_opening);
            ViewBag.prop_ol_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_ol_opening);
            ViewBag.prop_L1_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_L1_opening);
            ViewBag.prop_L2_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_L2_opening);
            ViewBag.prop_L3_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_L3_opening);
            ViewBag.prop_L4_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_L4_opening);
            ViewBag.prop_L5_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", objleaveinfo.prop_L5_opening);
            // The LWP opening list is fixed to "N" in the same way as the other LWP rows.
            ViewBag.prop_Lwp_opening = CommonController.FillConstMasterDropDown("leave_info", "prop_opening", "N");
            // The "Type_prop_opening" category follows the same per-leave pattern, pre-selected
            // from the Type_prop_*_opening properties.
            ViewBag.Type_prop_sl_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_sl_opening);
            ViewBag.Type_prop_cl_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_cl_opening);
            ViewBag.Type_prop_pl_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_pl_opening);
            ViewBag.Type_prop_co_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_co_opening);
            ViewBag.Type_prop_ol_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_ol_opening);
            ViewBag.Type_prop_L1_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_L1_opening);
            ViewBag.Type_prop_L2_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_L2_opening);
            ViewBag.Type_prop_L3_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_L3_opening);
            ViewBag.Type_prop_L4_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_L4_opening);
            ViewBag.Type_prop_L5_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", objleaveinfo.Type_prop_L5_opening);
            // The LWP entry is fixed to "D" regardless of the record.
            ViewBag.Type_prop_Lwp_opening = CommonController.FillConstMasterDropDown("leave_info", "Type_prop_opening", "D");
            // Credit date type lists come from the "cr_date_type" category, one per leave kind.
            ViewBag.sl_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.sl_cr_date_type);
            ViewBag.cl_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.cl_cr_date_type);
            ViewBag.pl_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.pl_cr_date_type);
            ViewBag.co_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.co_cr_date_type);
            ViewBag.ol_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.ol_cr_date_type);
            ViewBag.L1_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.L1_cr_date_type);
            ViewBag.L2_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.L2_cr_date_type);
            ViewBag.L3_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.L3_cr_date_type);
            ViewBag.L4_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.L4_cr_date_type);
            ViewBag.L5_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", objleaveinfo.L5_cr_date_type);
            // The LWP credit date type is fixed to "J" instead of a model value.
            ViewBag.Lwp_cr_date_type = CommonController.FillConstMasterDropDown("leave_info", "cr_date_type", "J");

            // Each "sand" list reuses the same dictionary with the record's current code as the
            // selected value; a stored code that is not one of the thirteen keys leaves no option
            // pre-selected.
            ViewBag.sk_sand = new SelectList(type, "key", "value", objleaveinfo.sk_sand);
            ViewBag.cas_sand = new SelectList(type, "key", "value", objleaveinfo.cas_sand);
            ViewBag.priv_sand = new SelectList(type, "key", "value", objleaveinfo.priv_sand);
            ViewBag.com_sand = new SelectList(type, "key", "value", objleaveinfo.com_sand);
            ViewBag.oth_sand = new SelectList(type, "key", "value", objleaveinfo.oth_sand);
            // This reads LWP_Sand after the empty-string default above, so an empty value shows
            // "LWP" as selected.
            ViewBag.LWP_Sand = new SelectList(type, "key", "value", objleaveinfo.LWP_Sand);
            ViewBag.L1_sand = new SelectList(type, "key", "value", objleaveinfo.L1_sand);
            ViewBag.L2_sand = new SelectList(type, "key", "value", objleaveinfo.L2_sand);
            ViewBag.L3_sand = new SelectList(type, "key", "value", objleaveinfo.L3_sand);
            ViewBag.L4_sand = new SelectList(type, "key", "value", objleaveinfo.L4_sand);
            ViewBag.L5_sand = new SelectList(type, "key", "value", objleaveinfo.L5_sand);

            // The "prop" category lists are one per leave kind, each pre-selected from the prop_*
            // property of that kind.
            ViewBag.prop_sl = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_sl);
            ViewBag.prop_cl = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_cl);
            ViewBag.prop_pl = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_pl);
            ViewBag.prop_co = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_co);
            ViewBag.prop_Oth = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_Oth);
            ViewBag.prop_L1 = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_L1);
            ViewBag.prop_L2 = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_L2);
            ViewBag.prop_L3 = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_L3);
            ViewBag.prop_L4 = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_L4);
            ViewBag.prop_L5 = CommonController.FillConstMasterDropDown("leave_info", "prop", objleaveinfo.prop_L5);
            // As with c_LWP_leave, the LWP proportion list is given 0 rather than a model value.
            ViewBag.prop_Lwp = CommonController.FillConstMasterDropDown("leave_info", "prop", 0);

            // Usage date type lists come from the "use_date_type" category and follow the same
            // per-leave pattern as the credit date types.
            ViewBag.sl_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.sl_use_date_type);
            ViewBag.cl_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.cl_use_date_type);
            ViewBag.pl_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.pl_use_date_type);
            ViewBag.co_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.co_use_date_type);
            ViewBag.ol_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.ol_use_date_type);
            ViewBag.L1_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.L1_use_date_type);
            ViewBag.L2_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.L2_use_date_type);
            ViewBag.L3_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.L3_use_date_type);
            ViewBag.L4_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.L4_use_date_type);
            ViewBag.L5_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", objleaveinfo.L5_use_date_type);
            // The LWP usage date type is fixed to "J", matching the fixed credit date type above.
            ViewBag.Lwp_use_date_type = CommonController.FillConstMasterDropDown("leave_info", "use_date_type", "J");

            // Unlike the other lists, this one reads the "empgrade" table with the "cal" category.
            ViewBag.cal = CommonController.FillConstMasterDropDown("empgrade", "cal", objleaveinfo.cal);

            // Holds the parsed round-off setting that is handed to the view below.
            int val = 2;
            // GetItem may return null, in which case ?. passes null to TryParse, which returns
            // false without throwing; a stored SetupValue of "3" parses to 3.
            int.TryParse(objAppSetUpManager.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out val);
            // The view receives the parsed integer, so a SetupValue of "3" gives
            // ViewBag.LeaveRoundOff equal to 3.
            ViewBag.LeaveRoundOff = val;
        }

    }// End of Class
}// End of Namespace
