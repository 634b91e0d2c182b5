/*
 * Lets an admin pick employees through filter selections and send them an email or SMS through
 * BridaFen.EmailConfigMast. Client script fills the Hdn* hidden fields, and each ValueChanged
 * handler copies its value into a matching label and strips the edge commas. Each handler then
 * rebuilds hdnFilterCond through GetFilterCondition, which turns the non-empty labels into SQL "
 * AND ... IN (...)" clauses. The labels are the shared state that holds the current selection, and
 * btnSend.Text holds the send mode, set by ddlMsgType, btnSms and ClearControls. buttonSave_Click
 * rebuilds the condition, adds the ExtraGroupFilter1 groups, checks the inputs, sends in the
 * chosen mode and writes the user log and the error log.
 */
using System;
using System.Text;
using System.Globalization;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;//For IsDate
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Net.Mail;
using System.Web.Configuration;
using System.Configuration;
using SpineCommon;
using HtmlAgilityPack;

public partial class ADM_EmailCenter : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in each buttonSave_Click from the Session "Provider" value; its IsSuccess is
    /// read right after the send call.
    /// </summary>
    BridaFen.EmailConfigMast objemail = null;
    StringBuilder sb;
    #region PageEvents
    /// <summary>
    /// Runs on every request, so the message labels are cleared and btnSend is re-enabled after
    /// buttonSave_Click disabled it on the previous postback.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {

            lblErrMsg.Text = string.Empty;
            lblMsg.Text = string.Empty;
            btnSend.Enabled = true;

            if (!IsPostBack)
            {
                // When access is refused the method returns here, before the title, view and macro
                // lists are set up.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");

                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                Multiview1.ActiveViewIndex = 0;
                ClearControls();                             
              
                // Both macro lists get @EmpCode@ and @EmpName@ followed by @V1@ to @V60@, 62
                // entries each; ddlMacro feeds the email body and drpAddMicros the SMS text.
                ddlMacro.Items.Add(new ListItem("@EmpCode@", "@EmpCode@"));
                ddlMacro.Items.Add(new ListItem("@EmpName@", "@EmpName@"));
                drpAddMicros.Items.Add(new ListItem("@EmpCode@", "@EmpCode@"));
                drpAddMicros.Items.Add(new ListItem("@EmpName@", "@EmpName@"));

                for (int i = 1; i <= 60; i++)
                {
                    ddlMacro.Items.Add(new ListItem("@V" + i + "@", "@V" + i + "@"));
                    drpAddMicros.Items.Add(new ListItem("@V" + i + "@", "@V" + i + "@"));
                }
                // Selects the second employee-status option and sets hdnEmpStatus to "1", the same
                // default that ClearControls restores.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            // Passing false to Redirect does not end the response at once, so the rest of the page
            // lifecycle still runs after the exception is stored for the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme change only during PreInit or earlier, which is why the theme
    /// is loaded here rather than in Page_Load.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Filter
    /// <summary>
    /// Picking any grade clears lEmp, so a group-level filter drops the explicit employee list.
    /// Only one comma is stripped from each end, for example ",G1,G2," becomes "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // The condition is rebuilt from every label, so it always reflects the whole current
        // selection, not just this field.
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Uses the same trimming as the grade handler. Branch codes go through BuiltSqlString, so they
    /// are always quoted, even when they are numeric.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Department codes are also quoted through BuiltSqlString, like grades and branches.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Division IDs go through BuiltSqlList, so numeric IDs stay unquoted in the IN list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Unit IDs are handled like divisions, through BuiltSqlList.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Category IDs are handled like divisions, through BuiltSqlList.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Group IDs are handled like divisions, through BuiltSqlList.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Unlike the other handlers this one leaves the other labels alone, so the chosen employee
    /// codes are ANDed with any grade, branch or other filters. It calls SetEmpStatusRDB with the
    /// status controls before reading HdnEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Every clause starts with " AND", so callers can append the result after their own WHERE
    /// criteria; with no selection and no session restrictions it returns "". Example: lGrade
    /// "G1,G2" and lEmp "101" give " AND EMPINFO.GR_CODE IN ('G1','G2') AND EMPINFO.EMP_CODE IN
    /// (101)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();
        if (lGrade.Text != "")
        {
            sb.Append(" AND EMPINFO.GR_CODE IN (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" AND EMPINFO.BR_CODE IN (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" AND EMPINFO.DEPT IN (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" AND EMPINFO.DIVISIONID IN (" + BuiltSqlList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" AND EMPINFO.GROUPID IN (" + BuiltSqlList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" AND EMPINFO.CATEGORYID IN (" + BuiltSqlList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" AND EMPINFO.UNITID IN (" + BuiltSqlList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" AND EMPINFO.EMP_CODE IN (" + BuiltSqlList(lEmp.Text) + ")");
        }

        // The session restriction fragments are added only when both keys are present, and they
        // are inserted as they are, without quoting.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Splits on commas, drops empty entries, doubles any embedded quote and wraps each item in
    /// quotes, then cuts the last comma. Example: "A,O'B" becomes "'A','O''B'". Items are not
    /// trimmed, so " A" stays " A".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();

        string[] arrStr;
        string[] delimiterArr = { "," };

        arrStr = mStr.Split(delimiterArr, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in arrStr)
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }

        string retStr = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return retStr;
    }
    /// <summary>
    /// Trims each item. Integers, with an optional leading sign, stay bare, and everything else is
    /// quoted. Example: "12, -3,'A''B',X" becomes "12,-3,'A''B','X'".
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string item in mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string s = item.Trim();
            long n;
            if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
            {
                // An item already in quotes is unwrapped and unescaped so that the line below
                // quotes it exactly once. A quoted number such as '7' skips the integer branch and
                // stays text.
                s = s.Substring(1, s.Length - 2).Replace("''", "'");
            }
            else if (long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n))
            {
                sb.Append(s).Append(",");
                continue;
            }
            sb.Append("'" + s.Replace("'", "''") + "',");
        }
        // When every item is empty this returns "NULL", and in SQL "IN (NULL)" matches no row, so
        // an empty list never widens the filter.
        return sb.Length > 0 ? sb.ToString(0, sb.Length - 1) : "NULL";
    }

    #endregion
    #region Buttons Event
    /// <summary>
    /// Resets the form and the extra group filter but keeps the current Email or SMS mode, because
    /// ClearControls takes the button text from the visible panel.
    /// </summary>
    protected void btnCancle_Click(object sender, System.EventArgs e)
    {
        ClearControls();
        ExtraGroupFilter1.ClearSelection();
    } 
    /// <summary>
    /// Switches to the SMS panel without changing ddlMsgType. The button text is what
    /// buttonSave_Click reads to choose the mode.
    /// </summary>
    protected void btnSms_Click(object sender, System.EventArgs e)
    {
        try
        {
            tblSms.Visible = true;
            tblEmail.Visible = false;
            btnSend.Text = "Send SMS";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears both the labels and the hidden fields, so the next ValueChanged starts from empty
    /// values. The employee status goes back to "1".
    /// </summary>
    private void ClearControls()
    {
        try
        {

            if (tblEmail.Visible == true)
            {
                btnSend.Text = "Send Email";
            }
            else
            {
                btnSend.Text = "Send SMS";
            }
            txtSms.Text = "";          
            txtEmailSubject.Text = "";
            txtEmailBody.Content = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            txtFromDate.Text = "";
            txtToDate.Text = "";
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    /// <summary>
    /// Writes one user web log entry after a successful send; in the shown caller dt is always a
    /// new, non-null table. The description follows whichever panel is visible and stays unset if
    /// neither is. Exceptions are swallowed, so a logging failure never changes the result message
    /// shown to the user.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow dr = dt.NewRow();
                if (dr != null)
                {
                    WebConnection.UserWebLog objuserlog = new WebConnection.UserWebLog();
                    if (tblEmail.Visible == true)
                    {
                        objuserlog.LogDesc = "An Email has been sent to employees by using Email/SMS Centre";
                    }
                    else if (tblSms.Visible == true)
                    {
                        objuserlog.LogDesc = "An SMS has been sent to employees by using Email/SMS Centre";
                    }
                    objuserlog.TopMenuName = "Admin";
                    objuserlog.ModuleName = "Site Admin -> Email/Sms Centre";
                    objuserlog.Emp_code = General.GetCurrentEmp();
                    objuserlog.UserType = 2;
                    objuserlog.LogDate = GlobalFunctions.getDateTimeNow();
                    objuserlog.ActionId = 2;
                    objuserlog.UserIP = Request.UserHostAddress;
                    objuserlog.saveUserWebLog(false);
                }
            }
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// "0" selects email and "1" selects SMS. Any other value leaves the panels and the button text
    /// as they are.
    /// </summary>
    protected void ddlMsgType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlMsgType.SelectedValue == "0")
            {//Email
                tblEmail.Visible = true;
                tblSms.Visible = false;
                btnSend.Text = "Send Email";
            }
            else if (ddlMsgType.SelectedValue == "1")
            {//SMS
                tblSms.Visible = true;
                tblEmail.Visible = false;
                btnSend.Text = "Send SMS";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reads txtFromDate and txtToDate directly and returns the first failing message, or "" when
    /// both parse and From is not later than To. TryParse uses the current culture, so any format
    /// it accepts passes, not only dd-MMM-yy.
    /// </summary>
    private string ValidateDate(string From, string To)
    {
        string str = "";
        DateTime d1 = new DateTime();
        DateTime d2 = new DateTime();

        if (txtFromDate.Text == "")
        {
            str = "Please Select From Date";
        }
        else if (txtToDate.Text == "")
        {
            str = "Please Select To Date";
        }
        else if (DateTime.TryParse(txtFromDate.Text, out d1) == false)
        {
            str = "From Date should be in dd-MMM-yy format";
        }
        else if (DateTime.TryParse(txtToDate.Text, out d2) == false)
        {
            str = "To Date should be in dd-MMM-yy format";
        }
        else if (d1 > d2)
        {
            str = "From Date Should be less then To Date";
        }
        return str;
    }
    
    protected void ImgBtnAddUpdateField_Click(object sender, EventArgs e)
    {
        txtEmailBody.Content = txtEmailBody.Content += ddlMacro.SelectedValue;
    }
    /// <summary>
    /// Adds the chosen SMS macro to the end of the SMS text in the same way.
    /// </summary>
    protected void ImgBtnAddUpdateFieldSMS_Click(object sender, EventArgs e)
    {
        txtSms.Text = txtSms.Text += drpAddMicros.SelectedValue;
    }
    /// <summary>
    /// The mode comes from btnSend.Text, not from ddlMsgType. Any failed check returns early,
    /// before the send call and before the error log is written.
    /// </summary>
    protected void buttonSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            objemail = new BridaFen.EmailConfigMast(Convert.ToString(Session["Provider"]));
            int iEmpSentCount = 0;
            int iTotalEmpCount = 0;
            string strFilterMode = "";

            sb.Append(GetFilterCondition());
            sb.Append(ExtraGroupFilter1.GetMultiGroupCondition());

            // The filter is rebuilt from the labels plus the extra group condition on each send,
            // so a stale hdnFilterCond value posted back by the browser is replaced.
            hdnFilterCond.Value = sb.ToString();

            string sFromDate = "";
            string sToDate = "";
            string ErrorMessage = "";
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(txtEmailBody.Content);

            // The range is passed on only when ValidateDate finds no problem; otherwise empty
            // strings are sent, and the checks below reject the invalid cases that are not blank.
            if (ValidateDate(txtFromDate.Text, txtToDate.Text) == "")
            {
                sFromDate = txtFromDate.Text;
                sToDate = txtToDate.Text;
            }

            DataTable dt = new DataTable();
            if (btnSend.Text == "Send Email")
            {//**EMAIL
                strFilterMode = "Email";

                if (txtEmailSubject.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Email Subject cannot be blank ", "Error");
                    return;
                }

                if (txtEmailBody.Content.Length == 0)
                {
                    Message.ShowError_UP(this, "* Email Message cannot be blank ", "Error");
                    return;
                }
                // InnerText drops the markup, so only visible text counts toward the 2000 limit;
                // for example "<p>Hello</p>" counts as 5 characters, not 12.
                if (doc.DocumentNode.InnerText.Length != 0 && doc.DocumentNode.InnerText.Length > 2000)
                {
                    Message.ShowError_UP(this, "* Email Message cannot be greater than 2000 characters ", "Error");
                    return;
                }
                if (txtFromDate.Text.Trim() != "" && !Information.IsDate(txtFromDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Created On From date should be in dd-MMM-yy format. ", "Error");
                    return;
                }
                if (txtToDate.Text.Trim() != "" && !Information.IsDate(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Created On To date should be in dd-MMM-yy format.", "Error");
                    return;
                }

                // A date range needs both ends, so exactly one blank date is rejected while both
                // blank is allowed.
                if ((txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "") || (txtFromDate.Text.Trim() == "" && txtToDate.Text.Trim() != ""))
                {
                    Message.ShowError_UP(this, "* Created On From/To date can not be blank.", "Error");
                    return;
                }
                if ((txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != ""))
                {
                    if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
                    {
                        Message.ShowError_UP(this, "* Created On From date should be Lesser than To Date. ", "Error");
                        return;
                    }
                }
                // Disabled before the send so a second click cannot resend in this response;
                // Page_Load enables it again on the next request.
                btnSend.Enabled = false;
                // The email subject and body go in the subject and body slots and the SMS slot is
                // "". The call fills the sent and total counts and ErrorMessage by reference, and
                // the email path also passes the employee status.
                objemail.GetEmailAndMob_telList(hdnFilterCond.Value, strFilterMode, txtEmailSubject.Text, txtEmailBody.Content, "", ref iEmpSentCount, sFromDate, sToDate, ref ErrorMessage, ref iTotalEmpCount, rdoEmp.SelectedValue);

                if (objemail.IsSuccess == true)
                {
                    saveSettingsLog(dt);
                    // The zero-employee message appears only in email mode. The SMS path always
                    // reports success with the sent count.
                    if (iTotalEmpCount == 0)
                    {
                        Message.ShowInfo_UP(this, "No Employee Found", "Info");
                    }
                    else
                    {
                        Message.ShowSuccess_UP(this, "Email Sending Process Completed Successfully,  Email Sent To " + iEmpSentCount + " Out Of " + iTotalEmpCount + " Member(s)", "Success");
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "* Error Caused while sending email, please contact Administrator", "Error");
                }

            }//**EMAIL
            else if (btnSend.Text == "Send SMS")
            {//**SMS
                if (txtSms.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* SMS Message cannot be blank ", "Error");
                    return;
                }

                if (txtFromDate.Text.Trim() != "" && !Information.IsDate(txtFromDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Created On From date should be in dd-MMM-yy format. ", "Error");
                    return;
                }
                if (txtToDate.Text.Trim() != "" && !Information.IsDate(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Created On To date should be in dd-MMM-yy format.", "Error");
                    return;
                }

                if ((txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "") || (txtFromDate.Text.Trim() == "" && txtToDate.Text.Trim() != ""))
                {
                    Message.ShowError_UP(this, "* Created On From/To date can not be blank.", "Error");
                    return;
                }
                if ((txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != ""))
                {
                    if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
                    {
                        Message.ShowError_UP(this, "* Created On From date should be Lesser than To Date. ", "Error");
                        return;
                    }
                }

                strFilterMode = "SMS";
                // SMS mode sends empty subject and body, puts the text in the SMS slot and passes
                // no employee status.
                objemail.GetEmailAndMob_telList(hdnFilterCond.Value, strFilterMode, "", "", txtSms.Text, ref iEmpSentCount, sFromDate, sToDate, ref ErrorMessage, ref iTotalEmpCount, "");
                
                if (objemail.IsSuccess == true)
                {
                    saveSettingsLog(dt);
                    Message.ShowSuccess_UP(this, "* SMS Sending Process Completed Successfully (Subject to Sms Setup Configuration) to " + iEmpSentCount + " Member", "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "* Error Caused while sending SMS, please contact Administrator", "Error");
                }
            }
            // Runs for both modes after a send, even when ErrorMessage is empty, and sets the
            // shared log folder before writing.
            GlobalFunctions.LogFilePath = System.Web.HttpContext.Current.Server.MapPath("~/ErrorInfo/");
            GlobalFunctions.WriteLogText(ErrorMessage, "", "");

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Stores the new status and passes HdnEmp and lEmp to ResetEmpFilter before rebuilding, so the
    /// condition uses whatever those controls hold after the reset.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
