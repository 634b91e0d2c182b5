/*
 * Writes audit-log entries for one grade's leave settings when they are saved: an edit produces
 * old-versus-new entries and a new record produces "Added" entries. SaveLog reads the record as it
 * stood before the edit from TempData under "LeaveInfo" and compares it with the submitted object.
 * That stored copy's GradeId decides the path: non-zero means edit, zero means add. On the edit
 * path, per-setting helpers build each message, and a list of entity constants loaded once is
 * passed to the helpers for coded settings. On the add path, text is built in the shared msg
 * builder and each entry goes to AddLog with a module name.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO.Leave;
using static SpineCommonLib.SpineException;
using SpineSalary.BLL;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SpineEssData;
using DraroTro.BLL;
using DraroTro.BO;
using FarPoint.Web.Spread;
using System.Drawing.Printing;

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    public partial class LeaveInfoController : Controller
    {
        /// <summary>
        /// Logs every leave setting of newObj against the copy kept in TempData["LeaveInfo"], so
        /// that copy must be stored before this runs. The edit path covers ten leave codes (SL, CL,
        /// PL, CO, OL, L1 to L5) with fourteen calls each, plus twelve PL month calls, for 152
        /// AddLog calls in all. The add path writes two header entries, then entries for SL, CL,
        /// PL, CO and L1 to L5, some of them only when the value is non-zero. The method returns
        /// nothing and records nothing itself apart from what AddLog does with each message.
        /// </summary>
        public void SaveLog(DraroTro.BO.Leave.LeaveInfo newObj)
        {
            // Starts at 0 and is replaced by the byte value of LogType.EditOperation or
            // LogType.AddOperation before any AddLog call, so every entry written by this method
            // carries one of those two values.
            byte logtype = 0;
            List<string> PropertyChangededArray = new List<string>();
            // Reading TempData through the indexer marks the entry for removal at the end of the
            // request, so a second save in a later request cannot read it unless it is stored
            // again. If the key is absent, the cast yields null and the GradeId check below throws
            // a NullReferenceException. If the stored value is some other type, the cast throws
            // InvalidCastException.
            DraroTro.BO.Leave.LeaveInfo OriginalObj = (DraroTro.BO.Leave.LeaveInfo)TempData["LeaveInfo"];
            // Label passed to every edit-path helper so each message names the grade by its code.
            // For example, gr_code "M2" gives "For Grade M2". The add path does not use this
            // label; it builds its own text from GradeId and gr_code.
            string GardName = string.Format("For Grade {0}", newObj.gr_code);
            // The manager is built on the controller's objDalriTra member and is used only to load
            // the constants list below.
            SoldaFen.BLL.EntityConstantManager objconstmgr = new SoldaFen.BLL.EntityConstantManager(objDalriTra);

            // Loads the entity constants for "leave_info" once per call, with null as the second
            // argument. The list is passed only to the helpers for coded settings (allow C/F,
            // opening, based on, start credit, proportionate and start-use-based-on). The plain
            // numeric helpers do not receive it.
            List<SoldaFen.BO.EntityConstant> conlist1 = objconstmgr.GetList("leave_info", null);

            // The branch depends on the stored original, not on newObj. An original with GradeId 0
            // is treated as a new record even if newObj carries a grade id, and any non-zero
            // stored id selects the comparison path.
            if (OriginalObj.GradeId != 0)
            {
                // Every entry on this path is tagged as an edit and uses the module name "Grade
                // Wise Leave Settings".
                logtype = (byte)LogType.EditOperation;


                // Sick-leave block. Each line passes the leave code, the grade label, the old
                // value and the new value to a helper, and the helper's returned string goes to
                // AddLog. Whether an unchanged value gives an empty or skipped message is decided
                // inside the helper. The SL fields use the sk/sl stems: sk_leave is eligible, c_
                // is allow C/F, l_ is the annual C/F limit, lm_ is the monthly limit and y_ is the
                // increment.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("SL", GardName, OriginalObj.sk_leave, newObj.sk_leave), "Grade Wise Leave Settings");
                // Allow C/F is a coded value, so the constants list goes with it so the helper can
                // look the code up. The same pattern, with conlist1 as the fifth argument, repeats
                // for each leave code on this path.
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("SL", GardName, OriginalObj.c_sk_leave, newObj.c_sk_leave, conlist1), "Grade Wise Leave Settings");
                // The annual carry-forward limit comes from the l_ prefixed field. This is a plain
                // value, so no constants list is passed.
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("SL", GardName, OriginalObj.l_sk_leave, newObj.l_sk_leave), "Grade Wise Leave Settings");
                // The opening setting uses prop_sl_opening, and the next line compares the
                // matching Type_prop_sl_opening. Both go through helpers that receive conlist1.
                AddLog(logtype, AnnualSett_Opening_LogMsg("SL", GardName, OriginalObj.prop_sl_opening, newObj.prop_sl_opening, conlist1), "Grade Wise Leave Settings");
                // "Based on" pairs with the opening setting above. Its field is the Type_ prefixed
                // form of the same opening name.
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("SL", GardName, OriginalObj.Type_prop_sl_opening, newObj.Type_prop_sl_opening, conlist1), "Grade Wise Leave Settings");
                // The start-credit date type is passed with the constants list, like the other
                // *_date_type fields on this path.
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("SL", GardName, OriginalObj.sl_cr_date_type, newObj.sl_cr_date_type, conlist1), "Grade Wise Leave Settings");
                // The sandwich-leave flag for SL is sk_sand. The other codes use cas_sand,
                // priv_sand, com_sand, oth_sand and Lx_sand.
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("SL", GardName, OriginalObj.sk_sand, newObj.sk_sand), "Grade Wise Leave Settings");
                // The minimum-utilization value is the upper-case SL_MINUTIL field. On the add
                // path the matching entry goes to an extension module name instead of the grade
                // settings module.
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("SL", GardName, OriginalObj.SL_MINUTIL, newObj.SL_MINUTIL), "Grade Wise Leave Settings");
                // The monthly group starts here with the lm_ prefixed monthly carry-forward limit.
                // The remaining lines of the block use the monthly-settings helpers.
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("SL", GardName, OriginalObj.lm_sk_leave, newObj.lm_sk_leave), "Grade Wise Leave Settings");
                // The increment helper compares the y_ prefixed field.
                AddLog(logtype, MonthlySett_Increment_LogMsg("SL", GardName, OriginalObj.y_sk_leave, newObj.y_sk_leave), "Grade Wise Leave Settings");
                // The monthly proportionate setting is prop_sl, which is distinct from
                // prop_sl_opening used above. It is passed with the constants list.
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("SL", GardName, OriginalObj.prop_sl, newObj.prop_sl, conlist1), "Grade Wise Leave Settings");
                // Credit-after-months and start-use-after-months are plain month counts. Only the
                // start-use-based-on date type between them receives conlist1.
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("SL", GardName, OriginalObj.sl_cr_after_mnth, newObj.sl_cr_after_mnth), "Grade Wise Leave Settings");
                // The start-use date type is coded and is passed with the constants list.
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("SL", GardName, OriginalObj.sl_use_date_type, newObj.sl_use_date_type, conlist1), "Grade Wise Leave Settings");
                // This is the last of the fourteen SL comparisons. Every other leave code repeats
                // the same fourteen helpers in the same order.
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("SL", GardName, OriginalObj.sl_use_after_mnth, newObj.sl_use_after_mnth), "Grade Wise Leave Settings");

                // Casual-leave block. It has the same fourteen comparisons in the same order as
                // SL, with fields on the cas/cl stems: cas_leave, c_cas_leave, l_cas_leave,
                // prop_cl_opening, cl_cr_date_type and so on.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("CL", GardName, OriginalObj.cas_leave, newObj.cas_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("CL", GardName, OriginalObj.c_cas_leave, newObj.c_cas_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("CL", GardName, OriginalObj.l_cas_leave, newObj.l_cas_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("CL", GardName, OriginalObj.prop_cl_opening, newObj.prop_cl_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("CL", GardName, OriginalObj.Type_prop_cl_opening, newObj.Type_prop_cl_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("CL", GardName, OriginalObj.cl_cr_date_type, newObj.cl_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("CL", GardName, OriginalObj.cas_sand, newObj.cas_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("CL", GardName, OriginalObj.CL_MINUTIL, newObj.CL_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("CL", GardName, OriginalObj.lm_cas_leave, newObj.lm_cas_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("CL", GardName, OriginalObj.y_cas_leave, newObj.y_cas_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("CL", GardName, OriginalObj.prop_cl, newObj.prop_cl, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("CL", GardName, OriginalObj.cl_cr_after_mnth, newObj.cl_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("CL", GardName, OriginalObj.cl_use_date_type, newObj.cl_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("CL", GardName, OriginalObj.cl_use_after_mnth, newObj.cl_use_after_mnth), "Grade Wise Leave Settings");

                // Privilege-leave block. It has the same fourteen comparisons on the priv/pl
                // stems, followed by twelve month-wise entries that only PL has.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("PL", GardName, OriginalObj.priv_leave, newObj.priv_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("PL", GardName, OriginalObj.c_priv_leave, newObj.c_priv_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("PL", GardName, OriginalObj.l_priv_leave, newObj.l_priv_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("PL", GardName, OriginalObj.prop_pl_opening, newObj.prop_pl_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("PL", GardName, OriginalObj.Type_prop_pl_opening, newObj.Type_prop_pl_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("PL", GardName, OriginalObj.pl_cr_date_type, newObj.pl_cr_date_type, conlist1), "Grade Wise Leave Settings");
                // Same call as the other sandwich lines; only the spacing after the first argument
                // differs.
                AddLog(logtype,AnnualSett_SandwichLeave_LogMsg("PL", GardName, OriginalObj.priv_sand, newObj.priv_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("PL", GardName, OriginalObj.PL_MINUTIL, newObj.PL_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("PL", GardName, OriginalObj.lm_priv_leave, newObj.lm_priv_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("PL", GardName, OriginalObj.y_priv_leave, newObj.y_priv_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("PL", GardName, OriginalObj.prop_pl, newObj.prop_pl, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("PL", GardName, OriginalObj.pl_cr_after_mnth, newObj.pl_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("PL", GardName, OriginalObj.pl_use_date_type, newObj.pl_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("PL", GardName, OriginalObj.pl_use_after_mnth, newObj.pl_use_after_mnth), "Grade Wise Leave Settings");
                // Month-wise PL availability, compared for January through December from pr01 to
                // pr12 in calendar order. The short month name takes the place of the leave code
                // as the helper's first argument, so the messages name the month rather than PL.
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Jan", GardName, OriginalObj.pr01, newObj.pr01), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Feb", GardName, OriginalObj.pr02, newObj.pr02), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Mar", GardName, OriginalObj.pr03, newObj.pr03), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Apr", GardName, OriginalObj.pr04, newObj.pr04), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("May", GardName, OriginalObj.pr05, newObj.pr05), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Jun", GardName, OriginalObj.pr06, newObj.pr06), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Jul", GardName, OriginalObj.pr07, newObj.pr07), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Aug", GardName, OriginalObj.pr08, newObj.pr08), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Sep", GardName, OriginalObj.pr09, newObj.pr09), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Oct", GardName, OriginalObj.pr10, newObj.pr10), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Nov", GardName, OriginalObj.pr11, newObj.pr11), "Grade Wise Leave Settings");
                // pr12 is the last of the month fields. No other leave code has a month-wise set.
                AddLog(logtype, MonthlySett_PLMonthWiseLeave_LogMsg("Dec", GardName, OriginalObj.pr12, newObj.pr12), "Grade Wise Leave Settings");

                // Compensatory-leave block on the com/co stems (com_leave, c_com_leave,
                // prop_co_opening, co_cr_date_type). It uses the same fourteen comparisons as SL.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("CO", GardName, OriginalObj.com_leave, newObj.com_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("CO", GardName, OriginalObj.c_com_leave, newObj.c_com_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("CO", GardName, OriginalObj.l_com_leave, newObj.l_com_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("CO", GardName, OriginalObj.prop_co_opening, newObj.prop_co_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("CO", GardName, OriginalObj.Type_prop_co_opening, newObj.Type_prop_co_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("CO", GardName, OriginalObj.co_cr_date_type, newObj.co_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("CO", GardName, OriginalObj.com_sand, newObj.com_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("CO", GardName, OriginalObj.CO_MINUTIL, newObj.CO_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("CO", GardName, OriginalObj.lm_com_leave, newObj.lm_com_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("CO", GardName, OriginalObj.y_com_leave, newObj.y_com_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("CO", GardName, OriginalObj.prop_co, newObj.prop_co, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("CO", GardName, OriginalObj.co_cr_after_mnth, newObj.co_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("CO", GardName, OriginalObj.co_use_date_type, newObj.co_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("CO", GardName, OriginalObj.co_use_after_mnth, newObj.co_use_after_mnth), "Grade Wise Leave Settings");

                // "OL" block. Its eligible and carry-forward fields use the OthLeave stem, while
                // sandwich, minimum utilization and proportionate use oth_sand, OTH_MINUTIL and
                // prop_Oth. The add path further down writes no OL entries.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("OL", GardName, OriginalObj.OthLeave, newObj.OthLeave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("OL", GardName, OriginalObj.c_OthLeave, newObj.c_OthLeave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("OL", GardName, OriginalObj.l_OthLeave, newObj.l_OthLeave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("OL", GardName, OriginalObj.prop_ol_opening, newObj.prop_ol_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("OL", GardName, OriginalObj.Type_prop_ol_opening, newObj.Type_prop_ol_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("OL", GardName, OriginalObj.ol_cr_date_type, newObj.ol_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("OL", GardName, OriginalObj.oth_sand, newObj.oth_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("OL", GardName, OriginalObj.OTH_MINUTIL, newObj.OTH_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("OL", GardName, OriginalObj.lm_OthLeave, newObj.lm_OthLeave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("OL", GardName, OriginalObj.y_OthLeave, newObj.y_OthLeave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("OL", GardName, OriginalObj.prop_Oth, newObj.prop_Oth, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("OL", GardName, OriginalObj.ol_cr_after_mnth, newObj.ol_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("OL", GardName, OriginalObj.ol_use_date_type, newObj.ol_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("OL", GardName, OriginalObj.ol_use_after_mnth, newObj.ol_use_after_mnth), "Grade Wise Leave Settings");

                // Blocks for L1 to L5 follow. Each uses the Lx_ stem with the same c_, l_, lm_, y_
                // and prop_ prefixes and the same fourteen helper calls.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("L1", GardName, OriginalObj.L1_leave, newObj.L1_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("L1", GardName, OriginalObj.c_L1_leave, newObj.c_L1_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("L1", GardName, OriginalObj.l_L1_leave, newObj.l_L1_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("L1", GardName, OriginalObj.prop_L1_opening, newObj.prop_L1_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("L1", GardName, OriginalObj.Type_prop_L1_opening, newObj.Type_prop_L1_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("L1", GardName, OriginalObj.L1_cr_date_type, newObj.L1_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("L1", GardName, OriginalObj.L1_sand, newObj.L1_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("L1", GardName, OriginalObj.L1_MINUTIL, newObj.L1_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("L1", GardName, OriginalObj.lm_L1_leave, newObj.lm_L1_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("L1", GardName, OriginalObj.y_L1_leave, newObj.y_L1_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("L1", GardName, OriginalObj.prop_L1, newObj.prop_L1, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("L1", GardName, OriginalObj.L1_cr_after_mnth, newObj.L1_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("L1", GardName, OriginalObj.L1_use_date_type, newObj.L1_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("L1", GardName, OriginalObj.L1_use_after_mnth, newObj.L1_use_after_mnth), "Grade Wise Leave Settings");

                // L2 block, matching L1 field for field.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("L2", GardName, OriginalObj.L2_leave, newObj.L2_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("L2", GardName, OriginalObj.c_L2_leave, newObj.c_L2_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("L2", GardName, OriginalObj.l_L2_leave, newObj.l_L2_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("L2", GardName, OriginalObj.prop_L2_opening, newObj.prop_L2_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("L2", GardName, OriginalObj.Type_prop_L2_opening, newObj.Type_prop_L2_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("L2", GardName, OriginalObj.L2_cr_date_type, newObj.L2_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("L2", GardName, OriginalObj.L2_sand, newObj.L2_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("L2", GardName, OriginalObj.L2_MINUTIL, newObj.L2_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("L2", GardName, OriginalObj.lm_L2_leave, newObj.lm_L2_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("L2", GardName, OriginalObj.y_L2_leave, newObj.y_L2_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("L2", GardName, OriginalObj.prop_L2, newObj.prop_L2, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("L2", GardName, OriginalObj.L2_cr_after_mnth, newObj.L2_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("L2", GardName, OriginalObj.L2_use_date_type, newObj.L2_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("L2", GardName, OriginalObj.L2_use_after_mnth, newObj.L2_use_after_mnth), "Grade Wise Leave Settings");

                // L3 block, matching L1 field for field.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("L3", GardName, OriginalObj.L3_leave, newObj.L3_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("L3", GardName, OriginalObj.c_L3_leave, newObj.c_L3_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("L3", GardName, OriginalObj.l_L3_leave, newObj.l_L3_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("L3", GardName, OriginalObj.prop_L3_opening, newObj.prop_L3_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("L3", GardName, OriginalObj.Type_prop_L3_opening, newObj.Type_prop_L3_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("L3", GardName, OriginalObj.L3_cr_date_type, newObj.L3_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("L3", GardName, OriginalObj.L3_sand, newObj.L3_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("L3", GardName, OriginalObj.L3_MINUTIL, newObj.L3_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("L3", GardName, OriginalObj.lm_L3_leave, newObj.lm_L3_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("L3", GardName, OriginalObj.y_L3_leave, newObj.y_L3_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("L3", GardName, OriginalObj.prop_L3, newObj.prop_L3, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("L3", GardName, OriginalObj.L3_cr_after_mnth, newObj.L3_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("L3", GardName, OriginalObj.L3_use_date_type, newObj.L3_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("L3", GardName, OriginalObj.L3_use_after_mnth, newObj.L3_use_after_mnth), "Grade Wise Leave Settings");
                // L4 block. It starts right after the L3 lines, with no blank line between them.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("L4", GardName, OriginalObj.L4_leave, newObj.L4_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("L4", GardName, OriginalObj.c_L4_leave, newObj.c_L4_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("L4", GardName, OriginalObj.l_L4_leave, newObj.l_L4_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("L4", GardName, OriginalObj.prop_L4_opening, newObj.prop_L4_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("L4", GardName, OriginalObj.Type_prop_L4_opening, newObj.Type_prop_L4_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("L4", GardName, OriginalObj.L4_cr_date_type, newObj.L4_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("L4", GardName, OriginalObj.L4_sand, newObj.L4_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("L4", GardName, OriginalObj.L4_MINUTIL, newObj.L4_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("L4", GardName, OriginalObj.lm_L4_leave, newObj.lm_L4_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("L4", GardName, OriginalObj.y_L4_leave, newObj.y_L4_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("L4", GardName, OriginalObj.prop_L4, newObj.prop_L4, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("L4", GardName, OriginalObj.L4_cr_after_mnth, newObj.L4_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("L4", GardName, OriginalObj.L4_use_date_type, newObj.L4_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("L4", GardName, OriginalObj.L4_use_after_mnth, newObj.L4_use_after_mnth), "Grade Wise Leave Settings");

                // L5 block, the last one on the edit path. After it the method returns without
                // touching msg.
                AddLog(logtype, AnnualSett_Eligible_LogMsg("L5", GardName, OriginalObj.L5_leave, newObj.L5_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_AllowCF_LogMsg("L5", GardName, OriginalObj.c_L5_leave, newObj.c_L5_leave, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_CFLimit_LogMsg("L5", GardName, OriginalObj.l_L5_leave, newObj.l_L5_leave), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_Opening_LogMsg("L5", GardName, OriginalObj.prop_L5_opening, newObj.prop_L5_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_BasedOn_LogMsg("L5", GardName, OriginalObj.Type_prop_L5_opening, newObj.Type_prop_L5_opening, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_StartCredit_LogMsg("L5", GardName, OriginalObj.L5_cr_date_type, newObj.L5_cr_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_SandwichLeave_LogMsg("L5", GardName, OriginalObj.L5_sand, newObj.L5_sand), "Grade Wise Leave Settings");
                AddLog(logtype, AnnualSett_MinimumUtilization_LogMsg("L5", GardName, OriginalObj.L5_MINUTIL, newObj.L5_MINUTIL), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CFLimit_LogMsg("L5", GardName, OriginalObj.lm_L5_leave, newObj.lm_L5_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Increment_LogMsg("L5", GardName, OriginalObj.y_L5_leave, newObj.y_L5_leave), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_Proportionate_LogMsg("L5", GardName, OriginalObj.prop_L5, newObj.prop_L5, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_CreditAfterMonths_LogMsg("L5", GardName, OriginalObj.L5_cr_after_mnth, newObj.L5_cr_after_mnth), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseBasedOn_LogMsg("L5", GardName, OriginalObj.L5_use_date_type, newObj.L5_use_date_type, conlist1), "Grade Wise Leave Settings");
                AddLog(logtype, MonthlySett_StartUseAftermonths_LogMsg("L5", GardName, OriginalObj.L5_use_after_mnth, newObj.L5_use_after_mnth), "Grade Wise Leave Settings");
            }
            else
            {
                // Add path. It runs only when the stored original has GradeId 0, and every entry
                // below is tagged as an add operation.
                logtype = (byte)LogType.AddOperation;
                // The first entry is appended to the shared msg builder without clearing it, so
                // its text includes anything msg already holds when SaveLog is called. For GradeId
                // 7 and gr_code "M2" the appended part reads " Leave_info with Grade 7 (M2)
                // :Added".
                msg.Append(" Leave_info with Grade " + newObj.GradeId + " (" + newObj.gr_code + ") :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // From here on, each message is built in a fresh StringBuilder assigned to msg
                // before it is appended. Earlier text therefore never carries into the next entry,
                // and msg still holds the last message when the method returns.
                msg = new StringBuilder();
                msg.Append(" with Grade " + newObj.GradeId + " (" + newObj.gr_code + ") :Added");
                // The same grade header is logged a second time under the module name "Leave info
                // extention master", without the "Leave_info" prefix.
                AddLog(logtype, msg.ToString(), "Leave info extention master");
                // On this path, fields guarded by "!= 0" are logged only when set. For example,
                // sk_leave 0 writes no "Eligible SL" entry, while unguarded fields such as
                // c_sk_leave are always logged, even when their value is zero or a default.
                if (newObj.sk_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible SL " + newObj.sk_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // Allow C/F SL is logged unconditionally, and the raw value is joined into the
                // text without going through the constants list.
                msg = new StringBuilder();
                msg.Append(" with Allow C/F SL " + newObj.c_sk_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The C/F limit entry is skipped when l_sk_leave is 0. Like the eligible entry, it
                // is one of the guarded fields.
                if (newObj.l_sk_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit SL " + newObj.l_sk_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // Opening, based-on, start-credit and sandwich values for SL are each logged
                // unconditionally, one entry per field, as raw values.
                msg = new StringBuilder();
                msg.Append(" with Opening SL " + newObj.prop_sl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On SL " + newObj.Type_prop_sl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit SL " + newObj.sl_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave SL " + newObj.sk_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Minimum utilization is logged only when non-zero. It goes to the module name
                // "Leave_info_extn master" rather than the grade settings module.
                if (newObj.SL_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization SL " + newObj.SL_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                // The monthly C/F limit is logged only when lm_sk_leave is non-zero.
                if (newObj.lm_sk_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit SL " + newObj.lm_sk_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // prop_sl is always logged. The SL add block has no entry for the y_sk_leave
                // increment.
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate SL " + newObj.prop_sl + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The credit-after-months count is skipped when it is 0.
                if (newObj.sl_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months SL " + newObj.sl_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                // No space separates the label from the value, so a use-date type of 2 gives "
                // with montly start use based on SL2 :Added". The other start-use-based-on lines
                // on this path are built the same way.
                msg.Append(" with montly start use based on SL" + newObj.sl_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Start-use-after-months is the last SL entry and is written only when it is
                // non-zero.
                if (newObj.sl_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months SL " + newObj.sl_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The CL block logs the eligible days and then the C/F limit, both only when
                // non-zero, before the allow C/F flag. This order differs from the SL block.
                if (newObj.cas_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible CL " + newObj.cas_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The CL carry-forward limit comes from l_cas_leave and is guarded the same way as
                // the SL limit.
                if (newObj.l_cas_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit CL " + newObj.l_cas_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // Allow C/F CL is always logged, whatever its value.
                msg = new StringBuilder();
                msg.Append(" with Allow C/F CL " + newObj.c_cas_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with opening CL " + newObj.prop_cl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                // Several CL and PL messages start without "with", for example " Based On CL 1
                // :Added" for a value of 1.
                msg.Append(" Based On CL " + newObj.Type_prop_cl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" start credit CL " + newObj.cl_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" sandwich CL " + newObj.cas_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Minimum utilization for CL goes to the module name "Leave Info Extention", a
                // different spelling from the SL and CO entries.
                if (newObj.CL_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" minimum utilization CL " + newObj.CL_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave Info Extention");
                }
                // No space before the value here either: an lm_cas_leave of 5 gives " monthly C/F
                // Limit CL5 :Added".
                if (newObj.lm_cas_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" monthly C/F Limit CL" + newObj.lm_cas_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The CL block, unlike SL, logs the y_cas_leave increment, and only when it is
                // non-zero.
                if (newObj.y_cas_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" monthly increment CL " + newObj.y_cas_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The proportionate CL value is always logged.
                msg = new StringBuilder();
                msg.Append(" proportionate CL " + newObj.prop_cl + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // For CL, credit-after-months and start-use-after-months are logged
                // unconditionally, while the SL block guards both with "!= 0". A zero value still
                // produces an entry here.
                msg = new StringBuilder();
                msg.Append(" with montly Credit After Months CL " + newObj.cl_cr_after_mnth + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with montly start use based on CL" + newObj.cl_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Last CL entry. start-use-after-months is written even when it is 0.
                msg = new StringBuilder();
                msg.Append(" with start use after months CL " + newObj.cl_use_after_mnth + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The PL block logs eligible days only when non-zero. The PL add block has no
                // entry for the l_priv_leave carry-forward limit.
                if (newObj.priv_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible PL " + newObj.priv_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // Allow C/F, opening, based-on, start-credit and sandwich values for PL are each
                // logged unconditionally.
                msg = new StringBuilder();
                msg.Append(" with Allow C/F PL " + newObj.c_priv_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with opening PL " + newObj.prop_pl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" Based On PL " + newObj.Type_prop_pl_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" start credit PL " + newObj.pl_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" sandwich PL " + newObj.priv_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Minimum utilization for PL uses the "Leave Info Extention" module name, the same
                // as CL.
                if (newObj.PL_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" minimum utilization PL " + newObj.PL_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave Info Extention");
                }
                // The monthly C/F limit and the increment for PL are each logged only when
                // non-zero.
                if (newObj.lm_priv_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" monthly C/F Limit PL" + newObj.lm_priv_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.y_priv_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" monthly increment PL " + newObj.y_priv_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The proportionate PL value is always logged.
                msg = new StringBuilder();
                msg.Append(" proportionate PL " + newObj.prop_pl + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The month-wise PL entries are written in the order Apr, Oct, May, Nov, Jun, Dec,
                // Jul, Jan, Aug, Feb, Sep, Mar, unlike the calendar order on the edit path. A
                // month with a value of 0 is skipped.
                if (newObj.pr04 != 0)
                {
                    msg = new StringBuilder();
                    // The value follows the month name with no space, so pr04 of 2 gives "...PL of
                    // April2 :Added".
                    msg.Append(" with month wise leave avilable PL of April" + newObj.pr04 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr10 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave avilable PL of Oct" + newObj.pr10 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr05 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave avilable PL of May" + newObj.pr05 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr11 != 0)
                {
                    msg = new StringBuilder();
                    // From here on the text reads "available"; the April, October and May entries
                    // above use the label as written in those lines.
                    msg.Append(" with month wise leave available PL of Nov" + newObj.pr11 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr06 != 0)
                {
                    msg = new StringBuilder();
                    // Month labels vary in length ("June", "July", "Sept" against "Jan", "Feb" and
                    // others), so the entries cannot be matched on a fixed three-letter month.
                    msg.Append(" with month wise leave available PL of June" + newObj.pr06 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr12 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of Dec" + newObj.pr12 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr07 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of July" + newObj.pr07 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr01 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of Jan" + newObj.pr01 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr08 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of Aug" + newObj.pr08 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr02 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of Feb" + newObj.pr02 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                if (newObj.pr09 != 0)
                {
                    msg = new StringBuilder();
                    // pr09 is labeled "Sept". The edit path passes "Sep" to its helper for the
                    // same field.
                    msg.Append(" with month wise leave available PL of Sept" + newObj.pr09 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // March is the last month-wise entry written, although pr03 is the third field.
                if (newObj.pr03 != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with month wise leave available PL of Mar" + newObj.pr03 + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // Credit-after-months for PL is guarded by "!= 0", as in the SL block.
                if (newObj.pl_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months PL " + newObj.pl_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The start-use date type is always logged, with no space before the value.
                msg = new StringBuilder();
                msg.Append(" with montly start use based on PL" + newObj.pl_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The last PL entry, written only when pl_use_after_mnth is non-zero.
                if (newObj.pl_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months PL " + newObj.pl_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The CO block follows the SL ordering: eligible (guarded), allow C/F (always),
                // C/F limit (guarded), then opening, based-on, start credit and sandwich (always).
                if (newObj.com_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible CO " + newObj.com_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F CO " + newObj.c_com_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_com_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit CO " + newObj.l_com_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening CO " + newObj.prop_co_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On CO " + newObj.Type_prop_co_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit CO " + newObj.co_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave CO " + newObj.com_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Minimum utilization for CO goes to "Leave_info_extn master", the same module
                // name as SL and L1 to L5.
                if (newObj.CO_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization CO " + newObj.CO_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                // The monthly C/F limit for CO is written only when lm_com_leave is non-zero.
                if (newObj.lm_com_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit CO " + newObj.lm_com_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // This entry is labeled "monthly proportionate" but the value joined into it is
                // y_com_leave. prop_co does not appear in any add-path entry, and the L1 to L5
                // blocks below follow the same pattern with y_Lx_leave.
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate CO " + newObj.y_com_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Credit-after-months for CO is guarded, as in the SL block.
                if (newObj.co_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months CO " + newObj.co_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The start-use date type for CO is always logged, with no space before the value.
                msg = new StringBuilder();
                msg.Append(" with montly start use based on CO" + newObj.co_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The last CO entry, skipped when co_use_after_mnth is 0.
                if (newObj.co_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months CO " + newObj.co_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The L1 block repeats the CO pattern exactly, including which fields are guarded,
                // on the L1_ and Lx-prefixed fields.
                if (newObj.L1_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible L1 " + newObj.L1_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F L1 " + newObj.c_L1_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_L1_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit L1 " + newObj.l_L1_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening L1 " + newObj.prop_L1_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On L1 " + newObj.Type_prop_L1_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit L1 " + newObj.L1_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave L1 " + newObj.L1_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // L1 minimum utilization goes to "Leave_info_extn master" when non-zero.
                if (newObj.L1_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization L1 " + newObj.L1_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                if (newObj.lm_L1_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit L1 " + newObj.lm_L1_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The value logged under "monthly proportionate L1" is y_L1_leave, as in the CO
                // block.
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate L1 " + newObj.y_L1_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L1_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months L1 " + newObj.L1_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with montly start use based on L1" + newObj.L1_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // Start-use-after-months for L1 is guarded by "!= 0".
                if (newObj.L1_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months L1 " + newObj.L1_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The L2 block has the same guards, labels and module names as L1, on the L2
                // fields.
                if (newObj.L2_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible L2 " + newObj.L2_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F L2 " + newObj.c_L2_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_L2_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit L2 " + newObj.l_L2_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening L2 " + newObj.prop_L2_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On L2 " + newObj.Type_prop_L2_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit L2 " + newObj.L2_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave L2 " + newObj.L2_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L2_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization L2 " + newObj.L2_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                if (newObj.lm_L2_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit L2 " + newObj.lm_L2_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate L2 " + newObj.y_L2_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L2_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months L2 " + newObj.L2_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with montly start use based on L2" + newObj.L2_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L2_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months L2 " + newObj.L2_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The L3 block has the same guards, labels and module names as L1, on the L3
                // fields.
                if (newObj.L3_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible L3 " + newObj.L3_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F L3 " + newObj.c_L3_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_L3_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit L3 " + newObj.l_L3_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening L3 " + newObj.prop_L3_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On L3 " + newObj.Type_prop_L3_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit L3 " + newObj.L3_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave L3 " + newObj.L3_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L3_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization L3 " + newObj.L3_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                if (newObj.lm_L3_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit L3 " + newObj.lm_L3_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate L3 " + newObj.y_L3_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L3_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months L3 " + newObj.L3_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with montly start use based on L3" + newObj.L3_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L3_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months L3 " + newObj.L3_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The L4 block has the same guards, labels and module names as L1, on the L4
                // fields.
                if (newObj.L4_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible L4 " + newObj.L4_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F L4 " + newObj.c_L4_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_L4_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit L4 " + newObj.l_L4_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening L4 " + newObj.prop_L4_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On L4 " + newObj.Type_prop_L4_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit L4 " + newObj.L4_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave L4 " + newObj.L4_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L4_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization L4 " + newObj.L4_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                if (newObj.lm_L4_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit L4 " + newObj.lm_L4_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate L4 " + newObj.y_L4_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L4_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months L4 " + newObj.L4_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with montly start use based on L4" + newObj.L4_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L4_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months L4 " + newObj.L4_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                // The L5 block is the last one on the add path. No OL entries follow, so after it
                // the method returns.
                if (newObj.L5_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with Eligible L5 " + newObj.L5_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Allow C/F L5 " + newObj.c_L5_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.l_L5_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with C/F limit L5 " + newObj.l_L5_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with Opening L5 " + newObj.prop_L5_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Based On L5 " + newObj.Type_prop_L5_opening + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Start Credit L5 " + newObj.L5_cr_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                msg = new StringBuilder();
                msg.Append(" with Sandwich leave L5 " + newObj.L5_sand + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L5_MINUTIL != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with minimum utilization L5 " + newObj.L5_MINUTIL + " :Added");
                    AddLog(logtype, msg.ToString(), "Leave_info_extn master");
                }
                if (newObj.lm_L5_leave != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with monthly C/F Limit L5 " + newObj.lm_L5_leave + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with monthly proportionate L5 " + newObj.y_L5_leave + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                if (newObj.L5_cr_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with montly Credit After Months L5 " + newObj.L5_cr_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
                msg = new StringBuilder();
                msg.Append(" with montly start use based on L5" + newObj.L5_use_date_type + " :Added");
                AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                // The final entry, written only when L5_use_after_mnth is non-zero. Either way,
                // msg is left holding the last message built.
                if (newObj.L5_use_after_mnth != 0)
                {
                    msg = new StringBuilder();
                    msg.Append(" with start use after months L5 " + newObj.L5_use_after_mnth + " :Added");
                    AddLog(logtype, msg.ToString(), "Grade Wise Leave Settings");
                }
            }
        }
    }
}
