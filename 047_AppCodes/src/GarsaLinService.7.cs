    /*
     * Builds an HTML table of leave-application rules for the employee grade held in
     * Session["EmpGrade"]. GetLeaveRules loads that grade's settings into the shared objWebsetup
     * field and a PayslipUserSetUp instance, and reads the grade's apply-before rules into a
     * DataTable. It then appends one titled block of single-cell rows per leave type, in a fixed
     * order, filtering the table's DefaultView to that type where the block uses rules. The PL and
     * CL blocks depend on the leaveType argument; SL, OL, CO+, CO- and LWP are evaluated on every
     * call; L1 to L5 depend on the AdditionalLeave flag of the SpineEssData instance. Within a
     * block, each row appears only when its own setting is positive or non-blank.
     */
    using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using HRUserSetup;
using System.Data.SqlClient;
using System.Web.Services;
using Newtonsoft.Json;
using SpineCommon;
using System.Text;
using Microsoft.VisualBasic;
using System.Security.Policy;
using System.Diagnostics;

public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Renders the leave-rule notes for the current grade into oSB as rows of one HTML table.
    /// leaveType is compared with == against "PL" and "CL" only, so any other value, including null
    /// or lower-case "pl", skips both of those blocks while SL, OL, CO+, CO-, L1 to L5 and LWP are
    /// still evaluated. Most blocks follow one pattern: a gate that ORs all their settings, a
    /// header row, a 2px spacer, one row per satisfied setting, then a 5px spacer. LWP ends without
    /// the closing spacer.
    /// </summary>
    private void GetLeaveRules(int emp_code, string leaveType)
    {
        // oSB collects the markup in append order. The opening table tag goes in first and the
        // closing tag is appended last, so any new block has to be appended between them to land
        // inside the table.
        System.Text.StringBuilder oSB = new System.Text.StringBuilder();
        System.Data.DataTable dt;
        // i is the counter shared by the four apply-before loops (PL, CL, SL, OL). Each loop sets
        // it back to 0 on entry, so no value carries over from one block to the next.
        int i = 0;
        // objEss is the object whose AdditionalLeave flag later decides whether the L1 to L5
        // blocks are considered at all.
        SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
        System.Web.UI.Page p = new System.Web.UI.Page();
        // ValidateEssKey runs before any setting is loaded. Its argument is the ModuleKey session
        // entry passed through Convert.ToString, which yields an empty string when the entry is
        // null, so the call never receives a null string.
        objEss.ValidateEssKey(System.Convert.ToString(p.Session["ModuleKey"]));

        // objWebsetup is a class-level field shared with the rest of this partial class, not a
        // local. It is replaced by a new WebSetUp here, so each call to GetLeaveRules overwrites
        // whatever instance other members of the class were holding at that moment.
        objWebsetup = new HRUserSetup.WebSetUp();
        // The provider name is Session["Provider"] concatenated with "", so a missing entry
        // becomes an empty string before conversion. This object supplies the page-wide flags
        // ExcludeProcessLeave, DisableHalfDayLeave, RejectSLAfterPL and RestrictSLInFuture, and
        // the CO+ settings COAdjDays and strCOPlusAppType read later.
        var objPayslipSetting = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));

        // The three grade-based calls all take the same Session["EmpGrade"] string. The per-type
        // members read in every block below are read from objWebsetup only after FillLeaveSetting
        // and fillLeave_Info_Extn have run, so moving any block above these calls would read the
        // object before they have run. The false argument is passed as it stands.
        objWebsetup.FillLeaveSetting(System.Convert.ToString(Session["EmpGrade"]), false);

        // dt holds the grade's apply-before rules. The blocks read it only through dt.DefaultView,
        // filtering on its LeaveType column and reading LeaveDaysFrom, LeaveDaysTo and
        // ApplyBeforeDays from each matching row.
        dt = objWebsetup.LeaveApplyRuleList(System.Convert.ToString(Session["EmpGrade"]));
        objWebsetup.fillLeave_Info_Extn(System.Convert.ToString(Session["EmpGrade"]));

        // WebUserSetup is invoked before any objPayslipSetting property is read, the first such
        // read being ExcludeProcessLeave just below.
        objPayslipSetting.WebUserSetup();

        // The table fixes Verdana 12px normal text for all of its cells. Every later row holds a
        // single td, so the output is one column of notes, with a light grey header cell marking
        // the start of each leave type.
        oSB.Append(" <table border='0' style='width: 100%; font-family: Verdana; font-size: 12px; font-weight: normal; font-style: normal'> ");

        // Exact string comparison against "1": null, "0", "Y" or any other value leaves out the
        // note about process data.
        if (objPayslipSetting.ExcludeProcessLeave == "1")
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 18px'> ");
            oSB.Append(" * Process data is not considered while showing Leave balances.");
            oSB.Append(" </td> ");
            oSB.Append(" </tr> ");
        }

        // The half-day note appears whenever DisableHalfDayLeave holds anything other than blanks.
        // Null becomes "" through the + "" concatenation and Trim removes whitespace, so both null
        // and "  " print nothing here.
        if (Convert.ToString(objPayslipSetting.DisableHalfDayLeave + "").Trim() != "")
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 18px'> ");
            oSB.Append(" * Half day option is not available for making following Leave application : <strong>");
            // Replace adds a space after each comma for display. For example "PL,CL" shows as "PL,
            // CL", while a value that already has spaces, such as "PL, CL", shows with two spaces
            // after the comma.
            oSB.Append(Convert.ToString(objPayslipSetting.DisableHalfDayLeave + "").Replace(",", ", "));
            oSB.Append("</strong>.</td> ");
            oSB.Append(" </tr> ");
        }

        // This spacer depends on ExcludeProcessLeave being "1" or DisableHalfDayLeave being
        // exactly "1", a narrower test than the non-blank test above. With ExcludeProcessLeave "0"
        // and DisableHalfDayLeave "PL,CL", the half-day note prints but no 5px spacer follows it.
        if (objPayslipSetting.ExcludeProcessLeave == "1" || objPayslipSetting.DisableHalfDayLeave == "1")
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
            oSB.Append(" </tr> ");
        }

        // The PL block is built only when the caller passed exactly "PL". Since leaveType cannot
        // equal both "PL" and "CL", at most one of these two blocks appears per call.
        if (leaveType == "PL")
        {
            // dt.DefaultView is a single shared view, so each block sets RowFilter again before
            // reading Count. This filter keeps only rows whose LeaveType column equals 'PL'. It
            // has to be set before the gate below, because the gate reads DefaultView.Count.
            dt.DefaultView.RowFilter = "LeaveType='PL'";
            // CurrentRows shows unchanged, added and modified rows and hides deleted ones. Rows
            // marked deleted in dt but not yet accepted therefore do not count toward the gate and
            // are not listed.
            dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
            // The gate ORs every PL setting together with the filtered rule count, so one positive
            // or non-empty value is enough to emit the header. The deny lists are tested here with
            // Length > 0 but inside the block with Trim() != "", so a PL_PreDeny of " " opens the
            // block and prints its header but no deny row.
            if (objWebsetup.PL_WebMinLimit > 0 || objWebsetup.PL_WebMaxLimit > 0 || objWebsetup.PL_WebMnthLimit > 0 || objWebsetup.PL_WebYearLimit > 0 || objWebsetup.PL_m_Inst > 0 || objWebsetup.PL_y_Inst > 0 || dt.DefaultView.Count > 0 || objWebsetup.FromPLPastDays > 0 || objWebsetup.PLFutureDays > 0 || objWebsetup.PLNegBal > 0 || objWebsetup.PLContAllow > 0 || Convert.ToString(objWebsetup.PL_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.PL_PostDeny + "").Length > 0)
            {
                // Header row: a bordered light grey cell 30px high with an arrow icon loaded from
                // ../Images, a path resolved relative to the page that displays this HTML. A 2px
                // spacer row follows it.
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for PL ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // Minimum and maximum share one row, so either being positive prints both numbers.
                // PL_WebMinLimit 0 with PL_WebMaxLimit 5 gives "You can apply 0 as minimum and 5
                // as maximum PL at a time".
                if (objWebsetup.PL_WebMinLimit > 0 || objWebsetup.PL_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_WebMaxLimit));
                    oSB.Append("</strong> as maximum PL at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                // The monthly and yearly caps are separate rows, each shown only when its value is
                // positive. PL_WebMnthLimit 4 prints "Maximum limit of the PL for the month are
                // 4"; a zero or negative value adds no row.
                if (objWebsetup.PL_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the PL for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.PL_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the PL for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // PL_m_Inst and PL_y_Inst count applications per month and per year, not days.
                // PL_m_Inst 2 prints "You can apply PL for 2 times in a month". Both are part of
                // the PL gate, so either one alone can open the block.
                if (objWebsetup.PL_m_Inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply PL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_m_Inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.PL_y_Inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply PL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_y_Inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // Only FromPLPastDays gates this row, yet the text prints ToPLPastDays first.
                // ToPLPastDays 1 with FromPLPastDays 7 reads "from 1 to 7 Past days". If
                // FromPLPastDays is 0, the row is skipped whatever ToPLPastDays holds.
                if (objWebsetup.FromPLPastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply PL from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToPLPastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromPLPastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // The future window is a single number: PLFutureDays 15 prints "You can apply PL
                // for 15 Future days".
                if (objWebsetup.PLFutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply PL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PLFutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // The minus sign is literal text placed before the value, and only positive values
                // pass the test, so PLNegBal 3 shows as (-3) with a single sign.
                if (objWebsetup.PLNegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * PL can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.PLNegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // PLContAllow 4 prints "Continuous absent for 4 days is allowed"; a zero value
                // adds no row.
                if (objWebsetup.PLContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PLContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // One row per apply-before rule left by the PL filter. The bound i <= Count - 1
                // visits indexes 0 through Count - 1, and the outer Count test keeps the loop from
                // being entered for an empty view.
                if (dt.DefaultView.Count > 0)
                {
                    for (i = 0; i <= dt.DefaultView.Count - 1; i++)
                    {
                        oSB.Append(" <tr> ");
                        oSB.Append(" <td style='height: 18px'> ");
                        oSB.Append(" * If leave period is between <strong>");
                        // Conversion.Val parses the leading numeric part of the text and returns a
                        // double. "3" prints as 3, "2.5" as 2.5, and an empty cell or DBNull,
                        // which Convert.ToString turns into "", prints as 0 rather than raising an
                        // error.
                        oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                        oSB.Append("</strong> to <strong>");
                        oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                        oSB.Append("</strong> then you will require to apply ");
                        oSB.Append("<strong> ");
                        // ApplyBeforeDays is printed as its raw text, not through Val, so a DBNull
                        // cell becomes an empty bold span. Only the SL block passes this column
                        // through Conversion.Val.
                        oSB.Append(Convert.ToString(dt.DefaultView[i]["ApplyBeforeDays"] + ""));
                        oSB.Append("</strong> days before.");
                        oSB.Append(" </td> ");
                        oSB.Append(" </tr> ");
                    }
                }
                // The before-deny row lists the leave types that cannot be applied before a PL
                // application. Its SkipType clause is added only when PL_SkipType has non-blank
                // text, and the same PL_SkipType value is reused by the after-deny row below.
                if (Convert.ToString(objWebsetup.PL_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for PL ");
                    if (Convert.ToString(objWebsetup.PL_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.PL_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                // The after-deny row mirrors the before-deny row: PL_PostDeny has its commas
                // spaced out, and the PL_SkipType clause is appended under the same non-blank
                // test.
                if (Convert.ToString(objWebsetup.PL_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.PL_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for PL ");
                    if (Convert.ToString(objWebsetup.PL_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.PL_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                // A 5px spacer closes the PL block and separates it from whatever block is
                // appended next.
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }
        }
        // CL mirrors PL: it is built only when leaveType is exactly "CL", it is filtered to
        // LeaveType='CL' rows, and it reads the CL-named members of objWebsetup.
        if (leaveType == "CL")
        {
            dt.DefaultView.RowFilter = "LeaveType='CL'";
            dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
            // Unlike the PL gate, this gate does not test CL_m_Inst or CL_y_Inst. A grade whose
            // only CL setting is CL_m_Inst 2 gets no CL block, although the instance rows inside
            // would print that 2 once any other CL setting has opened the block.
            if (objWebsetup.CL_WebMinLimit > 0 || objWebsetup.CL_WebMaxLimit > 0 || objWebsetup.CL_WebMnthLimit > 0 || objWebsetup.CL_WebYearLimit > 0 || dt.DefaultView.Count > 0 || objWebsetup.FromCLPastDays > 0 || objWebsetup.CLFutureDays > 0 || objWebsetup.CLNegBal > 0 || objWebsetup.CLContAllow > 0 || Convert.ToString(objWebsetup.CL_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.CL_PostDeny + "").Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for CL ");
                // The CL header carries an extra ": " after the type name, which the other headers
                // do not have.
                oSB.Append(": ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");
                // CL_WebMinLimit 1 with CL_WebMaxLimit 0 still prints the row, reading "1 as
                // minimum and 0 as maximum CL at a time", because either value being positive is
                // enough.
                if (objWebsetup.CL_WebMinLimit > 0 || objWebsetup.CL_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_WebMaxLimit));
                    oSB.Append("</strong> as maximum CL at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                // CL_WebMnthLimit and CL_WebYearLimit each add their own row only when positive; 2
                // and 8 give a monthly row with 2 and a yearly row with 8.
                if (objWebsetup.CL_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the CL for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                if (objWebsetup.CL_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the CL for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // CL_m_Inst 3 prints "You can apply CL for 3 times in a month". As noted at the
                // gate, this row shows only when some other CL setting has opened the block.
                if (objWebsetup.CL_m_Inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply CL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_m_Inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }

                if (objWebsetup.CL_y_Inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply CL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_y_Inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // As with PL, FromCLPastDays alone decides the row, and ToCLPastDays is printed
                // first: ToCLPastDays 0 with FromCLPastDays 3 reads "from 0 to 3 Past days".
                if (objWebsetup.FromCLPastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply CL from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToCLPastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromCLPastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // CLFutureDays 10 prints "You can apply CL for 10 Future days".
                if (objWebsetup.CLFutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply CL for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CLFutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // CLNegBal 1.5, if the member holds a fraction, prints (-1.5), since the value
                // goes through Convert.ToString unchanged after the literal minus.
                if (objWebsetup.CLNegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * CL can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.CLNegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.CLContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CLContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // Lists the CL apply-before rules left by the CL filter set at the start of this
                // block, in the order the view returns them.
                if (dt.DefaultView.Count > 0)
                {
                    for (i = 0; i <= dt.DefaultView.Count - 1; i++)
                    {
                        oSB.Append(" <tr> ");
                        oSB.Append(" <td style='height: 18px'> ");
                        oSB.Append(" * If leave period is between <strong>");
                        oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                        oSB.Append("</strong> to <strong>");
                        oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                        oSB.Append("</strong> then you will require to apply ");
                        oSB.Append("<strong> ");
                        oSB.Append(Convert.ToString(dt.DefaultView[i]["ApplyBeforeDays"] + ""));
                        oSB.Append("</strong> days before.");
                        oSB.Append(" </td> ");
                        oSB.Append(" </tr> ");
                    }
                }
                // Deny rows for CL use CL_PreDeny and CL_PostDeny, with the single CL_SkipType
                // value shared by both.
                if (Convert.ToString(objWebsetup.CL_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for CL ");
                    if (Convert.ToString(objWebsetup.CL_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.CL_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.CL_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.CL_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for CL ");
                    if (Convert.ToString(objWebsetup.CL_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.CL_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }
        }

        // The SL block is not tied to leaveType and is evaluated on every call. Its filter
        // replaces any PL or CL filter left on the shared view, so the Count used below refers
        // only to SL rows.
        dt.DefaultView.RowFilter = "LeaveType='SL'";
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // Besides the SL members of objWebsetup, two objPayslipSetting flags open this block:
        // RejectSLAfterPL compared with "Y" and RestrictSLInFuture compared with "1", both exact
        // and case-sensitive. As with CL, SL_m_Inst and SL_y_Inst are not part of this gate.
        if (objWebsetup.SL_WebMinLimit > 0 || objWebsetup.SL_WebMaxLimit > 0 || objWebsetup.SL_WebMnthLimit > 0 || objWebsetup.SL_WebYearLimit > 0 || dt.DefaultView.Count > 0 || objWebsetup.FromSLPastDays > 0 || objWebsetup.SLFutureDays > 0 || objWebsetup.SLNegBal > 0 || objWebsetup.SLContAllow > 0 || objPayslipSetting.RejectSLAfterPL == "Y" || objPayslipSetting.RestrictSLInFuture == "1" || Convert.ToString(objWebsetup.SL_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.SL_PostDeny + "").Length > 0)
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td ");
            oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            oSB.Append(" <strong>Leave Rules for SL ");
            oSB.Append(" </strong></td> ");
            oSB.Append(" </tr> ");
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 2px'></td> ");
            oSB.Append(" </tr> ");

            // The two page-wide SL notes print first, before the numeric limits, and appear only
            // inside the SL block. A lower-case "y" in RejectSLAfterPL does not match.
            if (objPayslipSetting.RejectSLAfterPL == "Y")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * SL is not allowed if PL is taken on previous day.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }

            // RestrictSLInFuture is tested against "1", while RejectSLAfterPL above is tested
            // against "Y", so the two flags use different marker values.
            if (objPayslipSetting.RestrictSLInFuture == "1")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * SL for future days are not allowed.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }

            // SL_WebMinLimit 0.5 with SL_WebMaxLimit 2 prints both values, showing 0.5 as the
            // minimum if the member holds a fraction.
            if (objWebsetup.SL_WebMinLimit > 0 || objWebsetup.SL_WebMaxLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_WebMinLimit));
                oSB.Append("</strong> as minimum and <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_WebMaxLimit));
                oSB.Append("</strong> as maximum SL at a time.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }

            // SL_WebMnthLimit and SL_WebYearLimit print independently; a yearly cap of 12 with no
            // monthly cap gives only the yearly row.
            if (objWebsetup.SL_WebMnthLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Maximum limit of the SL for the month are <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_WebMnthLimit));
                oSB.Append("</strong>.</td> ");
                oSB.Append(" </tr> ");
            }
            if (objWebsetup.SL_WebYearLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Maximum limit of the SL for the year are <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_WebYearLimit));
                oSB.Append("</strong>.</td> ");
                oSB.Append(" </tr> ");
            }
            // SL_m_Inst and SL_y_Inst print only inside an SL block opened by some other setting,
            // because the SL gate leaves them out.
            if (objWebsetup.SL_m_Inst > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply SL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_m_Inst));
                oSB.Append("</strong> times in a month.</td> ");
                oSB.Append(" </tr> ");
            }
            if (objWebsetup.SL_y_Inst > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply SL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_y_Inst));
                oSB.Append("</strong> times in a year.</td> ");
                oSB.Append(" </tr> ");
            }
            // SL past window: ToSLPastDays is printed first and FromSLPastDays decides whether the
            // row appears, e.g. 2 and 5 give "from 2 to 5 Past days".
            if (objWebsetup.FromSLPastDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply SL from <strong>");
                oSB.Append(Convert.ToString(objWebsetup.ToSLPastDays));
                oSB.Append("</strong> to <strong>");
                oSB.Append(Convert.ToString(objWebsetup.FromSLPastDays));
                oSB.Append("</strong> Past days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }

            // SLFutureDays 0 adds no row; a positive value such as 3 prints "for 3 Future days".
            if (objWebsetup.SLFutureDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply SL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SLFutureDays));
                oSB.Append("</strong> Future days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // SLNegBal 2 prints (-2).
            if (objWebsetup.SLNegBal > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * SL can be apply till the balance is (<strong>-");
                oSB.Append(Convert.ToString(objWebsetup.SLNegBal));
                oSB.Append("</strong>).");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // SLContAllow 3 prints "Continuous absent for 3 days is allowed".
            if (objWebsetup.SLContAllow > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Continuous absent for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SLContAllow));
                oSB.Append("</strong> days is allowed.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // Apply-before rules for SL, taken from the view filtered to LeaveType='SL' at the
            // start of this block.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i <= dt.DefaultView.Count - 1; i++)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * If leave period is between <strong>");
                    oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    oSB.Append("</strong> then you will require to apply ");
                    oSB.Append("<strong> ");
                    // Here ApplyBeforeDays goes through Conversion.Val, so an empty cell prints 0
                    // and "5 days" prints 5, while the PL, CL and OL loops print the column text
                    // unchanged.
                    oSB.Append(Conversion.Val(dt.DefaultView[i]["ApplyBeforeDays"] + ""));
                    oSB.Append("</strong> days before.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
            }
            // SL before-deny row; SL_SkipType is the optional exception list and is shared with
            // the after-deny row below.
            if (Convert.ToString(objWebsetup.SL_PreDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_PreDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for SL ");
                if (Convert.ToString(objWebsetup.SL_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.SL_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            // SL after-deny row: "CL,OL" in SL_PostDeny displays as "CL, OL".
            if (Convert.ToString(objWebsetup.SL_PostDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.SL_PostDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for SL ");
                if (Convert.ToString(objWebsetup.SL_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.SL_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
            oSB.Append(" </tr> ");
        }

        // The OL block is evaluated on every call and is filtered to LeaveType='OL', replacing the
        // SL filter on the shared view.
        dt.DefaultView.RowFilter = "LeaveType='OL'";
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // As in CL and SL, OL_m_Inst and OL_y_Inst are not tested here. A whitespace-only
        // OL_PostDeny such as " " opens a header with no deny row, because Length counts the space
        // while the inner test trims it away.
        if (objWebsetup.OL_WebMinLimit > 0 || objWebsetup.OL_WebMaxLimit > 0 || objWebsetup.OL_WebMnthLimit > 0 || objWebsetup.OL_WebYearLimit > 0 || dt.DefaultView.Count > 0 || objWebsetup.FromOLPastDays > 0 || objWebsetup.OLFutureDays > 0 || objWebsetup.OLNegBal > 0 || objWebsetup.OLContAllow > 0 || Convert.ToString(objWebsetup.OL_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.OL_PostDeny + "").Length > 0)
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td ");
            oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            oSB.Append(" <strong>Leave Rules for OL ");
            oSB.Append(" </strong></td> ");
            oSB.Append(" </tr> ");
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 2px'></td> ");
            oSB.Append(" </tr> ");
            // OL_WebMinLimit 1 with OL_WebMaxLimit 3 prints "1 as minimum and 3 as maximum OL at a
            // time".
            if (objWebsetup.OL_WebMinLimit > 0 || objWebsetup.OL_WebMaxLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_WebMinLimit));
                oSB.Append("</strong> as minimum and <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_WebMaxLimit));
                oSB.Append("</strong> as maximum OL at a time.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }

            if (objWebsetup.OL_WebMnthLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Maximum limit of the OL for the month are <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_WebMnthLimit));
                oSB.Append("</strong>.</td> ");
                oSB.Append(" </tr> ");
            }
            if (objWebsetup.OL_WebYearLimit > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Maximum limit of the OL for the year are <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_WebYearLimit));
                oSB.Append("</strong>.</td> ");
                oSB.Append(" </tr> ");
            }
            // OL instance counts per month and per year, each printed only when positive.
            if (objWebsetup.OL_m_Inst > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply OL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_m_Inst));
                oSB.Append("</strong> times in a month.</td> ");
                oSB.Append(" </tr> ");
            }
            if (objWebsetup.OL_y_Inst > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply OL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_y_Inst));
                oSB.Append("</strong> times in a year.</td> ");
                oSB.Append(" </tr> ");
            }
            // FromOLPastDays gates this row; ToOLPastDays 1 with FromOLPastDays 10 reads "from 1
            // to 10 Past days".
            if (objWebsetup.FromOLPastDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply OL from <strong>");
                oSB.Append(Convert.ToString(objWebsetup.ToOLPastDays));
                oSB.Append("</strong> to <strong>");
                oSB.Append(Convert.ToString(objWebsetup.FromOLPastDays));
                oSB.Append("</strong> Past days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // OLFutureDays 7 prints "for 7 Future days".
            if (objWebsetup.OLFutureDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply OL for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OLFutureDays));
                oSB.Append("</strong> Future days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // OLNegBal 5 prints (-5).
            if (objWebsetup.OLNegBal > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * OL can be apply till the balance is (<strong>-");
                oSB.Append(Convert.ToString(objWebsetup.OLNegBal));
                oSB.Append("</strong>).");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            if (objWebsetup.OLContAllow > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Continuous absent for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OLContAllow));
                oSB.Append("</strong> days is allowed.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // Apply-before rules for OL, read through the OL-filtered view.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i <= dt.DefaultView.Count - 1; i++)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * If leave period is between <strong>");
                    oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    oSB.Append("</strong> then you will require to apply ");
                    oSB.Append("<strong> ");
                    // The OL loop prints raw ApplyBeforeDays text, as PL and CL do, so "3" prints
                    // as 3 and DBNull prints as nothing.
                    oSB.Append(Convert.ToString(dt.DefaultView[i]["ApplyBeforeDays"] + ""));
                    oSB.Append("</strong> days before.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
            }
            // OL before-deny row, with OL_SkipType as the optional exception list.
            if (Convert.ToString(objWebsetup.OL_PreDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_PreDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for OL ");
                if (Convert.ToString(objWebsetup.OL_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.OL_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            // OL after-deny row, reusing the same OL_SkipType test and text.
            if (Convert.ToString(objWebsetup.OL_PostDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.OL_PostDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for OL ");
                if (Convert.ToString(objWebsetup.OL_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.OL_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
            oSB.Append(" </tr> ");
        }

        // The CO+ block is driven by objPayslipSetting rather than objWebsetup and has no
        // rule-table rows. COAdjDays goes through Conversion.Val, so "30" opens the block, while
        // an empty or non-numeric value yields 0 and does not. strCOPlusAppType is split on commas
        // with empty entries dropped, so ",," gives zero entries and does not open the block,
        // while " " gives one entry and does.
        if (Conversion.Val(Convert.ToString(objPayslipSetting.COAdjDays + "")) > 0 || Convert.ToString(objPayslipSetting.strCOPlusAppType ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 0)
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td ");
            oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            oSB.Append(" <strong>Leave Rules for CO+ ");
            oSB.Append(" </strong></td> ");
            oSB.Append(" </tr> ");
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 2px'></td> ");
            oSB.Append(" </tr> ");

            // The same Val test as the gate, repeated so that a block opened only by
            // strCOPlusAppType shows no adjustment-days row.
            if (Conversion.Val(Convert.ToString(objPayslipSetting.COAdjDays + "")) > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Utilize your CO+ within <strong>");
                // Val returns a double, so "30" appends as 30 and "7.5" as 7.5.
                oSB.Append(Conversion.Val(Convert.ToString(objPayslipSetting.COAdjDays + "")));
                oSB.Append("</strong> days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // The same split test as the gate. The displayed text uses + "" instead of ??, but
            // both turn null into an empty string. Replace adds a space after every comma,
            // including those around empty entries, so "A,,B" shows as "A, , B".
            if (Convert.ToString(objPayslipSetting.strCOPlusAppType ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * CO+ can be applied for following day types : <strong>");
                oSB.Append(Convert.ToString(objPayslipSetting.strCOPlusAppType + "").Replace(",", ", "));
                oSB.Append("</strong>.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
            oSB.Append(" </tr> ");
        }

        // CO- has past and future windows, a negative balance, continuous absence and deny lists,
        // all from objWebsetup, but no minimum/maximum, monthly, yearly, instance or rule-table
        // rows. Any one of these six settings opens the block.
        if (objWebsetup.FromCOPastDays > 0 || objWebsetup.COFutureDays > 0 || objWebsetup.CONegBal > 0 || objWebsetup.COContAllow > 0 || Convert.ToString(objWebsetup.COMinus_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.COMinus_PostDeny + "").Length > 0)
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td ");
            oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            oSB.Append(" <strong>  Leave Rules for CO- ");
            oSB.Append(" </strong></td> ");
            oSB.Append(" </tr> ");
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 2px'></td> ");
            oSB.Append(" </tr> ");
            // The past-day order matches the other blocks: ToCOPastDays is printed first, and the
            // row depends on FromCOPastDays alone.
            if (objWebsetup.FromCOPastDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply CO- from <strong>");
                oSB.Append(Convert.ToString(objWebsetup.ToCOPastDays));
                oSB.Append("</strong> to <strong>");
                oSB.Append(Convert.ToString(objWebsetup.FromCOPastDays));
                oSB.Append("</strong> Past days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // COFutureDays 2 prints "You can apply CO- for 2 Future days".
            if (objWebsetup.COFutureDays > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * You can apply CO- for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.COFutureDays));
                oSB.Append("</strong> Future days.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // CONegBal 1 prints (-1).
            if (objWebsetup.CONegBal > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * CO- can be apply till the balance is (<strong>-");
                oSB.Append(Convert.ToString(objWebsetup.CONegBal));
                oSB.Append("</strong>).");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // COContAllow 2 prints "Continuous absent for 2 days is allowed".
            if (objWebsetup.COContAllow > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Continuous absent for <strong>");
                oSB.Append(Convert.ToString(objWebsetup.COContAllow));
                oSB.Append("</strong> days is allowed.");
                oSB.Append(" </td> ");
                oSB.Append(" </tr> ");
            }
            // CO- deny rows read COMinus_PreDeny and COMinus_PostDeny, with one COMinus_SkipType
            // shared by both.
            if (Convert.ToString(objWebsetup.COMinus_PreDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.COMinus_PreDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for CO- ");
                if (Convert.ToString(objWebsetup.COMinus_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.COMinus_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            // CO- after-deny row; commas in COMinus_PostDeny are spaced out as in the other
            // blocks.
            if (Convert.ToString(objWebsetup.COMinus_PostDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.COMinus_PostDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for CO- ");
                if (Convert.ToString(objWebsetup.COMinus_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.COMinus_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
            oSB.Append(" </tr> ");
        }

        // L1 to L5 are considered only when objEss.AdditionalLeave is true. objEss is the instance
        // on which ValidateEssKey ran at the start, so the flag is read from that same object.
        if (objEss.AdditionalLeave)
        {
            // The L-type gates test only objWebsetup members. There is no dt filter or
            // apply-before loop for L1 to L5, and L1_m_inst and L1_y_inst are not in the gate.
            if (objWebsetup.L1_WebMinLimit > 0 || objWebsetup.L1_WebMaxLimit > 0 || objWebsetup.L1_WebMnthLimit > 0 || objWebsetup.L1_WebYearLimit > 0 || objWebsetup.FromL1PastDays > 0 || objWebsetup.L1FutureDays > 0 || objWebsetup.L1NegBal > 0 || objWebsetup.L1ContAllow > 0 || Convert.ToString(objWebsetup.L1_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.L1_PostDeny + "").Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for L1 ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // L1_WebMinLimit 2 with L1_WebMaxLimit 6 prints "2 as minimum and 6 as maximum L1
                // at a time".
                if (objWebsetup.L1_WebMinLimit > 0 || objWebsetup.L1_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_WebMaxLimit));
                    oSB.Append("</strong> as maximum L1 at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                // L1 monthly and yearly caps, each printed when positive.
                if (objWebsetup.L1_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L1 for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L1_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L1 for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // These rows read L1_m_inst and L1_y_inst, spelled with lower-case inst unlike the
                // PL to OL members. They print when positive but, since the gate omits them, only
                // inside a block opened by another L1 setting.
                if (objWebsetup.L1_m_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L1 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_m_inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L1_y_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L1 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_y_inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // FromL1PastDays gates this row; ToL1PastDays 0 with FromL1PastDays 4 reads "from
                // 0 to 4 Past days".
                if (objWebsetup.FromL1PastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L1 from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToL1PastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromL1PastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L1FutureDays 5 prints "for 5 Future days".
                if (objWebsetup.L1FutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L1 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1FutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L1NegBal 2 prints (-2).
                if (objWebsetup.L1NegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * L1 can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.L1NegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L1ContAllow 3 prints "Continuous absent for 3 days is allowed".
                if (objWebsetup.L1ContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1ContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L1 before-deny row, with L1_SkipType as the optional exception list.
                if (Convert.ToString(objWebsetup.L1_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for L1 ");
                    if (Convert.ToString(objWebsetup.L1_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L1_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                // L1 after-deny row, reusing L1_SkipType.
                if (Convert.ToString(objWebsetup.L1_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L1_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for L1 ");
                    if (Convert.ToString(objWebsetup.L1_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L1_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }

            // L2 repeats the L1 layout with L2 members. Each of L1 to L5 is gated on its own
            // settings, so any subset of them can appear, always in the order L1 through L5.
            if (objWebsetup.L2_WebMinLimit > 0 || objWebsetup.L2_WebMaxLimit > 0 || objWebsetup.L2_WebMnthLimit > 0 || objWebsetup.L2_WebYearLimit > 0 || objWebsetup.FromL2PastDays > 0 || objWebsetup.L2FutureDays > 0 || objWebsetup.L2NegBal > 0 || objWebsetup.L2ContAllow > 0 || Convert.ToString(objWebsetup.L2_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.L2_PostDeny + "").Length > 0)
            {

                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for L2 ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // L2_WebMinLimit 0 with L2_WebMaxLimit 4 prints "0 as minimum and 4 as maximum L2
                // at a time".
                if (objWebsetup.L2_WebMinLimit > 0 || objWebsetup.L2_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_WebMaxLimit));
                    oSB.Append("</strong> as maximum L2 at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                if (objWebsetup.L2_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L2 for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L2_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L2 for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // L2 instance counts per month and per year, shown only inside an opened L2 block.
                if (objWebsetup.L2_m_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L2 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_m_inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L2_y_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L2 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_y_inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // ToL2PastDays 2 with FromL2PastDays 6 reads "from 2 to 6 Past days".
                if (objWebsetup.FromL2PastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L2 from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToL2PastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromL2PastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L2FutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L2 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2FutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L2NegBal 4 prints (-4).
                if (objWebsetup.L2NegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * L2 can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.L2NegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L2ContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2ContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L2 deny rows share L2_SkipType between the before and after cases.
                if (Convert.ToString(objWebsetup.L2_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for L2 ");
                    if (Convert.ToString(objWebsetup.L2_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L2_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L2_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L2_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for L2 ");
                    if (Convert.ToString(objWebsetup.L2_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L2_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }

            // L3 block, with the same structure and gating as L1 and L2, reading the L3 members.
            if (objWebsetup.L3_WebMinLimit > 0 || objWebsetup.L3_WebMaxLimit > 0 || objWebsetup.L3_WebMnthLimit > 0 || objWebsetup.L3_WebYearLimit > 0 || objWebsetup.FromL3PastDays > 0 || objWebsetup.L3FutureDays > 0 || objWebsetup.L3NegBal > 0 || objWebsetup.L3ContAllow > 0 || Convert.ToString(objWebsetup.L3_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.L3_PostDeny + "").Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for L3 ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // L3 minimum and maximum share one row, so L3_WebMaxLimit 10 alone still prints a
                // minimum of 0.
                if (objWebsetup.L3_WebMinLimit > 0 || objWebsetup.L3_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_WebMaxLimit));
                    oSB.Append("</strong> as maximum L3 at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                if (objWebsetup.L3_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L3 for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L3_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L3 for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // L3_m_inst 1 prints "You can apply L3 for 1 times in a month".
                if (objWebsetup.L3_m_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L3 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_m_inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L3_y_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L3 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_y_inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // FromL3PastDays gates this row, with ToL3PastDays printed first.
                if (objWebsetup.FromL3PastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L3 from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToL3PastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromL3PastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L3FutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L3 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3FutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L3NegBal 1 prints (-1).
                if (objWebsetup.L3NegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * L3 can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.L3NegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L3ContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3ContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L3 before-deny and after-deny rows, both tied to L3_SkipType.
                if (Convert.ToString(objWebsetup.L3_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for L3 ");
                    if (Convert.ToString(objWebsetup.L3_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L3_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L3_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L3_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for L3 ");
                    if (Convert.ToString(objWebsetup.L3_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L3_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }

            // L4 block, gated on the L4 members only.
            if (objWebsetup.L4_WebMinLimit > 0 || objWebsetup.L4_WebMaxLimit > 0 || objWebsetup.L4_WebMnthLimit > 0 || objWebsetup.L4_WebYearLimit > 0 || objWebsetup.FromL4PastDays > 0 || objWebsetup.L4FutureDays > 0 || objWebsetup.L4NegBal > 0 || objWebsetup.L4ContAllow > 0 || Convert.ToString(objWebsetup.L4_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.L4_PostDeny + "").Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for L4 ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // L4 minimum and maximum row, printed when either value is positive.
                if (objWebsetup.L4_WebMinLimit > 0 || objWebsetup.L4_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_WebMaxLimit));
                    oSB.Append("</strong> as maximum L4 at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L4_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L4 for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L4_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L4 for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                // L4 instance rows, which appear only in a block opened by another L4 setting.
                if (objWebsetup.L4_m_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L4 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_m_inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L4_y_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L4 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_y_inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // ToL4PastDays 3 with FromL4PastDays 9 reads "from 3 to 9 Past days".
                if (objWebsetup.FromL4PastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L4 from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToL4PastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromL4PastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L4FutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L4 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4FutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L4NegBal 6 prints (-6).
                if (objWebsetup.L4NegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * L4 can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.L4NegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L4ContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4ContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L4 deny rows; "L1,L2" in L4_PreDeny shows as "L1, L2".
                if (Convert.ToString(objWebsetup.L4_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for L4 ");
                    if (Convert.ToString(objWebsetup.L4_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L4_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L4_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L4_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for L4 ");
                    if (Convert.ToString(objWebsetup.L4_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L4_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }

            // L5 block, the last of the additional types, gated on the L5 members only.
            if (objWebsetup.L5_WebMinLimit > 0 || objWebsetup.L5_WebMaxLimit > 0 || objWebsetup.L5_WebMnthLimit > 0 || objWebsetup.L5_WebYearLimit > 0 || objWebsetup.FromL5PastDays > 0 || objWebsetup.L5FutureDays > 0 || objWebsetup.L5NegBal > 0 || objWebsetup.L5ContAllow > 0 || Convert.ToString(objWebsetup.L5_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.L5_PostDeny + "").Length > 0)
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td ");
                oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                oSB.Append(" <strong>Leave Rules for L5 ");
                oSB.Append(" </strong></td> ");
                oSB.Append(" </tr> ");
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 2px'></td> ");
                oSB.Append(" </tr> ");

                // L5 minimum and maximum row, for example 1 and 2 giving "1 as minimum and 2 as
                // maximum L5 at a time".
                if (objWebsetup.L5_WebMinLimit > 0 || objWebsetup.L5_WebMaxLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_WebMinLimit));
                    oSB.Append("</strong> as minimum and <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_WebMaxLimit));
                    oSB.Append("</strong> as maximum L5 at a time.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }

                if (objWebsetup.L5_WebMnthLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L5 for the month are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_WebMnthLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L5_WebYearLimit > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Maximum limit of the L5 for the year are <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_WebYearLimit));
                    oSB.Append("</strong>.</td> ");
                    oSB.Append(" </tr> ");
                }

                // L5 instance counts per month and per year.
                if (objWebsetup.L5_m_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L5 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_m_inst));
                    oSB.Append("</strong> times in a month.</td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L5_y_inst > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L5 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_y_inst));
                    oSB.Append("</strong> times in a year.</td> ");
                    oSB.Append(" </tr> ");
                }
                // FromL5PastDays gates this row, with ToL5PastDays printed first.
                if (objWebsetup.FromL5PastDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L5 from <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.ToL5PastDays));
                    oSB.Append("</strong> to <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.FromL5PastDays));
                    oSB.Append("</strong> Past days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L5FutureDays > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * You can apply L5 for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5FutureDays));
                    oSB.Append("</strong> Future days.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L5NegBal 2 prints (-2).
                if (objWebsetup.L5NegBal > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * L5 can be apply till the balance is (<strong>-");
                    oSB.Append(Convert.ToString(objWebsetup.L5NegBal));
                    oSB.Append("</strong>).");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                if (objWebsetup.L5ContAllow > 0)
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Continuous absent for <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5ContAllow));
                    oSB.Append("</strong> days is allowed.");
                    oSB.Append(" </td> ");
                    oSB.Append(" </tr> ");
                }
                // L5 deny rows, both reusing L5_SkipType.
                if (Convert.ToString(objWebsetup.L5_PreDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_PreDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for L5 ");
                    if (Convert.ToString(objWebsetup.L5_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L5_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L5_PostDeny + "").Trim() != "")
                {
                    oSB.Append(" <tr> ");
                    oSB.Append(" <td style='height: 18px'> ");
                    oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                    oSB.Append(Convert.ToString(objWebsetup.L5_PostDeny + "").Replace(",", ", "));
                    oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for L5 ");
                    if (Convert.ToString(objWebsetup.L5_SkipType + "").Trim() != "")
                    {
                        oSB.Append(" in which ");
                        oSB.Append(Convert.ToString(objWebsetup.L5_SkipType + "").Replace(",", ", "));
                        oSB.Append(" will not be considered.</td> ");
                    }
                    oSB.Append(" </tr> ");
                }
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 5px'>&nbsp;</td> ");
                oSB.Append(" </tr> ");
            }
        }

        // LWP has only deny lists, and this block is evaluated on every call regardless of
        // leaveType or AdditionalLeave. The gate uses Length > 0 while the rows use Trim, so
        // whitespace-only lists produce a header with no rows. No 5px spacer follows this block,
        // unlike the others.
        if (Convert.ToString(objWebsetup.LWP_PreDeny + "").Length > 0 || Convert.ToString(objWebsetup.LWP_PostDeny + "").Length > 0)
        {
            oSB.Append(" <tr> ");
            oSB.Append(" <td ");
            oSB.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            oSB.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            oSB.Append(" <strong>Leave Rules for LWP ");
            oSB.Append(" </strong></td> ");
            oSB.Append(" </tr> ");
            oSB.Append(" <tr> ");
            oSB.Append(" <td style='height: 2px'></td> ");
            oSB.Append(" </tr> ");
            // LWP_SkipType is shared by the before-deny row here and the after-deny row below.
            if (Convert.ToString(objWebsetup.LWP_PreDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.LWP_PreDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>before</strong> Leave Application for LWP ");
                if (Convert.ToString(objWebsetup.LWP_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.LWP_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
            if (Convert.ToString(objWebsetup.LWP_PostDeny + "").Trim() != "")
            {
                oSB.Append(" <tr> ");
                oSB.Append(" <td style='height: 18px'> ");
                oSB.Append(" * Leave Application for Leave Type(s) <strong>");
                oSB.Append(Convert.ToString(objWebsetup.LWP_PostDeny + "").Replace(",", ", "));
                oSB.Append("</strong> are not allowed <strong>after</strong> Leave Application for LWP ");
                if (Convert.ToString(objWebsetup.LWP_SkipType + "").Trim() != "")
                {
                    oSB.Append(" in which ");
                    oSB.Append(Convert.ToString(objWebsetup.LWP_SkipType + "").Replace(",", ", "));
                    oSB.Append(" will not be considered.</td> ");
                }
                oSB.Append(" </tr> ");
            }
        }

        // The closing tag is appended after all blocks. oSB now holds the page-wide notes, then PL
        // or CL, then SL, OL, CO+, CO-, the optional L1 to L5, and LWP, in that fixed order.
        oSB.Append(" </table> ");
    }
}
