/*
 * Builds an HTML table that spells out the leave-application rules for the grade stored in
 * session, and shows it through a Literal control. Page_Load calls fillLeave. fillLeave loads
 * grade settings into a WebSetUp object, user-level switches into a PayslipUserSetUp object and
 * per-period rule rows into a DataTable. It then calls GetAllUserAttenType, which fills the class
 * fields holding each leave type's code list, description and remark. Next, fillLeave writes one
 * bordered section per leave type (PL, CL, SL, OL, CO+, CO-, L1 to L5 when additional leave is
 * enabled, and LWP), opening a section only when some setting for that type is set and adding one
 * bullet row per set value. Because these fields are written by GetAllUserAttenType and read by
 * fillLeave, that call has to come before any section heading is written.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Text;
using HRUserSetup;
using SpineEssData;
using SpineAttendance;
using Microsoft.VisualBasic;
public partial class LeaveRulesforEmp : System.Web.UI.Page
{
    /// <summary>
    /// Source of the attendance-type table. GetAllUserAttenType creates it from the session
    /// provider and uses it only there, to call FillAttenType.
    /// </summary>
    DailyAttendance objAtten = null;
    /// <summary>
    /// Grade-level leave settings. fillLeave assigns a new instance on each call and loads it for
    /// the session grade. It then reads the per-type limits, day windows, negative balances and
    /// deny lists to decide which sections and rows appear.
    /// </summary>
    WebSetUp objWebsetup;
    /// <summary>
    /// User-level switches read by fillLeave: ExcludeProcessLeave, DisableHalfDayLeave,
    /// RejectSLAfterPL, RestrictSLInFuture, COAdjDays and strCOPlusAppType. It is built from the
    /// session provider, and WebUserSetup runs on it before any of these values is tested.
    /// </summary>
    PayslipUserSetUp usersetup;

    /// <summary>
    /// Per-type lists of user attendance codes. GetAllUserAttenType joins the UserAttenType column
    /// of every attendance-type row whose SpineType matches, and fillLeave prints the result in
    /// brackets in each section heading. They start empty and stay empty for any type that
    /// GetAllUserAttenType has not reached when it stops on an exception.
    /// </summary>
    String UserAttenType_PL = string.Empty;
    String UserAttenType_CL = string.Empty;
    String UserAttenType_SL = string.Empty;
    String UserAttenType_OL = string.Empty;
    String UserAttenType_COPlus = string.Empty;
    String UserAttenType_COMinus = string.Empty;
    String UserAttenType_L1 = string.Empty;
    String UserAttenType_L2 = string.Empty;
    String UserAttenType_L3 = string.Empty;
    String UserAttenType_L4 = string.Empty;
    String UserAttenType_L5 = string.Empty;
    String UserAttenType_LWP = string.Empty;

    /// <summary>
    /// Per-type description, taken from the first row flagged DefaultFlag='Y' for that SpineType
    /// and printed after "Desc :" in the section heading. For most types an empty value drops the
    /// "Desc :" label. The PL and L5 headings write the label whatever the value.
    /// </summary>
    String TypeDesc_PL = string.Empty;
    String TypeDesc_CL = string.Empty;
    String TypeDesc_SL = string.Empty;
    String TypeDesc_OL = string.Empty;
    String TypeDesc_COPlus = string.Empty;
    String TypeDesc_COMinus = string.Empty;
    String TypeDesc_L1 = string.Empty;
    String TypeDesc_L2 = string.Empty;
    String TypeDesc_L3 = string.Empty;
    String TypeDesc_L4 = string.Empty;
    String TypeDesc_L5 = string.Empty;
    String TypeDesc_LWP = string.Empty;

    /// <summary>
    /// Per-type remark, read from the same default row as the description. A non-empty remark adds
    /// a "Remark :" row directly under the section heading; an empty one adds nothing.
    /// </summary>
    String Remark_PL = string.Empty;
    String Remark_CL = string.Empty;
    String Remark_SL = string.Empty;
    String Remark_OL = string.Empty;
    String Remark_COPlus = string.Empty;
    String Remark_COMinus = string.Empty;
    String Remark_L1 = string.Empty;
    String Remark_L2 = string.Empty;
    String Remark_L3 = string.Empty;
    String Remark_L4 = string.Empty;
    String Remark_L5 = string.Empty;
    String Remark_LWP = string.Empty;

    /// <summary>
    /// Entry point of the page. There is no postback check, so whenever this handler runs, the
    /// title, the message label and the whole rule table are rebuilt from session and settings.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The menu title comes from the "mnusr" request value. A missing value is replaced by an
        // empty string before it is passed to General.GetMenuTitle.
        Label3.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        // Cleared before the table is built, so a message from an earlier request is not left
        // showing. fillLeave may still raise its own info message afterwards.
        lblMsg.Text = "";

        // All of the rule text on the page comes from this call. Label3 and lblMsg are the only
        // other controls that Page_Load touches.
        fillLeave();
    }
    /// <summary>
    /// Builds the rule table in a fixed order of work. First it loads settings and rule rows for
    /// the session grade and fills the per-type names through GetAllUserAttenType. Then it writes
    /// the general notes, followed by the sections PL, CL, SL, OL, CO+, CO-, L1 to L5 (only when
    /// d.AdditionalLeave is true) and LWP. Each section has an OR-ed gate, a heading, an optional
    /// remark, and one row per positive number or non-empty list. A zero, negative or empty setting
    /// simply produces no row.
    /// </summary>
    private void fillLeave()
    {
        // Collects the whole table markup. It is assigned to Literal1 only once, at the end, so
        // nothing from this method is rendered if an exception escapes before then.
        StringBuilder sb = new StringBuilder();
        DataTable dt;
        // A single counter shared by the PL, CL, SL and OL rule loops. Each loop resets it to 0
        // before use.
        int i = 0;
        // d lives for the whole method because its AdditionalLeave property later decides whether
        // the L1 to L5 sections are written.
        SpineEssData.SpineEssData d = new SpineEssData.SpineEssData();
        Page p = new Page();
        // The ModuleKey session entry is read through a freshly created Page instance and passed
        // to ValidateEssKey on d before any settings are loaded. Convert.ToString turns a missing
        // entry into an empty string rather than null.
        d.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"]));
        // A new WebSetUp and a new PayslipUserSetUp are built on every call, so settings are read
        // fresh on each request instead of being kept on the page between requests.
        objWebsetup = new WebSetUp();
        usersetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // The three WebSetUp calls all receive the session EmpGrade as a string. No objWebsetup
        // property is read until all three have run.
        objWebsetup.FillLeaveSetting(Convert.ToString(Session["EmpGrade"]), false);
        // dt holds the per-period rules. The code reads its LeaveType, LeaveDaysFrom, LeaveDaysTo
        // and ApplyBeforeDays columns. Its DefaultView is refiltered for PL, CL, SL and OL in
        // turn; the other types never read it.
        dt = objWebsetup.LeaveApplyRuleList(Convert.ToString(Session["EmpGrade"]));
        objWebsetup.fillLeave_Info_Extn(Convert.ToString(Session["EmpGrade"]));
        // Has to run before the usersetup flags are tested below, because the general notes and
        // the SL and CO+ sections all depend on them.
        usersetup.WebUserSetup();
        // Fills the UserAttenType_, TypeDesc_ and Remark_ fields used by every section heading and
        // remark row. It must come before the first heading, otherwise each heading would print
        // the empty initial values.
        GetAllUserAttenType();

        // Opening tag of the single outer table. Every note and section below is a row of it, and
        // the closing tag is written after the LWP section.
        sb.Append(" <table border='0' style='width: 100%; font-family: Verdana; font-size: 12px; font-weight: normal; font-style: normal'> ");

        // The flag is compared with the string "1". Any other value, including null or "Y", leaves
        // this note out.
        if (usersetup.ExcludeProcessLeave == "1")
        {
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 18px'> ");
            sb.Append(" * Process data is not considered while showing Leave balances.");
            sb.Append(" </td> ");
            sb.Append(" </tr> ");
        }

        // Any non-blank value turns this note on. The value itself is shown in bold as the list of
        // leave types without a half-day option. Null becomes an empty string through the ??
        // operator.
        if (Convert.ToString(usersetup.DisableHalfDayLeave ?? "").Trim() != "")
        {
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 18px'> ");
            sb.Append(" * Half day option is not available for making following Leave application : <strong>");
            // Adds a space after each comma for display, so "PL,CL" appears as "PL, CL". Text that
            // already holds ", " ends up with two spaces after the comma.
            sb.Append(Convert.ToString(usersetup.DisableHalfDayLeave ?? "").Replace(",", ", "));
            sb.Append("</strong>.</td> ");
            sb.Append(" </tr> ");
        }

        // Spacer row after the general notes. It is written when ExcludeProcessLeave is "1" or
        // DisableHalfDayLeave is exactly "1". A half-day list such as "PL,CL" shows its note above
        // but does not add this spacer by itself.
        if (usersetup.ExcludeProcessLeave == "1" || usersetup.DisableHalfDayLeave == "1")
        {
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }

        //==== PL =========
        dt.DefaultView.RowFilter = "LeaveType='PL'";
        // The filter set just above limits the shared view to PL rule rows. CurrentRows keeps
        // added, unchanged and modified rows and drops deleted ones. The view's Count feeds both
        // the gate below and the rule loop inside it.
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // Opens the PL section if any numeric limit is positive, any PL rule row exists, or either
        // deny list is non-empty. The gate tests the deny lists by Length, but the rows inside
        // test them with Trim. A value of only spaces therefore opens the heading without adding a
        // deny row.
        if (objWebsetup.PL_WebMinLimit > 0 ||
            objWebsetup.PL_WebMaxLimit > 0 ||
            objWebsetup.PL_WebMnthLimit > 0 ||
            objWebsetup.PL_WebYearLimit > 0 ||
            objWebsetup.PL_m_Inst > 0 ||
            objWebsetup.PL_y_Inst > 0 ||
            dt.DefaultView.Count > 0 ||
            objWebsetup.FromPLPastDays > 0 ||
            objWebsetup.PLFutureDays > 0 ||
            objWebsetup.PLNegBal > 0 ||
            objWebsetup.PLContAllow > 0 ||
            Convert.ToString(objWebsetup.PL_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.PL_PostDeny ?? "").Length != 0)
        {
            // Heading row: a grey bordered cell with a small arrow image, followed by the type
            // name, the code list and the description in bold.
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            // Unlike most sections, the PL heading writes the brackets and "Desc :" without
            // checking the fields. An empty code list therefore appears as "( )" followed by an
            // empty description.
            sb.Append(" <strong>Leave Rules for PL : ");
            sb.Append("(");
            sb.Append(UserAttenType_PL);
            sb.Append(" )");
            sb.Append("   Desc : ");
            sb.Append(TypeDesc_PL);
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            // The remark row sits right under the 2px gap row. It is written only when the default
            // PL row had a non-empty Remark.
            if (Remark_PL != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_PL);
                sb.Append(" </tr> ");
            }
            // A single row states both limits when either one is positive. A setup with only a
            // maximum of 5 therefore prints "0 as minimum and 5 as maximum".
            if (objWebsetup.PL_WebMinLimit > 0 || objWebsetup.PL_WebMaxLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply <strong>");
                sb.Append(objWebsetup.PL_WebMinLimit.ToString());
                sb.Append("</strong> as minimum and <strong>");
                sb.Append(objWebsetup.PL_WebMaxLimit.ToString());
                sb.Append("</strong> as maximum PL at a time.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // The monthly limit row appears only for a value above zero. With PL_WebMnthLimit 4
            // the bullet reads "Maximum limit of the PL for the month are 4."
            if (objWebsetup.PL_WebMnthLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the PL for the month are <strong>");
                sb.Append(objWebsetup.PL_WebMnthLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            // The yearly limit row follows the same rule. A PL_WebYearLimit of 0 or less adds no
            // row, even if the monthly limit is set.
            if (objWebsetup.PL_WebYearLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the PL for the year are <strong>");
                sb.Append(objWebsetup.PL_WebYearLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            // PL_m_Inst is shown as a count of applications per month, "N times in a month". It is
            // one of the values tested in the PL gate, so on its own it can open the section.
            if (objWebsetup.PL_m_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply PL for <strong>");
                sb.Append(objWebsetup.PL_m_Inst.ToString());
                sb.Append("</strong> times in a month.</td> ");
                sb.Append(" </tr> ");
            }
            // The yearly count works like the monthly one. With PL_y_Inst 6 the bullet reads "You
            // can apply PL for 6 times in a year."
            if (objWebsetup.PL_y_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply PL for <strong>");
                sb.Append(objWebsetup.PL_y_Inst.ToString());
                sb.Append("</strong> times in a year.</td> ");
                sb.Append(" </tr> ");
            }
            // Only FromPLPastDays gates this row, but ToPLPastDays is printed first. With
            // ToPLPastDays 2 and FromPLPastDays 10 the text reads "from 2 to 10 Past days"; with
            // ToPLPastDays 0 it reads "from 0 to 10".
            if (objWebsetup.FromPLPastDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply PL from <strong>");
                sb.Append(objWebsetup.ToPLPastDays);
                sb.Append("</strong> to <strong>");
                sb.Append(objWebsetup.FromPLPastDays);
                sb.Append("</strong> Past days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Future-day allowance, shown only when positive. With PLFutureDays 30 the bullet
            // reads "You can apply PL for 30 Future days."
            if (objWebsetup.PLFutureDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply PL for <strong>");
                sb.Append(objWebsetup.PLFutureDays);
                sb.Append("</strong> Future days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // The minus sign is part of the literal text, so a stored PLNegBal of 3 renders as
            // "(-3)". A stored negative value fails the > 0 test and shows nothing.
            if (objWebsetup.PLNegBal > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * PL can be apply till the balance is (<strong>-");
                sb.Append(objWebsetup.PLNegBal);
                sb.Append("</strong>).");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Continuous absence allowance in days, shown only when positive. With PLContAllow 5
            // the bullet reads "Continuous absent for 5 days is allowed."
            if (objWebsetup.PLContAllow > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Continuous absent for <strong>");
                sb.Append(objWebsetup.PLContAllow);
                sb.Append("</strong> days is allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Writes one row for each PL rule row left in the filtered view, in view order. An
            // empty view writes none; in that case the section may still be open because of the
            // other settings.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i < dt.DefaultView.Count; i++)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * If leave period is between <strong>");
                    // Conversion.Val reads the leading number from the text. "5" gives 5, "2.5"
                    // gives 2.5, and the empty string that Convert.ToString makes from DBNull
                    // gives 0. The resulting double is appended with its default formatting.
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    sb.Append("</strong> to <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    sb.Append("</strong> then you will require to apply ");
                    sb.Append("<strong> ");
                    // ApplyBeforeDays is printed as the raw column text here, so DBNull prints
                    // nothing between the bold tags. Only the SL loop passes this column through
                    // Conversion.Val.
                    sb.Append(dt.DefaultView[i]["ApplyBeforeDays"].ToString());
                    sb.Append("</strong> days before.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
            }

            // Before-deny list. The listed types, with their commas spaced out, are stated as not
            // allowed before a PL application.
            if (Convert.ToString(objWebsetup.PL_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.PL_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for PL ");
                // When a skip list exists it is appended as the types "not considered". The same
                // PL_SkipType is reused for the after-deny row below, so both rows name the same
                // skipped types.
                if (Convert.ToString(objWebsetup.PL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.PL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            // After-deny list, built the same way as the before-deny row but with the word
            // "after". Either row can appear without the other.
            if (Convert.ToString(objWebsetup.PL_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.PL_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for PL ");
                if (Convert.ToString(objWebsetup.PL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.PL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }


            // A 5px spacer row closes the PL section. Every section ends with the same spacer,
            // which keeps consecutive headings apart.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }

        //============ CL ============
        dt.DefaultView.RowFilter = "LeaveType='CL'";
        // The shared view now holds CL rows in place of PL rows. The filter has to be set before
        // the gate, because the gate reads the view's Count.
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // CL gate. CL_m_Inst and CL_y_Inst are not among the values it tests, so their rows appear
        // only when some other CL setting opens the section.
        if (objWebsetup.CL_WebMinLimit > 0 ||
            objWebsetup.CL_WebMaxLimit > 0 ||
            objWebsetup.CL_WebMnthLimit > 0 ||
            objWebsetup.CL_WebYearLimit > 0 ||
            dt.DefaultView.Count > 0 ||
            objWebsetup.FromCLPastDays > 0 ||
            objWebsetup.CLFutureDays > 0 ||
            objWebsetup.CLNegBal > 0 ||
            objWebsetup.CLContAllow > 0 ||
            Convert.ToString(objWebsetup.CL_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.CL_PostDeny ?? "").Length != 0)
        {
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>Leave Rules for CL : ");
            // From CL onward, the bracketed code list and the "Desc :" label are each written only
            // when the field is non-empty. A type with no attendance codes shows just "Leave Rules
            // for CL :".
            if (UserAttenType_CL != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_CL);
                sb.Append(" )");
            }
            if (TypeDesc_CL != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_CL);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            // The CL remark comes from the default CL row found in GetAllUserAttenType. If that
            // lookup stopped early, this stays empty and no row is added.
            if (Remark_CL != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_CL);
                sb.Append(" </tr> ");
            }
            // The CL body rows follow the same order and rules as PL: min/max, monthly and yearly
            // limits, monthly and yearly counts, past-day window, future days, negative balance,
            // continuous absence, rule rows, then the deny lists.
            if (objWebsetup.CL_WebMinLimit > 0 || objWebsetup.CL_WebMaxLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply <strong>");
                sb.Append(objWebsetup.CL_WebMinLimit.ToString());
                sb.Append("</strong> as minimum and <strong>");
                sb.Append(objWebsetup.CL_WebMaxLimit.ToString());
                sb.Append("</strong> as maximum CL at a time.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.CL_WebMnthLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the CL for the month are <strong>");
                sb.Append(objWebsetup.CL_WebMnthLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.CL_WebYearLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the CL for the year are <strong>");
                sb.Append(objWebsetup.CL_WebYearLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            // Written only if the CL section is already open. With CL_m_Inst 2 and nothing else
            // set for CL, this row does not appear, because the gate does not test it.
            if (objWebsetup.CL_m_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CL for <strong>");
                sb.Append(objWebsetup.CL_m_Inst.ToString());
                sb.Append("</strong> times in a month.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.CL_y_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CL for <strong>");
                sb.Append(objWebsetup.CL_y_Inst.ToString());
                sb.Append("</strong> times in a year.</td> ");
                sb.Append(" </tr> ");
            }
            // With ToCLPastDays 1 and FromCLPastDays 3 the row reads "from 1 to 3 Past days". A
            // ToCLPastDays larger than FromCLPastDays is printed in the same order, without any
            // check.
            if (objWebsetup.FromCLPastDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CL from <strong>");
                sb.Append(objWebsetup.ToCLPastDays);
                sb.Append("</strong> to <strong>");
                sb.Append(objWebsetup.FromCLPastDays);
                sb.Append("</strong> Past days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.CLFutureDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CL for <strong>");
                sb.Append(objWebsetup.CLFutureDays);
                sb.Append("</strong> Future days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // With CLNegBal 1.5, if the property holds a fraction, the row shows "(-1.5)". The
            // value is appended with its default text form.
            if (objWebsetup.CLNegBal > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * CL can be apply till the balance is (<strong>-");
                sb.Append(objWebsetup.CLNegBal);
                sb.Append("</strong>).");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.CLContAllow > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Continuous absent for <strong>");
                sb.Append(objWebsetup.CLContAllow);
                sb.Append("</strong> days is allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Rule rows for CL. Their Count reflects the CL filter set before the gate, not the PL
            // filter from the previous section.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i < dt.DefaultView.Count; i++)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * If leave period is between <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    sb.Append("</strong> to <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    sb.Append("</strong> then you will require to apply ");
                    sb.Append("<strong> ");
                    sb.Append(dt.DefaultView[i]["ApplyBeforeDays"].ToString());
                    sb.Append("</strong> days before.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
            }

            // The CL deny rows read CL_PreDeny, CL_PostDeny and CL_SkipType. A value such as
            // "SL,OL" is shown as "SL, OL".
            if (Convert.ToString(objWebsetup.CL_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.CL_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for CL ");
                if (Convert.ToString(objWebsetup.CL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.CL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            if (Convert.ToString(objWebsetup.CL_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.CL_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for CL ");
                if (Convert.ToString(objWebsetup.CL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.CL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }


            // Spacer that closes the CL section.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }

        //============ SL ============
        dt.DefaultView.RowFilter = "LeaveType='SL'";
        // The shared view is switched to SL rule rows. It is read both by the SL gate and by the
        // SL rule loop.
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // The SL gate also opens for the two usersetup switches, RejectSLAfterPL and
        // RestrictSLInFuture. An SL section can therefore appear with only those fixed notes in
        // it.
        if (objWebsetup.SL_WebMinLimit > 0 ||
            objWebsetup.SL_WebMaxLimit > 0 ||
            objWebsetup.SL_WebMnthLimit > 0 ||
            objWebsetup.SL_WebYearLimit > 0 ||
            dt.DefaultView.Count > 0 ||
            objWebsetup.FromSLPastDays > 0 ||
            objWebsetup.SLFutureDays > 0 ||
            objWebsetup.SLNegBal > 0 ||
            objWebsetup.SLContAllow > 0 ||
            usersetup.RejectSLAfterPL == "Y" ||
            usersetup.RestrictSLInFuture == "1" ||
            Convert.ToString(objWebsetup.SL_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.SL_PostDeny ?? "").Length != 0)
        {
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>Leave Rules for SL : ");
            if (UserAttenType_SL != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_SL);
                sb.Append(" )");
            }
            if (TypeDesc_SL != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_SL);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            if (Remark_SL != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_SL);
                sb.Append(" </tr> ");
            }
            // RejectSLAfterPL is compared with "Y", while RestrictSLInFuture below is compared
            // with "1". Each switch has its own fixed note, placed above the numeric SL rows.
            if (usersetup.RejectSLAfterPL == "Y")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * SL is not allowed if PL is taken on previous day.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Any value of RestrictSLInFuture other than "1" leaves the note out. The SLFutureDays
            // row further down is decided separately, so both rows can appear together.
            if (usersetup.RestrictSLInFuture == "1")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * SL for future days are not allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // SL limits follow the same pattern as PL. With SL_WebMinLimit 1 and SL_WebMaxLimit 0
            // the row reads "1 as minimum and 0 as maximum SL at a time."
            if (objWebsetup.SL_WebMinLimit > 0 || objWebsetup.SL_WebMaxLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply <strong>");
                sb.Append(objWebsetup.SL_WebMinLimit.ToString());
                sb.Append("</strong> as minimum and <strong>");
                sb.Append(objWebsetup.SL_WebMaxLimit.ToString());
                sb.Append("</strong> as maximum SL at a time.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SL_WebMnthLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the SL for the month are <strong>");
                sb.Append(objWebsetup.SL_WebMnthLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SL_WebYearLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the SL for the year are <strong>");
                sb.Append(objWebsetup.SL_WebYearLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SL_m_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply SL for <strong>");
                sb.Append(objWebsetup.SL_m_Inst.ToString());
                sb.Append("</strong> times in a month.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SL_y_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply SL for <strong>");
                sb.Append(objWebsetup.SL_y_Inst.ToString());
                sb.Append("</strong> times in a year.</td> ");
                sb.Append(" </tr> ");
            }
            // With ToSLPastDays 0 and FromSLPastDays 7 the row reads "from 0 to 7 Past days". A
            // positive ToSLPastDays alone does not add the row.
            if (objWebsetup.FromSLPastDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply SL from <strong>");
                sb.Append(objWebsetup.ToSLPastDays);
                sb.Append("</strong> to <strong>");
                sb.Append(objWebsetup.FromSLPastDays);
                sb.Append("</strong> Past days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SLFutureDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply SL for <strong>");
                sb.Append(objWebsetup.SLFutureDays);
                sb.Append("</strong> Future days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // With SLNegBal 2 the row reads "SL can be apply till the balance is (-2)."
            if (objWebsetup.SLNegBal > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * SL can be apply till the balance is (<strong>-");
                sb.Append(objWebsetup.SLNegBal);
                sb.Append("</strong>).");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.SLContAllow > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Continuous absent for <strong>");
                sb.Append(objWebsetup.SLContAllow);
                sb.Append("</strong> days is allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // SL rule rows are drawn from dt filtered by LeaveType='SL'.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i < dt.DefaultView.Count; i++)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * If leave period is between <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    sb.Append("</strong> to <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    sb.Append("</strong> then you will require to apply ");
                    sb.Append("<strong> ");
                    // In the SL loop ApplyBeforeDays goes through Conversion.Val, so an empty cell
                    // prints 0 instead of nothing, and "3" prints 3.
                    sb.Append(Conversion.Val(dt.DefaultView[i]["ApplyBeforeDays"].ToString()));
                    sb.Append("</strong> days before.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
            }

            // The SL deny rows use SL_SkipType for both the before and the after wording.
            if (Convert.ToString(objWebsetup.SL_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.SL_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for SL ");
                if (Convert.ToString(objWebsetup.SL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.SL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            if (Convert.ToString(objWebsetup.SL_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.SL_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for SL ");
                if (Convert.ToString(objWebsetup.SL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.SL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }



            // Spacer that closes the SL section.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }

        //===========OL==============
        dt.DefaultView.RowFilter = "LeaveType='OL'";
        // The shared view is switched to OL rule rows before the OL gate reads its Count.
        dt.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
        // The OL gate tests the same kinds of values as the CL gate. OL_m_Inst and OL_y_Inst are
        // again left out, so they show only inside an already open section.
        if (objWebsetup.OL_WebMinLimit > 0 ||
            objWebsetup.OL_WebMaxLimit > 0 ||
            objWebsetup.OL_WebMnthLimit > 0 ||
            objWebsetup.OL_WebYearLimit > 0 ||
            dt.DefaultView.Count > 0 ||
            objWebsetup.FromOLPastDays > 0 ||
            objWebsetup.OLFutureDays > 0 ||
            objWebsetup.OLNegBal > 0 ||
            objWebsetup.OLContAllow > 0 ||
            Convert.ToString(objWebsetup.OL_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.OL_PostDeny ?? "").Length != 0)
        {
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>Leave Rules for OL : ");
            // The bracketed OL code list appears only when GetAllUserAttenType found at least one
            // OL row. A type with no rows at all is left as an empty string.
            if (UserAttenType_OL != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_OL);
                sb.Append(" )");
            }
            if (TypeDesc_OL != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_OL);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            if (Remark_OL != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_OL);
                sb.Append(" </tr> ");
            }
            // With OL_WebMinLimit 0.5 and OL_WebMaxLimit 2, if these hold fractions, the row
            // prints both numbers in their default text form.
            if (objWebsetup.OL_WebMinLimit > 0 || objWebsetup.OL_WebMaxLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply <strong>");
                sb.Append(objWebsetup.OL_WebMinLimit.ToString());
                sb.Append("</strong> as minimum and <strong>");
                sb.Append(objWebsetup.OL_WebMaxLimit.ToString());
                sb.Append("</strong> as maximum OL at a time.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OL_WebMnthLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the OL for the month are <strong>");
                sb.Append(objWebsetup.OL_WebMnthLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OL_WebYearLimit > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Maximum limit of the OL for the year are <strong>");
                sb.Append(objWebsetup.OL_WebYearLimit.ToString());
                sb.Append("</strong>.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OL_m_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply OL for <strong>");
                sb.Append(objWebsetup.OL_m_Inst.ToString());
                sb.Append("</strong> times in a month.</td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OL_y_Inst > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply OL for <strong>");
                sb.Append(objWebsetup.OL_y_Inst.ToString());
                sb.Append("</strong> times in a year.</td> ");
                sb.Append(" </tr> ");
            }
            // Only FromOLPastDays decides the row; ToOLPastDays is printed as the start of the
            // range.
            if (objWebsetup.FromOLPastDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply OL from <strong>");
                sb.Append(objWebsetup.ToOLPastDays);
                sb.Append("</strong> to <strong>");
                sb.Append(objWebsetup.FromOLPastDays);
                sb.Append("</strong> Past days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OLFutureDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply OL for <strong>");
                sb.Append(objWebsetup.OLFutureDays);
                sb.Append("</strong> Future days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // With OLNegBal 4 the row reads "OL can be apply till the balance is (-4)."
            if (objWebsetup.OLNegBal > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * OL can be apply till the balance is (<strong>-");
                sb.Append(objWebsetup.OLNegBal);
                sb.Append("</strong>).");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            if (objWebsetup.OLContAllow > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Continuous absent for <strong>");
                sb.Append(objWebsetup.OLContAllow);
                sb.Append("</strong> days is allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // OL rule rows use raw ApplyBeforeDays text, as PL and CL do.
            if (dt.DefaultView.Count > 0)
            {
                for (i = 0; i < dt.DefaultView.Count; i++)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * If leave period is between <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysFrom"])));
                    sb.Append("</strong> to <strong>");
                    sb.Append(Conversion.Val(Convert.ToString(dt.DefaultView[i]["LeaveDaysTo"])));
                    sb.Append("</strong> then you will require to apply ");
                    sb.Append("<strong> ");
                    sb.Append(dt.DefaultView[i]["ApplyBeforeDays"].ToString());
                    sb.Append("</strong> days before.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
            }

            // The OL deny rows read OL_PreDeny, OL_PostDeny and OL_SkipType from objWebsetup.
            if (Convert.ToString(objWebsetup.OL_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.OL_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for OL ");
                if (Convert.ToString(objWebsetup.OL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.OL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            if (Convert.ToString(objWebsetup.OL_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.OL_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for OL ");
                if (Convert.ToString(objWebsetup.OL_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.OL_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }


            // Spacer that closes the OL section. The CO+ section that follows does not use dt.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }


        //===========CO+==============
        if (Conversion.Val(usersetup.COAdjDays) > 0 ||
            Convert.ToString(usersetup.strCOPlusAppType ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 0)
        {
            // The CO+ section is driven by usersetup, not objWebsetup. It opens when COAdjDays
            // evaluates above zero through Conversion.Val, or when strCOPlusAppType has at least
            // one non-empty comma-separated entry. ",," gives no entries and keeps the section
            // closed.
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>Leave Rules for CO+ : ");
            // The CO+ code list comes from the rows whose SpineType is 'CO+', joined with ", ".
            if (UserAttenType_COPlus != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_COPlus);
                sb.Append(" )");
            }
            if (TypeDesc_COPlus != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_COPlus);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            // The CO+ remark is written only when the default 'CO+' row had a non-empty Remark.
            if (Remark_COPlus != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_COPlus);
                sb.Append(" </tr> ");
            }
            // Conversion.Val of "30" is 30, while "" or text without a leading number gives 0, so
            // a blank setting adds no row. The same conversion is repeated when the number is
            // printed.
            if (Conversion.Val(usersetup.COAdjDays) > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Utilize your CO+ within <strong>");
                sb.Append(Conversion.Val(usersetup.COAdjDays));
                sb.Append("</strong> days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // The same split as in the gate. RemoveEmptyEntries means a string of only commas
            // gives no row, while " " counts as one entry and prints a blank bold list.
            if (Convert.ToString(usersetup.strCOPlusAppType ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * CO+ can be applied for following day types : <strong>");
                // The list is shown with its commas spaced out, so "WO,HO" appears as "WO, HO".
                sb.Append(Convert.ToString(usersetup.strCOPlusAppType ?? "").Replace(",", ", "));
                sb.Append("</strong>.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // Spacer that closes the CO+ section.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }
        //===========CO- ==============
        if (objWebsetup.FromCOPastDays > 0 ||
            objWebsetup.COFutureDays > 0 ||
            objWebsetup.CONegBal > 0 ||
            objWebsetup.COContAllow > 0 ||
            Convert.ToString(objWebsetup.COMinus_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.COMinus_PostDeny ?? "").Length != 0)
        {
            // The CO- section has no min/max, monthly, yearly or count limits and no rule rows
            // from dt. Its gate tests only the past-day window, future days, negative balance,
            // continuous absence and the two deny lists.
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>  Leave Rules for CO- : ");
            // The CO- heading writes its code list and "Desc :" only when the fields are
            // non-empty, as CL does.
            if (UserAttenType_COMinus != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_COMinus);
                sb.Append(" )");
            }
            if (TypeDesc_COMinus != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_COMinus);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            // The CO- remark comes from the default 'CO-' row.
            if (Remark_COMinus != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_COMinus);
                sb.Append(" </tr> ");
            }
            // With ToCOPastDays 1 and FromCOPastDays 7 the row reads "from 1 to 7 Past days".
            if (objWebsetup.FromCOPastDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CO- from <strong>");
                sb.Append(objWebsetup.ToCOPastDays);
                sb.Append("</strong> to <strong>");
                sb.Append(objWebsetup.FromCOPastDays);
                sb.Append("</strong> Past days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // With COFutureDays 15 the row reads "You can apply CO- for 15 Future days."
            if (objWebsetup.COFutureDays > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * You can apply CO- for <strong>");
                sb.Append(objWebsetup.COFutureDays);
                sb.Append("</strong> Future days.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // With CONegBal 2 the row shows "(-2)".
            if (objWebsetup.CONegBal > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * CO- can be apply till the balance is (<strong>-");
                sb.Append(objWebsetup.CONegBal);
                sb.Append("</strong>).");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }
            // The continuous absence row for CO- reads COContAllow.
            if (objWebsetup.COContAllow > 0)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Continuous absent for <strong>");
                sb.Append(objWebsetup.COContAllow);
                sb.Append("</strong> days is allowed.");
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
            }

            // The CO- deny rows use COMinus_PreDeny, COMinus_PostDeny and COMinus_SkipType.
            if (Convert.ToString(objWebsetup.COMinus_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.COMinus_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for CO- ");
                if (Convert.ToString(objWebsetup.COMinus_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.COMinus_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            if (Convert.ToString(objWebsetup.COMinus_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.COMinus_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for CO- ");
                if (Convert.ToString(objWebsetup.COMinus_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.COMinus_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }


            // Spacer that closes the CO- section.
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
            sb.Append(" </tr> ");
        }

        // L1 to L5 are written only when AdditionalLeave on d, the instance used for
        // ValidateEssKey, is true. The LWP section below lies outside this test.
        if (d.AdditionalLeave == true)
        {
            //===========L1==============
            if (objWebsetup.L1_WebMinLimit > 0 ||
                objWebsetup.L1_WebMaxLimit > 0 ||
                objWebsetup.L1_WebMnthLimit > 0 ||
                objWebsetup.L1_WebYearLimit > 0 ||
                objWebsetup.FromL1PastDays > 0 ||
                objWebsetup.L1FutureDays > 0 ||
                objWebsetup.L1NegBal > 0 ||
                objWebsetup.L1ContAllow > 0 ||
                Convert.ToString(objWebsetup.L1_PreDeny ?? "").Length != 0 ||
                Convert.ToString(objWebsetup.L1_PostDeny ?? "").Length != 0)
            {
                // L1 heading. The L1 gate tests limits, day windows, balance, continuous absence
                // and deny lists, but no rule rows from dt. L1_m_inst and L1_y_inst are not in the
                // gate.
                sb.Append(" <tr> ");
                sb.Append(" <td ");
                sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                sb.Append(" <strong>Leave Rules for L1 : ");
                if (UserAttenType_L1 != "")
                {
                    // The L1 heading opens the bracket with "( " where the other headings use "(".
                    sb.Append("( ");
                    sb.Append(UserAttenType_L1);
                    sb.Append(" )");
                }
                if (TypeDesc_L1 != "")
                {
                    sb.Append(" Desc : ");
                    sb.Append(TypeDesc_L1);
                }
                sb.Append(" </strong></td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 2px'></td> ");
                sb.Append(" </tr> ");
                // The L1 remark comes from the default 'L1' row found in GetAllUserAttenType.
                if (Remark_L1 != "")
                {
                    sb.Append("  <tr> ");
                    sb.Append(" <td> ");
                    sb.Append(" <strong> Remark : </strong>");
                    sb.Append(Remark_L1);
                    sb.Append(" </tr> ");
                }
                // With L1_WebMinLimit 1 and L1_WebMaxLimit 3 the row reads "1 as minimum and 3 as
                // maximum L1 at a time."
                if (objWebsetup.L1_WebMinLimit > 0 || objWebsetup.L1_WebMaxLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply <strong>");
                    sb.Append(objWebsetup.L1_WebMinLimit.ToString());
                    sb.Append("</strong> as minimum and <strong>");
                    sb.Append(objWebsetup.L1_WebMaxLimit.ToString());
                    sb.Append("</strong> as maximum L1 at a time.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L1_WebMnthLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L1 for the month are <strong>");
                    sb.Append(objWebsetup.L1_WebMnthLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L1_WebYearLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L1 for the year are <strong>");
                    sb.Append(objWebsetup.L1_WebYearLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                // The L1 to L5 properties spell these counts with lower-case _m_inst and _y_inst,
                // where PL to OL use _m_Inst and _y_Inst.
                if (objWebsetup.L1_m_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L1 for <strong>");
                    sb.Append(objWebsetup.L1_m_inst.ToString());
                    sb.Append("</strong> times in a month.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L1_y_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L1 for <strong>");
                    sb.Append(objWebsetup.L1_y_inst.ToString());
                    sb.Append("</strong> times in a year.</td> ");
                    sb.Append(" </tr> ");
                }
                // With ToL1PastDays 2 and FromL1PastDays 5 the row reads "from 2 to 5 Past days".
                if (objWebsetup.FromL1PastDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L1 from <strong>");
                    sb.Append(objWebsetup.ToL1PastDays);
                    sb.Append("</strong> to <strong>");
                    sb.Append(objWebsetup.FromL1PastDays);
                    sb.Append("</strong> Past days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L1FutureDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L1 for <strong>");
                    sb.Append(objWebsetup.L1FutureDays);
                    sb.Append("</strong> Future days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // With L1NegBal 1 the row shows "(-1)".
                if (objWebsetup.L1NegBal > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * L1 can be apply till the balance is (<strong>-");
                    sb.Append(objWebsetup.L1NegBal);
                    sb.Append("</strong>).");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L1ContAllow > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Continuous absent for <strong>");
                    sb.Append(objWebsetup.L1ContAllow);
                    sb.Append("</strong> days is allowed.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // The L1 deny rows use L1_SkipType for both wordings.
                if (Convert.ToString(objWebsetup.L1_PreDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L1_PreDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for L1 ");
                    if (Convert.ToString(objWebsetup.L1_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L1_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L1_PostDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L1_PostDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for L1 ");
                    if (Convert.ToString(objWebsetup.L1_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L1_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }


                // Spacer that closes the L1 section.
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
                sb.Append(" </tr> ");
            }
            //===========L2==============
            if (objWebsetup.L2_WebMinLimit > 0 ||
                objWebsetup.L2_WebMaxLimit > 0 ||
                objWebsetup.L2_WebMnthLimit > 0 ||
                objWebsetup.L2_WebYearLimit > 0 ||
                objWebsetup.FromL2PastDays > 0 ||
                objWebsetup.L2FutureDays > 0 ||
                objWebsetup.L2NegBal > 0 ||
                objWebsetup.L2ContAllow > 0 ||
                Convert.ToString(objWebsetup.L2_PreDeny ?? "").Length != 0 ||
                Convert.ToString(objWebsetup.L2_PostDeny ?? "").Length != 0)
            {
                // The L2 section mirrors L1 with the L2 settings, including the gate, which leaves
                // out the monthly and yearly counts.
                sb.Append(" <tr> ");
                sb.Append(" <td ");
                sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                sb.Append(" <strong>Leave Rules for L2 : ");
                // The L2 code list holds only the default-flagged entries, because
                // GetAllUserAttenType filters L2 by DefaultFlag='Y' when building it.
                if (UserAttenType_L2 != "")
                {
                    sb.Append("(");
                    sb.Append(UserAttenType_L2);
                    sb.Append(" )");
                }
                if (TypeDesc_L2 != "")
                {
                    sb.Append(" Desc : ");
                    sb.Append(TypeDesc_L2);
                }
                sb.Append(" </strong></td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 2px'></td> ");
                sb.Append(" </tr> ");
                if (Remark_L2 != "")
                {
                    sb.Append("  <tr> ");
                    sb.Append(" <td> ");
                    sb.Append(" <strong> Remark : </strong>");
                    sb.Append(Remark_L2);
                    sb.Append(" </tr> ");
                }
                // With L2_WebMinLimit 0 and L2_WebMaxLimit 4 the row reads "0 as minimum and 4 as
                // maximum L2 at a time."
                if (objWebsetup.L2_WebMinLimit > 0 || objWebsetup.L2_WebMaxLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply <strong>");
                    sb.Append(objWebsetup.L2_WebMinLimit.ToString());
                    sb.Append("</strong> as minimum and <strong>");
                    sb.Append(objWebsetup.L2_WebMaxLimit.ToString());
                    sb.Append("</strong> as maximum L2 at a time.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2_WebMnthLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L2 for the month are <strong>");
                    sb.Append(objWebsetup.L2_WebMnthLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2_WebYearLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L2 for the year are <strong>");
                    sb.Append(objWebsetup.L2_WebYearLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2_m_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L2 for <strong>");
                    sb.Append(objWebsetup.L2_m_inst.ToString());
                    sb.Append("</strong> times in a month.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2_y_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L2 for <strong>");
                    sb.Append(objWebsetup.L2_y_inst.ToString());
                    sb.Append("</strong> times in a year.</td> ");
                    sb.Append(" </tr> ");
                }
                // Only FromL2PastDays gates the L2 past-day row.
                if (objWebsetup.FromL2PastDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L2 from <strong>");
                    sb.Append(objWebsetup.ToL2PastDays);
                    sb.Append("</strong> to <strong>");
                    sb.Append(objWebsetup.FromL2PastDays);
                    sb.Append("</strong> Past days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2FutureDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L2 for <strong>");
                    sb.Append(objWebsetup.L2FutureDays);
                    sb.Append("</strong> Future days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2NegBal > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * L2 can be apply till the balance is (<strong>-");
                    sb.Append(objWebsetup.L2NegBal);
                    sb.Append("</strong>).");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L2ContAllow > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Continuous absent for <strong>");
                    sb.Append(objWebsetup.L2ContAllow);
                    sb.Append("</strong> days is allowed.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // The L2 deny rows use L2_SkipType.
                if (Convert.ToString(objWebsetup.L2_PreDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L2_PreDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for L2 ");
                    if (Convert.ToString(objWebsetup.L2_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L2_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L2_PostDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L2_PostDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for L2 ");
                    if (Convert.ToString(objWebsetup.L2_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L2_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }


                // Spacer that closes the L2 section.
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
                sb.Append(" </tr> ");
            }

            //===========L3==============
            if (objWebsetup.L3_WebMinLimit > 0 ||
               objWebsetup.L3_WebMaxLimit > 0 ||
               objWebsetup.L3_WebMnthLimit > 0 ||
               objWebsetup.L3_WebYearLimit > 0 ||
               objWebsetup.FromL3PastDays > 0 ||
               objWebsetup.L3FutureDays > 0 ||
               objWebsetup.L3NegBal > 0 ||
               objWebsetup.L3ContAllow > 0 ||
               Convert.ToString(objWebsetup.L3_PreDeny ?? "").Length != 0 ||
               Convert.ToString(objWebsetup.L3_PostDeny ?? "").Length != 0)
            {
                // The L3 section has the same structure and gate shape as L1 and L2, using the L3
                // settings.
                sb.Append(" <tr> ");
                sb.Append(" <td ");
                sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                sb.Append(" <strong>Leave Rules for L3 : ");
                // The L3 code list is joined with ", " from all rows whose SpineType is 'L3'.
                if (UserAttenType_L3 != "")
                {
                    sb.Append("(");
                    sb.Append(UserAttenType_L3);
                    sb.Append(" )");
                }
                if (TypeDesc_L3 != "")
                {
                    sb.Append(" Desc : ");
                    sb.Append(TypeDesc_L3);
                }
                sb.Append(" </strong></td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 2px'></td> ");
                sb.Append(" </tr> ");
                if (Remark_L3 != "")
                {
                    sb.Append("  <tr> ");
                    sb.Append(" <td> ");
                    sb.Append(" <strong> Remark : </strong>");
                    sb.Append(Remark_L3);
                    sb.Append(" </tr> ");
                }
                // With L3_WebMaxLimit 2 and no minimum the row reads "0 as minimum and 2 as
                // maximum L3 at a time."
                if (objWebsetup.L3_WebMinLimit > 0 || objWebsetup.L3_WebMaxLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply <strong>");
                    sb.Append(objWebsetup.L3_WebMinLimit.ToString());
                    sb.Append("</strong> as minimum and <strong>");
                    sb.Append(objWebsetup.L3_WebMaxLimit.ToString());
                    sb.Append("</strong> as maximum L3 at a time.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3_WebMnthLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L3 for the month are <strong>");
                    sb.Append(objWebsetup.L3_WebMnthLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3_WebYearLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L3 for the year are <strong>");
                    sb.Append(objWebsetup.L3_WebYearLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3_m_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L3 for <strong>");
                    sb.Append(objWebsetup.L3_m_inst.ToString());
                    sb.Append("</strong> times in a month.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3_y_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L3 for <strong>");
                    sb.Append(objWebsetup.L3_y_inst.ToString());
                    sb.Append("</strong> times in a year.</td> ");
                    sb.Append(" </tr> ");
                }
                // With ToL3PastDays 0 and FromL3PastDays 4 the row reads "from 0 to 4 Past days".
                if (objWebsetup.FromL3PastDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L3 from <strong>");
                    sb.Append(objWebsetup.ToL3PastDays);
                    sb.Append("</strong> to <strong>");
                    sb.Append(objWebsetup.FromL3PastDays);
                    sb.Append("</strong> Past days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3FutureDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L3 for <strong>");
                    sb.Append(objWebsetup.L3FutureDays);
                    sb.Append("</strong> Future days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3NegBal > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * L3 can be apply till the balance is (<strong>-");
                    sb.Append(objWebsetup.L3NegBal);
                    sb.Append("</strong>).");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L3ContAllow > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Continuous absent for <strong>");
                    sb.Append(objWebsetup.L3ContAllow);
                    sb.Append("</strong> days is allowed.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // The L3 deny rows use L3_SkipType.
                if (Convert.ToString(objWebsetup.L3_PreDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L3_PreDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for L3 ");
                    if (Convert.ToString(objWebsetup.L3_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L3_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L3_PostDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L3_PostDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for L3 ");
                    if (Convert.ToString(objWebsetup.L3_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L3_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }


                // Spacer that closes the L3 section.
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
                sb.Append(" </tr> ");
            }

            //===========L4==============
            if (objWebsetup.L4_WebMinLimit > 0 ||
                objWebsetup.L4_WebMaxLimit > 0 ||
                objWebsetup.L4_WebMnthLimit > 0 ||
                objWebsetup.L4_WebYearLimit > 0 ||
                objWebsetup.FromL4PastDays > 0 ||
                objWebsetup.L4FutureDays > 0 ||
                objWebsetup.L4NegBal > 0 ||
                objWebsetup.L4ContAllow > 0 ||
                Convert.ToString(objWebsetup.L4_PreDeny ?? "").Length != 0 ||
                Convert.ToString(objWebsetup.L4_PostDeny ?? "").Length != 0)
            {
                // The L4 section repeats the L-type pattern with the L4 settings.
                sb.Append(" <tr> ");
                sb.Append(" <td ");
                sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                sb.Append(" <strong>Leave Rules for L4 : ");
                // The L4 bracket appears only when at least one 'L4' attendance row exists.
                if (UserAttenType_L4 != "")
                {
                    sb.Append("(");
                    sb.Append(UserAttenType_L4);
                    sb.Append(" )");
                }
                if (TypeDesc_L4 != "")
                {
                    sb.Append(" Desc : ");
                    sb.Append(TypeDesc_L4);
                }
                sb.Append(" </strong></td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 2px'></td> ");
                sb.Append(" </tr> ");
                if (Remark_L4 != "")
                {
                    sb.Append("  <tr> ");
                    sb.Append(" <td> ");
                    sb.Append(" <strong> Remark : </strong>");
                    sb.Append(Remark_L4);
                    sb.Append(" </tr> ");
                }
                // With L4_WebMinLimit 1 and L4_WebMaxLimit 1 the row reads "1 as minimum and 1 as
                // maximum L4 at a time."
                if (objWebsetup.L4_WebMinLimit > 0 || objWebsetup.L4_WebMaxLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply <strong>");
                    sb.Append(objWebsetup.L4_WebMinLimit.ToString());
                    sb.Append("</strong> as minimum and <strong>");
                    sb.Append(objWebsetup.L4_WebMaxLimit.ToString());
                    sb.Append("</strong> as maximum L4 at a time.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4_WebMnthLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L4 for the month are <strong>");
                    sb.Append(objWebsetup.L4_WebMnthLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4_WebYearLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L4 for the year are <strong>");
                    sb.Append(objWebsetup.L4_WebYearLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4_m_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L4 for <strong>");
                    sb.Append(objWebsetup.L4_m_inst.ToString());
                    sb.Append("</strong> times in a month.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4_y_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L4 for <strong>");
                    sb.Append(objWebsetup.L4_y_inst.ToString());
                    sb.Append("</strong> times in a year.</td> ");
                    sb.Append(" </tr> ");
                }
                // Only FromL4PastDays gates this row; ToL4PastDays is printed first.
                if (objWebsetup.FromL4PastDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L4 from <strong>");
                    sb.Append(objWebsetup.ToL4PastDays);
                    sb.Append("</strong> to <strong>");
                    sb.Append(objWebsetup.FromL4PastDays);
                    sb.Append("</strong> Past days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4FutureDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L4 for <strong>");
                    sb.Append(objWebsetup.L4FutureDays);
                    sb.Append("</strong> Future days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4NegBal > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * L4 can be apply till the balance is (<strong>-");
                    sb.Append(objWebsetup.L4NegBal);
                    sb.Append("</strong>).");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L4ContAllow > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Continuous absent for <strong>");
                    sb.Append(objWebsetup.L4ContAllow);
                    sb.Append("</strong> days is allowed.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // The L4 deny rows use L4_SkipType.
                if (Convert.ToString(objWebsetup.L4_PreDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L4_PreDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for L4 ");
                    if (Convert.ToString(objWebsetup.L4_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L4_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L4_PostDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L4_PostDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for L4 ");
                    if (Convert.ToString(objWebsetup.L4_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L4_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }



                // Spacer that closes the L4 section.
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
                sb.Append(" </tr> ");
            }

            //===========L5==============
            if (objWebsetup.L5_WebMinLimit > 0 ||
                objWebsetup.L5_WebMaxLimit > 0 ||
                objWebsetup.L5_WebMnthLimit > 0 ||
                objWebsetup.L5_WebYearLimit > 0 ||
                objWebsetup.FromL5PastDays > 0 ||
                objWebsetup.L5FutureDays > 0 ||
                objWebsetup.L5NegBal > 0 ||
                objWebsetup.L5ContAllow > 0 ||
                Convert.ToString(objWebsetup.L5_PreDeny ?? "").Length != 0 ||
                Convert.ToString(objWebsetup.L5_PostDeny ?? "").Length != 0)
            {
                // L5 section. Like PL, its heading writes the brackets and "Desc :" without
                // checking the fields, so empty values show as "( )" and a bare label.
                sb.Append(" <tr> ");
                sb.Append(" <td ");
                sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
                sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
                sb.Append(" <strong>Leave Rules for L5 : ");
                sb.Append("(");
                sb.Append(UserAttenType_L5);
                sb.Append(" )");
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_L5);
                sb.Append(" </strong></td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 2px'></td> ");
                sb.Append(" </tr> ");
                // The L5 remark is still checked before its row is written.
                if (Remark_L5 != "")
                {
                    sb.Append("  <tr> ");
                    sb.Append(" <td> ");
                    sb.Append(" <strong> Remark : </strong>");
                    sb.Append(Remark_L5);
                    sb.Append(" </tr> ");
                }
                // With L5_WebMinLimit 2 and L5_WebMaxLimit 6 the row reads "2 as minimum and 6 as
                // maximum L5 at a time."
                if (objWebsetup.L5_WebMinLimit > 0 || objWebsetup.L5_WebMaxLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply <strong>");
                    sb.Append(objWebsetup.L5_WebMinLimit.ToString());
                    sb.Append("</strong> as minimum and <strong>");
                    sb.Append(objWebsetup.L5_WebMaxLimit.ToString());
                    sb.Append("</strong> as maximum L5 at a time.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5_WebMnthLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L5 for the month are <strong>");
                    sb.Append(objWebsetup.L5_WebMnthLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5_WebYearLimit > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Maximum limit of the L5 for the year are <strong>");
                    sb.Append(objWebsetup.L5_WebYearLimit.ToString());
                    sb.Append("</strong>.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5_m_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L5 for <strong>");
                    sb.Append(objWebsetup.L5_m_inst.ToString());
                    sb.Append("</strong> times in a month.</td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5_y_inst > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L5 for <strong>");
                    sb.Append(objWebsetup.L5_y_inst.ToString());
                    sb.Append("</strong> times in a year.</td> ");
                    sb.Append(" </tr> ");
                }
                // With ToL5PastDays 1 and FromL5PastDays 9 the row reads "from 1 to 9 Past days".
                if (objWebsetup.FromL5PastDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L5 from <strong>");
                    sb.Append(objWebsetup.ToL5PastDays);
                    sb.Append("</strong> to <strong>");
                    sb.Append(objWebsetup.FromL5PastDays);
                    sb.Append("</strong> Past days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5FutureDays > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * You can apply L5 for <strong>");
                    sb.Append(objWebsetup.L5FutureDays);
                    sb.Append("</strong> Future days.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5NegBal > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * L5 can be apply till the balance is (<strong>-");
                    sb.Append(objWebsetup.L5NegBal);
                    sb.Append("</strong>).");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (objWebsetup.L5ContAllow > 0)
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Continuous absent for <strong>");
                    sb.Append(objWebsetup.L5ContAllow);
                    sb.Append("</strong> days is allowed.");
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                // The L5 deny rows use L5_SkipType.
                if (Convert.ToString(objWebsetup.L5_PreDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L5_PreDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for L5 ");
                    if (Convert.ToString(objWebsetup.L5_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L5_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }
                if (Convert.ToString(objWebsetup.L5_PostDeny ?? "").Trim() != "")
                {
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='height: 18px'> ");
                    sb.Append(" * Leave Application for Leave Type(s) <strong>");
                    sb.Append(Convert.ToString(objWebsetup.L5_PostDeny ?? "").Replace(",", ", "));
                    sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for L5 ");
                    if (Convert.ToString(objWebsetup.L5_SkipType ?? "").Trim() != "")
                    {
                        sb.Append(" in which ");
                        sb.Append(Convert.ToString(objWebsetup.L5_SkipType ?? "").Replace(",", ", "));
                        sb.Append(" will not be considered.</td> ");
                    }
                    sb.Append(" </tr> ");
                }



                // Spacer that closes the L5 section, and the last row inside the AdditionalLeave
                // block.
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 5px'>&nbsp;</td> ");
                sb.Append(" </tr> ");
            }
        }
        // The LWP section depends only on its two deny lists. No limits, windows or balances are
        // tested for it, and it is written whether or not additional leave is enabled.
        if (Convert.ToString(objWebsetup.LWP_PreDeny ?? "").Length != 0 ||
            Convert.ToString(objWebsetup.LWP_PostDeny ?? "").Length != 0)
        {
            sb.Append(" <tr> ");
            sb.Append(" <td ");
            sb.Append(" style='border:solid 1px; border-color: #eee; background-color:#f9f9f9; height: 30px'> ");
            sb.Append(" <img src='../Images/ico_right_arrow_20.gif' width='7px' height='9px' /> ");
            sb.Append(" <strong>Leave Rules for LWP : ");
            // The LWP code list is joined from all 'LWP' rows; it is empty if GetAllUserAttenType
            // stopped before reaching LWP.
            if (UserAttenType_LWP != "")
            {
                sb.Append("(");
                sb.Append(UserAttenType_LWP);
                sb.Append(" )");
            }
            // The LWP description is the last value GetAllUserAttenType sets, so any earlier
            // lookup failure leaves it empty and drops the label.
            if (TypeDesc_LWP != "")
            {
                sb.Append(" Desc : ");
                sb.Append(TypeDesc_LWP);
            }
            sb.Append(" </strong></td> ");
            sb.Append(" </tr> ");
            sb.Append(" <tr> ");
            sb.Append(" <td style='height: 2px'></td> ");
            sb.Append(" </tr> ");
            // The LWP remark row follows the same rule as the other types.
            if (Remark_LWP != "")
            {
                sb.Append("  <tr> ");
                sb.Append(" <td> ");
                sb.Append(" <strong> Remark : </strong>");
                sb.Append(Remark_LWP);
                sb.Append(" </tr> ");
            }
            // The before-deny row for LWP reads LWP_PreDeny, and its skip text reads LWP_SkipType.
            if (Convert.ToString(objWebsetup.LWP_PreDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.LWP_PreDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>before</strong> Leave Application for LWP ");
                if (Convert.ToString(objWebsetup.LWP_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.LWP_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }
            // The after-deny row for LWP reuses LWP_SkipType.
            if (Convert.ToString(objWebsetup.LWP_PostDeny ?? "").Trim() != "")
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='height: 18px'> ");
                sb.Append(" * Leave Application for Leave Type(s) <strong>");
                sb.Append(Convert.ToString(objWebsetup.LWP_PostDeny ?? "").Replace(",", ", "));
                sb.Append("</strong> are not allowed <strong>after</strong> Leave Application for LWP ");
                if (Convert.ToString(objWebsetup.LWP_SkipType ?? "").Trim() != "")
                {
                    sb.Append(" in which ");
                    sb.Append(Convert.ToString(objWebsetup.LWP_SkipType ?? "").Replace(",", ", "));
                    sb.Append(" will not be considered.</td> ");
                }
                sb.Append(" </tr> ");
            }

        }
        // Closes the outer table that was opened before the general notes.
        sb.Append(" </table> ");

        // The finished markup is assigned to the Literal in a single step.
        Literal1.Text = sb.ToString();
        // PassThrough renders the text exactly as built, without encoding. The tags written above
        // therefore act as HTML, and values taken from settings and remarks appear exactly as
        // stored.
        Literal1.Mode = LiteralMode.PassThrough;
        // With no rows at all, the trimmed markup is just the opening and closing table tags, 128
        // characters, which is below 131. Any added row, even a lone spacer, pushes it past that
        // length.
        if (sb.ToString().Trim().Length < 131)
        {
            // Shows "No details available" under the "Info" title through Message.ShowInfo on this
            // page.
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            // Otherwise the label stays empty, as Page_Load already left it.
            lblMsg.Text = "";
        }
    }

    #region ShowTheme
    /// <summary>
    /// The theme has to be applied during PreInit; ASP.NET does not accept a Theme change later in
    /// the page lifecycle. General.LoadTheme supplies the theme name.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Fills the 36 per-type fields for 12 SpineType values, in the order PL, CL, SL, OL, CO+, CO-,
    /// L1 to L5, LWP. For each type it joins the matching UserAttenType codes, then reads TypeDesc
    /// and Remark from the first DefaultFlag='Y' row. An exception at any type stops the run, so
    /// that type and every later one keep their empty values.
    /// </summary>
    private void GetAllUserAttenType()
    {
        try
        {
            // Reset first because the code lists are built by appending to the field. A second
            // call on the same page object therefore starts from empty instead of extending the
            // earlier lists.
            UserAttenType_PL = string.Empty;
            UserAttenType_CL = string.Empty;
            UserAttenType_SL = string.Empty;
            UserAttenType_OL = string.Empty;
            UserAttenType_COPlus = string.Empty;
            UserAttenType_COMinus = string.Empty;
            UserAttenType_L1 = string.Empty;
            UserAttenType_L2 = string.Empty;
            UserAttenType_L3 = string.Empty;
            UserAttenType_L4 = string.Empty;
            UserAttenType_L5 = string.Empty;
            UserAttenType_LWP = string.Empty;

            TypeDesc_PL = string.Empty;
            TypeDesc_CL = string.Empty;
            TypeDesc_SL = string.Empty;
            TypeDesc_OL = string.Empty;
            TypeDesc_COPlus = string.Empty;
            TypeDesc_COMinus = string.Empty;
            TypeDesc_L1 = string.Empty;
            TypeDesc_L2 = string.Empty;
            TypeDesc_L3 = string.Empty;
            TypeDesc_L4 = string.Empty;
            TypeDesc_L5 = string.Empty;
            TypeDesc_LWP = string.Empty;

            Remark_PL = string.Empty;
            Remark_CL = string.Empty;
            Remark_SL = string.Empty;
            Remark_OL = string.Empty;
            Remark_COPlus = string.Empty;
            Remark_COMinus = string.Empty;
            Remark_L1 = string.Empty;
            Remark_L2 = string.Empty;
            Remark_L3 = string.Empty;
            Remark_L4 = string.Empty;
            Remark_L5 = string.Empty;
            Remark_LWP = string.Empty;

            // These first objects are replaced by the later assignments. derivedView is the one
            // view whose RowFilter changes for each type.
            DataSet dsAtten = new DataSet();
            DataTable dtFilter = new DataTable();
            DataView derivedView = new DataView();

            // The attendance source is built from the same session Provider value that fillLeave
            // uses for usersetup.
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            // The code expects the first table to carry SpineType, UserAttenType, DefaultFlag,
            // TypeDesc and Remark columns. An empty DataSet would throw on Tables[0] and go to the
            // catch block.
            dsAtten = objAtten.FillAttenType(false);

            derivedView.Table = dsAtten.Tables[0];

            // The filter picks every row for one type. The second filter further down narrows the
            // same view to that type's default row.
            derivedView.RowFilter = "SpineType='PL'";
            // ToTable copies the matching rows into a new DataTable, so dtFilter is a separate
            // snapshot for this one filter.
            dtFilter = derivedView.ToTable();
            // Each row adds ", " plus its code. Rows "A" and "B" give ", A" and then ", A, B".
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_PL = UserAttenType_PL + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            // Trim(',') strips commas only at the ends. ", A, B" becomes " A, B", with the leading
            // space kept, and a type with no rows stays "".
            UserAttenType_PL = UserAttenType_PL.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Narrows the same view to the default PL row. The extra spaces in the filter text do
            // not change how it is evaluated.
            derivedView.RowFilter = "SpineType='PL' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            // Rows[0] needs at least one default row. If there is none, an
            // IndexOutOfRangeException goes to the catch block and every later type keeps its
            // empty values. If several rows are flagged, the first in view order wins.
            TypeDesc_PL = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_PL = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;




            // CL repeats the PL steps with the CL filter: join all CL codes, then read the default
            // CL row.
            derivedView.RowFilter = "SpineType='CL'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_CL = UserAttenType_CL + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_CL = UserAttenType_CL.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // The default CL row has to exist for SL and the types after it to be filled at all.
            derivedView.RowFilter = "SpineType='CL' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_CL = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_CL = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;




            // SL list, built the same way as PL and CL.
            derivedView.RowFilter = "SpineType='SL'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_SL = UserAttenType_SL + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_SL = UserAttenType_SL.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // The default SL row supplies TypeDesc_SL and Remark_SL.
            derivedView.RowFilter = "SpineType='SL' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_SL = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_SL = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;




            // OL list, built the same way.
            derivedView.RowFilter = "SpineType='OL'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_OL = UserAttenType_OL + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_OL = UserAttenType_OL.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // The default OL row supplies the OL description and remark.
            derivedView.RowFilter = "SpineType='OL' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_OL = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_OL = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;






            // The quotes keep the plus sign as part of the compared SpineType value 'CO+'.
            derivedView.RowFilter = "SpineType='CO+'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_COPlus = UserAttenType_COPlus + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_COPlus = UserAttenType_COPlus.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'CO+' row for the CO+ heading and remark.
            derivedView.RowFilter = "SpineType='CO+' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_COPlus = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_COPlus = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;






            // 'CO-' is matched the same way, with the minus sign inside the quotes.
            derivedView.RowFilter = "SpineType='CO-'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_COMinus = UserAttenType_COMinus + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_COMinus = UserAttenType_COMinus.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'CO-' row for the CO- heading and remark.
            derivedView.RowFilter = "SpineType='CO-' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_COMinus = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_COMinus = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;






            // L1 joins with "," and no space. Rows "A" and "B" give "A,B", and Trim leaves no
            // leading space.
            derivedView.RowFilter = "SpineType='L1'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_L1 = UserAttenType_L1 + "," + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_L1 = UserAttenType_L1.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;
            // Default 'L1' row for the L1 description and remark.
            derivedView.RowFilter = "SpineType='L1' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_L1 = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_L1 = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;

            // The L2 list filter already includes DefaultFlag='Y', so only default L2 rows are
            // joined into UserAttenType_L2.
            derivedView.RowFilter = "SpineType='L2' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_L2 = UserAttenType_L2 + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_L2 = UserAttenType_L2.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'L2' row, using the same filter as the list just above.
            derivedView.RowFilter = "SpineType='L2' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_L2 = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_L2 = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;






            // L3 list, joined with ", " from all 'L3' rows.
            derivedView.RowFilter = "SpineType='L3'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_L3 = UserAttenType_L3 + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_L3 = UserAttenType_L3.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'L3' row for the L3 description and remark.
            derivedView.RowFilter = "SpineType='L3' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_L3 = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_L3 = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;




            // L4 list, joined with ", " from all 'L4' rows.
            derivedView.RowFilter = "SpineType='L4'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_L4 = UserAttenType_L4 + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_L4 = UserAttenType_L4.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'L4' row for the L4 description and remark.
            derivedView.RowFilter = "SpineType='L4' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_L4 = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_L4 = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;






            // L5 list, joined with ", " from all 'L5' rows.
            derivedView.RowFilter = "SpineType='L5'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_L5 = UserAttenType_L5 + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_L5 = UserAttenType_L5.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // Default 'L5' row for the L5 description and remark.
            derivedView.RowFilter = "SpineType='L5' AND  DefaultFlag='Y' ";
            dtFilter = derivedView.ToTable();
            TypeDesc_L5 = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_L5 = dtFilter.Rows[0]["Remark"].ToString();
            dtFilter.DefaultView.RowFilter = string.Empty;


            // LWP is the last type processed, so it is the first to stay empty when an earlier
            // lookup fails.
            derivedView.RowFilter = "SpineType='LWP'";
            dtFilter = derivedView.ToTable();
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                UserAttenType_LWP = UserAttenType_LWP + ", " + dtFilter.Rows[i]["UserAttenType"].ToString();
            }
            UserAttenType_LWP = UserAttenType_LWP.Trim(new char[] { ',' });
            dtFilter.DefaultView.RowFilter = string.Empty;

            // This is the final lookup; the view's filter is not reset after it.
            derivedView.RowFilter = "SpineType='LWP' AND  DefaultFlag='Y'";
            dtFilter = derivedView.ToTable();
            TypeDesc_LWP = dtFilter.Rows[0]["TypeDesc"].ToString();
            Remark_LWP = dtFilter.Rows[0]["Remark"].ToString();


        }
        catch (Exception ex)
        {
            // The caught exception is stored in the shared SpineCommon.GlobalFunctions.gException
            // field before the redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            // Redirect with endResponse false does not stop execution. Control returns to
            // fillLeave, which goes on building the table from whatever fields were filled, while
            // the response carries the redirect to the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
}
