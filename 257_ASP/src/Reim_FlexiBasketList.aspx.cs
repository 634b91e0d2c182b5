/*
 * Drives a Flexi Basket list page that runs in one of three modes (HR, EMP or APPR). The mode
 * comes from the decoded "req" query value on first load and is kept in hdnCallfrm, which decides
 * the MultiView pane and grid that every later postback fills. In HR mode, filter pickers build an
 * SQL condition string that fillGridHR passes to FlexiBasket to load employees into GridView1 and
 * earlier requests into GridView4. Ticked HR rows are then saved as new in-process requests and
 * mailed, or reminded. EMP and APPR modes go through fillGrid to list the current employee's own
 * requests or the approver's items, and selecting a row redirects to FlexiBasketEntry.aspx with an
 * encoded parameter list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Drawing;
using SpineCommon;
using RenlaFen;
using SpineWorkFlow;
using HRUserSetup;

public partial class Reim_FlexiBasketList : System.Web.UI.Page
{
    /// <summary>
    /// FlexiBasket, WorkFlowRules and PayslipUserSetUp helpers are created anew with the session's
    /// "Provider" value inside each handler that needs them, so these fields carry nothing that
    /// later code relies on between requests.
    /// </summary>
    FlexiBasket objFlexiBasket = null;
    WorkFlowRules objWorkFlow = null;
    PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Column positions of GridView1, the HR employee list. The handlers below index cells by
    /// literal numbers that agree with these; for example, cell 1 holds the hidden emp_code. A
    /// column reordering in the markup must be mirrored both here and in those literal indexes.
    /// </summary>
    const int cHAChk = 0;
    const int cHAemp_code = 1;
    const int cHAemp_t_code = 2;
    const int cHAemp_name = 3;
    const int cHAFlexiBasketAmt = 4;
    const int cHAgr_code = 5;
        
    /// <summary>
    /// Column positions of GridView4, the requests already raised from HR. Cell 2 holds the hidden
    /// emp_code that reminders send, and cell 7 holds the request time, which is merged into cell
    /// 6.
    /// </summary>
    const int cHSChk = 0;
    const int cHSSrNo = 1;
    const int cHSemp_code = 2;
    const int cHSemp_t_code = 3;
    const int cHSemp_name = 4;
    const int cHSgr_code = 5;
    const int cHSReqDate = 6;
    const int cHSReqTime = 7;
    const int cHSAllocatedAmt = 8;
    const int cHSAppStatus = 9;

    /// <summary>
    /// Column positions of GridView2, the employee's own requests. Cell 2 is the SrNo used for
    /// delete and edit, cell 14 the status and cell 15 the HR employee code.
    /// </summary>
    const int cEChk = 0;
    const int cEEdit = 1;
    const int cESrNo = 2;
    const int cEEmp_code = 3;
    const int cEIsEditable = 4;
    const int cEcol_code = 5;
    const int cEAllocatedAmt = 6;
    const int cEReqDate = 7;
    const int cEReqTime = 8;
    const int cEAprDate = 9;
    const int cEAprTime = 10;
    const int cERemark = 11;
    const int cEfeedback_apr = 12;
    const int cESubmitToHOD = 13;
    const int cEAppStatus = 14;
    const int cEHREmp_Code = 15;

    /// <summary>
    /// Column positions of GridView3, the approver list. Cell 1 is SrNo, cell 2 the employee code
    /// passed on to the entry page, and cell 14 the numeric action id shown as status text.
    /// </summary>
    const int cAChk = 0;
    const int cASrNo = 1;
    const int cAEmp_code = 2;
    const int cAemp_t_code = 3;
    const int cAemp_name = 4;
    const int cAApr_emp_code = 5;
    const int cAcol_code = 6;
    const int cAAllocatedAmt = 7;
    const int cAReqDate = 8;
    const int cAReqTime = 9;
    const int cAAprDate = 10;
    const int cAAprTime = 11;
    const int cARemark = 12;
    const int cAfeedback_apr = 13;
    const int cAAction_ID = 14;
    const int cAHREmp_Code = 15;

    DataTable mdt = null;
    /// <summary>
    /// Shared builders that each user re-creates with new before writing, so no text carries from
    /// one handler into another.
    /// </summary>
    StringBuilder sb;
    StringBuilder sbStr;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so text set by a previous postback is not shown
        // again unless a handler sets it anew.
        lblMsgHR.Text = "";
        lblErrMsgHR.Text = "";
        lblMsgEmp.Text = "";
        lblErrMsgEmp.Text = "";
        lblMsgAppr.Text = "";
        lblErrMsgAppr.Text = "";
        lblView2Msg.Text = "";

        if (IsPostBack == false)
        {
            General.GetCurrentEmp();

            // A result of 0 stops first-load setup entirely: no grid, list, operator, title or
            // employee status is set up.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            { return; }

            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            GridView3.PageSize = General.GridPageSize;
            GridView4.PageSize = General.GridPageSize;

            // The menu parameter is kept as a ready "mnusr=..." fragment so the redirects to
            // FlexiBasketEntry.aspx can append it unchanged.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            { hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? ""); }
            // Without a "req" value the mode stays empty, the status and report lists stay
            // unfilled and no grid is loaded, because fillGrid branches only on HR, EMP and APPR.
            if (Request["req"] != null)
            {
                // The decoded mode lives in a hidden field so it survives postbacks; every later
                // handler branches on it.
                hdnCallfrm.Value = General.DecodeData(Convert.ToString(Request["req"] ?? ""));

                // The values I, A, R and L are the same status letters that GridView2 and
                // GridView4 turn back into display text.
                cboStatus.Items.Clear();
                cboStatus.Items.Add(new ListItem("In process", "I"));
                cboStatus.Items.Add(new ListItem("Approved", "A"));
                cboStatus.Items.Add(new ListItem("Rejected", "R"));
                cboStatus.Items.Add(new ListItem("Lapsed", "L"));
                cboStatus.Items.Add(new ListItem("All", "All"));

                // The report captions are passed verbatim to getAdminFlexiBasketMast and
                // UpdateViewFlag, which compares against "Recent Applications", so these texts
                // must stay identical.
                cboReports.Items.Clear();
                cboReports.Items.Add("Recent Applications");
                cboReports.Items.Add("Approved Applications");
                cboReports.Items.Add("Rejected Applications");
                cboReports.Items.Add("Lapsed Applications");
                cboReports.Items.Add("History");
                cboReports.Text = "Recent Applications";

                fillGrid();
            }

            // In fillGrid's EMP search, "=" yields a prefix LIKE and "Like" a substring LIKE;
            // neither produces an exact equality test.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));

            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            hdnHODCaption.Value = General.HODCaption;

            // The second radio item is selected and hdnEmpStatus set to "1" together; hdnEmpStatus
            // is the value fillGridHR passes as the employee status.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be assigned in PreInit; ASP.NET rejects a Page.Theme change later in
        // the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals for an IN clause, doubling any single
    /// quote. Example: "G1,O'B" gives "'G1','O''B'". Empty pieces from input like ",," are dropped,
    /// and when nothing remains the result is "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        String strQuery = "";

        foreach (string strValue in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            strQuery = strQuery + "'" + strValue.Replace("'", "''") + "',";
        }

        // Each piece adds a trailing comma, so whenever anything was added the last character is a
        // comma, and it is removed here.
        if (strQuery != "")
        {
            if (((strQuery.Substring(strQuery.Length - 1, 1) == ",")))
            {
                strQuery = strQuery.Substring(0, strQuery.Length - 1);
            }
        }

        return strQuery;
    }       

    /// <summary>
    /// Keeps only pieces that parse as long and reprints them through ToString, which drops
    /// surrounding spaces. Example: "12, x ,7" gives "12,7". When nothing parses it returns "NULL",
    /// so the caller's clause becomes "in (NULL)", which matches no row in SQL.
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        List<string> lstValues = new List<string>();

        foreach (string strValue in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long lngValue;
            if (long.TryParse(strValue.Trim(), out lngValue))
            { lstValues.Add(lngValue.ToString()); }
        }

        return lstValues.Count > 0 ? string.Join(",", lstValues) : "NULL";
    }

    /// <summary>
    /// Builds extra WHERE text from the picker labels, with each part starting with " and " so it
    /// can follow an existing condition. Grade, branch and department are text codes quoted by
    /// BuiltSqlString. Division, group, category, unit and employee are numeric ids passed through
    /// BuiltNumericList. Example: lGrade "G1" and lUnit "4" give " and empinfo.gr_code in ('G1')
    /// and empinfo.Unitid in (4)". The method overwrites the shared sb field.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltNumericList(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericList(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericList(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericList(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericList(lEmp.Text));
            sb.Append(")");
        }

        if (hdnCallfrm.Value == "HR")
        {
            // The two session conditions are appended only in HR mode and only when both exist.
            // They are inserted as they stand, so each must already be a complete SQL predicate.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        
        return sb.ToString();
    }

    /// <summary>
    /// Each picker posts its selection into a hidden field. This handler copies it to the label,
    /// strips one leading and one trailing comma, and rebuilds hdnFilterCond. Example: ",G1,G2,"
    /// ends as "G1,G2". Picking a grade also clears the employee selection label.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;        

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // A value of just "," becomes empty here, and the method returns before the
            // leading-comma check, which would fail on an empty string.
            if (((lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")))
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { return; }
            }
            if (((lGrade.Text.Substring(0, 1) == ",")))
            { lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1); }
        }

        // Unlike the other pickers, grade rebuilds the condition even when the selection has been
        // cleared.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for branch codes. The condition is rebuilt
    /// only while a branch remains selected, so clearing the branch leaves hdnFilterCond as it was.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (((lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")))
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") { return; }
            }
            if (((lBranch.Text.Substring(0, 1) == ",")))
            { lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Department counterpart of HdnBranch_ValueChanged; department codes are quoted as text in the
    /// condition.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (((lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")))
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") { return; }
            }
            if (((lDept.Text.Substring(0, 1) == ",")))
            { lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1); }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Division counterpart of the branch handler. The values later pass through BuiltNumericList,
    /// so a non-numeric piece still shows in the label but is left out of the condition.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (((lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")))
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") { return; }
            }
            if (((lDivision.Text.Substring(0, 1) == ",")))
            { lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1); }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit counterpart of the division handler, also numeric in the condition.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (((lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")))
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") { return; }
            }
            if (((lUnit.Text.Substring(0, 1) == ",")))
            { lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1); }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Category counterpart of the division handler, also numeric in the condition.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (((lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")))
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") { return; }
            }
            if (((lCategory.Text.Substring(0, 1) == ",")))
            {  lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);  }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group counterpart of the division handler, also numeric in the condition.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (((lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")))
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") { return; }
            }
            if (((lGroup.Text.Substring(0, 1) == ",")))
            {  lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);  }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee picker. It calls SetEmpStatusRDB first, with the hidden field, radio list and
    /// status field passed by ref, then trims commas like the other pickers. It does not clear the
    /// other labels, so the employee clause combines with grade, branch and the rest through AND.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (((lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")))
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { return; }
            }
            if (((lEmp.Text.Substring(0, 1) == ",")))
            { lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1); }
        }
        // Runs even when no employee is left, so clearing the selection removes the emp_code
        // clause from hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Loads both HR grids in one call. getFlexiBasketEmployee sets up SqlDataSource1 (employees)
    /// and SqlDataSource4 (raised requests) by ref, using the configured column, a fresh filter
    /// condition and the employee status. The search boxes then narrow the selected rows through
    /// FilterExpression, which uses DataView filter syntax rather than SQL. Any exception is stored
    /// in GlobalFunctions.gException and the user is sent to the error page.
    /// </summary>
    private void fillGridHR()
    {
        try
        {
            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
            DataTable dt = null;
            objFlexiBasket.getFlexiBasketEmployee(ref SqlDataSource1, ref SqlDataSource4, "emppay." + hdnFlexiBasketColumn.Value, GetFilterCondition(), hdnEmpStatus.Value);

            // Converting to String lets LIKE work on numeric and date columns. The search text is
            // a prefix, so "10" finds both "100" and "1050".
            if (txtHRSearch.Text != "" && cboHRFields.SelectedValue != "")
            { SqlDataSource1.FilterExpression = "Convert( " + cboHRFields.Items[cboHRFields.SelectedIndex].Value + ",'System.String') like '" + txtHRSearch.Text + "%'"; }
            else
            { SqlDataSource1.FilterExpression = ""; }

            if (txtHRSearch1.Text != "" && cboHRFields1.SelectedValue != "")
            {
                // Dates use the DataView #...# literal for an exact match. A date that
                // ValidateDate rejects removes the filter instead of raising an error.
                if (cboHRFields1.SelectedValue == "ReqDate")
                {
                    if (General.ValidateDate(txtHRSearch1.Text) == true)
                    {
                        SqlDataSource4.FilterExpression = cboHRFields1.Items[cboHRFields1.SelectedIndex].Value + "=#" + txtHRSearch1.Text + "#";
                    }
                    else
                    {
                        SqlDataSource4.FilterExpression = "";
                    }
                }
                else
                {
                    SqlDataSource4.FilterExpression = "Convert( " + cboHRFields1.Items[cboHRFields1.SelectedIndex].Value + ",'System.String') like '" + txtHRSearch1.Text + "%'";
                }
            }
            else
            { SqlDataSource4.FilterExpression = ""; }

            GridView1.DataBind();
            GridView4.DataBind();

            // A second Select on SqlDataSource4 copies its returned rows into a table, used only
            // for the status totals.
            if (SqlDataSource4 != null)
            { dt = ((DataView)SqlDataSource4.Select(DataSourceSelectArguments.Empty)).ToTable(); }

            if (dt != null)
            {
                // Counts SrNo over the rows holding each status letter; a status absent from the
                // table gives 0.
                tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(SrNo)", "AppStatus='I'"));
                tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(SrNo)", "AppStatus='A'"));
                tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(SrNo)", "AppStatus='R'"));
                tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(SrNo)", "AppStatus='L'"));
            }

            lblView2Msg.Text = "";
            lblErrMsgHR.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Reloads the flexi basket column setting on each call, then fills the pane for the current
    /// mode. HR shows the note and the filter view without binding any grid, because btnView_Click
    /// does that. EMP binds the employee's own requests filtered by cboStatus. APPR binds the
    /// approver list for the chosen report.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetFlexiBasketSett();
            // Kept in a hidden field because fillGridHR, btnView_Click, the save loop and the edit
            // redirects all read it.
            hdnFlexiBasketColumn.Value = objUserSetUp.FlexiBasketColumn;
            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));

            if (hdnCallfrm.Value == "HR")
            {
                // HR mode passes role ids 3 and 6 to ValidateRoleEmp before anything is shown.
                General.ValidateRoleEmp("3,6");

                StringBuilder htmlNote = new StringBuilder();
                htmlNote.Append("<span style='font-size:8pt'>");
                htmlNote.Append("<b>Note :</b><br/>");
                // The note names the configured column. When none is set, the HR user is warned
                // here, and btnView_Click later refuses to load the list.
                if (hdnFlexiBasketColumn.Value.Trim() != "")
                {
                    htmlNote.Append("* Please enter the gross value for Flexi basket in Column code : <b>"); htmlNote.Append(hdnFlexiBasketColumn.Value); htmlNote.Append("</b> in Salary Structure.");
                }
                else
                {
                    htmlNote.Append("* Gross value column for Flexi basket is not defined.");
                }
                htmlNote.Append("<br/>* Employees will not appear in the list whose status are in process.");
                htmlNote.Append("</span>");
                ltrNoteDisp.Text = htmlNote.ToString();

                MultiView1.ActiveViewIndex = 0;
                MultiView5.ActiveViewIndex = 0;               
            }
            else if (hdnCallfrm.Value == "EMP")
            {
                objFlexiBasket.getFlexiBasketMastList(ref SqlDataSource2,
                                    General.GetCurrentEmp(),
                                    cboStatus.SelectedValue);

                if (txtEmpSearch.Text != "" && cboEmpFields.SelectedValue != "")
                {
                    if (cboEmpFields.SelectedValue == "ReqDate")
                    {
                        if (General.ValidateDate(txtEmpSearch.Text.Trim()) == true)
                        {
                            SqlDataSource2.FilterExpression = cboEmpFields.Items[cboEmpFields.SelectedIndex].Value + " =#" + txtEmpSearch.Text + "#";
                        }
                        else
                        {
                            SqlDataSource2.FilterExpression = "";
                        }

                    }
                    else
                    {
                        // With "=" the search becomes a prefix LIKE ("abc%"); with "Like" it
                        // becomes a contains LIKE ("%abc%").
                        if (drpOperator.SelectedValue == "=")
                        {
                            SqlDataSource2.FilterExpression = "Convert( " + cboEmpFields.Items[cboEmpFields.SelectedIndex].Value + ",'System.String') like '" + txtEmpSearch.Text + "%'";
                        }
                        else
                        {
                            SqlDataSource2.FilterExpression = "Convert( " + cboEmpFields.Items[cboEmpFields.SelectedIndex].Value + ",'System.String') like '%" + txtEmpSearch.Text + "%'";
                        }
                    }
                }
                else
                { SqlDataSource2.FilterExpression = ""; }

                GridView2.DataBind();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (hdnCallfrm.Value == "APPR")
            {
                objFlexiBasket.getAdminFlexiBasketMast(ref SqlDataSource3,
                                    General.GetCurrentEmp(),
                                    cboReports.Text);

                // Runs before GridView3.DataBind below, so it walks the rows GridView3 holds from
                // its previous binding.
                UpdateViewFlag(cboReports.Text);

                if (txtApprSearch.Text != "" && cboApprFields.SelectedValue != "")
                { SqlDataSource3.FilterExpression = "Convert( " + cboApprFields.Items[cboApprFields.SelectedIndex].Value + ",'System.String') like '" + txtApprSearch.Text + "%'"; }
                else
                { SqlDataSource3.FilterExpression = ""; }

                GridView3.DataBind();
                MultiView1.ActiveViewIndex = 2;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Calls WorkFlowRules.UpdateViewFlag once per grid row, passing that row's SrNo from cell 1,
    /// but only for the "Recent Applications" report. Any other report, or an empty grid, makes no
    /// calls.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        for (int i = 0; i < GridView3.Rows.Count; i++)
        {
            if (cboReport == "Recent Applications")
            {
                objWorkFlow.UpdateViewFlag((int)WorkFlowRules.Modules.Reim_FlexiBasket, Convert.ToInt32(GridView3.Rows[i].Cells[1].Text));
            }
        }
    }

    /// <summary>
    /// An empty HR employee list raises a popup; a non-empty list clears the HR label.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsgHR.Text = "";
        }
    }

    /// <summary>
    /// The EMP list reports an empty result in its label rather than in a popup.
    /// </summary>
    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblMsgEmp.Text = "No details available";
        }
        else
        {
            lblMsgEmp.Text = "";
        }
    }

    protected void GridView3_DataBound(object sender, System.EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsgAppr.Text = "";
        }
    }

    /// <summary>
    /// On the header, relabels columns, sets widths and hides cell 1 (emp_code); the save loop
    /// still reads that value from the row. The HR search field list is built only while it is
    /// empty, and DropDownList items persist in view state, so later bindings keep it. Items are
    /// inserted at index 0, so they appear in reverse column order.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Text = "Employee code";
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[4].Text = "Flexi Basket Amount";
            e.Row.Cells[5].Text = "Grade";

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(400, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(150, UnitType.Pixel);

            if (cboHRFields.Items.Count == 0)
            {
                for (int Cols = 0; Cols < e.Row.Cells.Count; Cols++)
                {
                    switch (e.Row.Cells[Cols].Text.ToLower())
                    {
                        case "emp code":
                            cboHRFields.Items.Insert(0, "Employee code");
                            cboHRFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp name":
                            cboHRFields.Items.Insert(0, "Employee Name");
                            cboHRFields.Items[0].Value = "emp_name";
                            break;
                        case "grade":
                            cboHRFields.Items.Insert(0, "Grade");
                            cboHRFields.Items[0].Value = "gr_code";
                            break;
                        default:
                            break;
                    }
                }
            } 
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The hidden cell must also be hidden on data rows, or the data columns would shift
            // against the header.
            e.Row.Cells[1].Visible = false;
            TextBox txtFlexiBasketAmt = null;
            txtFlexiBasketAmt = (TextBox)e.Row.FindControl("txtFlexiBasketAmt");

            if (txtFlexiBasketAmt != null)
            {
                // Conversion.Val reads the leading number and ignores the rest. So "1500" shows
                // "1500.00", "12.5abc" shows "12.50", and blank or text shows "0.00".
                txtFlexiBasketAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtFlexiBasketAmt.Text));
            }
        }
    }
       
    /// <summary>
    /// Processes each ticked GridView1 row with a non-zero amount. SetFlexiBasketAmount stores the
    /// amount against the employee's salary column. On success a new in-process request is saved
    /// and the emp_code collected; on failure the employee code, name and returned message go to
    /// the skip list. One intimation mail call then covers all collected ids, and the HR grids are
    /// reloaded.
    /// </summary>
    protected void lnkbtnSendEmail_Click(object sender, EventArgs e)
    {
        try
        {
            List<Int32> lstIds = new List<Int32>();
            List<string> lstSkipEmp = new List<string>();
            string strMess = "";
            string strMessage = "";

            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Stops before any row is touched when the workflow rule for this module does not
            // validate.
            if (objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.Reim_FlexiBasket) == false)
            {
                Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }

            for (int iCnt = 0; iCnt < GridView1.Rows.Count; iCnt++)
            {
                strMessage = "";
                CheckBox objCheckBox = (CheckBox)GridView1.Rows[iCnt].FindControl("chkItem");
                if (objCheckBox.Checked == true)
                {
                    TextBox txtFlexiBasketAmt = (TextBox)GridView1.Rows[iCnt].Cells[4].FindControl("txtFlexiBasketAmt");
                    if (txtFlexiBasketAmt != null)
                    {
                        // A fresh FlexiBasket per row keeps property values set for the previous
                        // row from reaching this row's save.
                        objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
                        // A zero or empty amount leaves the row out of both the saved list and the
                        // skip list, so it gets no message.
                        if (Conversion.Val(txtFlexiBasketAmt.Text ?? "") != 0)
                        {
                            if (objFlexiBasket.SetFlexiBasketAmount(Convert.ToInt32(GridView1.Rows[iCnt].Cells[1].Text), hdnFlexiBasketColumn.Value, Convert.ToDouble(txtFlexiBasketAmt.Text), ref strMessage) == true)
                            {
                                lstIds.Add(Convert.ToInt32(GridView1.Rows[iCnt].Cells[1].Text));

                                // SrNo 0, status "I", editable "Y", no approver and no approval
                                // date describe a new request that HR raises for the employee.
                                // HREmp_Code records the current user as the one who raised it.
                                objFlexiBasket.SrNo = 0;
                                objFlexiBasket.Emp_code = Convert.ToInt32(GridView1.Rows[iCnt].Cells[1].Text);
                                objFlexiBasket.col_code = hdnFlexiBasketColumn.Value;
                                objFlexiBasket.AllocatedAmt = Convert.ToDouble(txtFlexiBasketAmt.Text);
                                objFlexiBasket.SubmitToHOD = 0;
                                objFlexiBasket.AppStatus = "I";
                                objFlexiBasket.Remark = "";
                                objFlexiBasket.IsEditable = "Y";
                                objFlexiBasket.Apr_emp_code = 0;
                                objFlexiBasket.ReqDate = General.getDateTimeNow();
                                objFlexiBasket.ReqTime = General.getDateTimeNow();
                                objFlexiBasket.AprDate = null;
                                objFlexiBasket.AprTime = null;
                                objFlexiBasket.feedback_apr = "";
                                objFlexiBasket.HREmp_Code = General.GetCurrentEmp();
                                objFlexiBasket.CallFrom = "HR";
                                objFlexiBasket.saveFlexiBasketMast(false, false);
                            }
                            else
                            {
                                lstSkipEmp.Add(GridView1.Rows[iCnt].Cells[2].Text + " - " + GridView1.Rows[iCnt].Cells[3].Text + " " + strMessage);
                            }
                        }
                    }
                }
            }

            // The mail helper is called even with an empty id list. On failure, its message is
            // shown only when nothing was saved and nothing skipped, or when some rows were saved.
            // A run where every ticked row was skipped therefore shows only the skip list.
            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
            if (objFlexiBasket.sendIntimationEmail(lstIds, ref strMess, "Request") == true)
            {
                Message.ShowSuccess_UP(this, strMess, "Success");
            }
            else
            {
                if (lstIds.Count == 0 && lstSkipEmp.Count == 0)
                {
                    Message.ShowError_UP(this, strMess, "Error");
                }
                else if (lstIds.Count > 0)
                {
                    Message.ShowError_UP(this, strMess, "Error");
                }
            }

            // Each skipped employee gets its own line under the heading, joined with <br />.
            if (lstSkipEmp.Count > 0 )
            {
                sb = new StringBuilder();
                sb.Append("Request not send for following employee(s)");
                for (int iCnt = 0; iCnt < lstSkipEmp.Count; iCnt++)
                {
                    sb.Append("<br />");
                    sb.Append(lstSkipEmp[iCnt]);
                }

                Message.ShowError_UP(this, sb.ToString(), "Error");
            }

            // The reload shows newly raised requests in GridView4 with updated status counts.
            fillGridHR();
            lblView2Msg.Text = "";
            lblMsgHR.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Handles the EMP pane's menu. "Add New" opens a blank entry form after workflow checks,
    /// "Delete" removes ticked requests, and "Filter Data" toggles the search panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Checks that approvers are defined for the current employee before a request can be
            // raised.
            if (objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.Reim_FlexiBasket, General.GetCurrentEmp()) == false)
            {
                Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
            }
            else if (objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.Payroll_Announcement) == false)
            {
                Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
            }
            else
            {
                sb = new StringBuilder();
                // fxb "0" and sta "I" ask the entry page for a new in-process record. Each value
                // is encoded with General.EncodeData, and the back-menu fragment is appended as it
                // is.
                sb.Append("./FlexiBasketEntry.aspx");
                sb.Append("?req="); sb.Append(General.EncodeData("EMP"));
                sb.Append("&fxb="); sb.Append(General.EncodeData("0"));
                sb.Append("&sta="); sb.Append(General.EncodeData("I"));
                sb.Append("&");   sb.Append(hdnBackPageMnu.Value);
                // Passing false lets the current request finish normally instead of ending it at
                // once.
                Response.Redirect(sb.ToString(), false);
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            CheckBox objCheckBox;
            bool blnVal = false;
            // Deletes by the SrNo in hidden cell 2. GridView2_RowDataBound disables the checkbox
            // cell of requests already submitted.
            for (int iCnt = 0; iCnt < GridView2.Rows.Count; iCnt++)
            {
                objCheckBox = (CheckBox)GridView2.Rows[iCnt].FindControl("chkItem");
                if (objCheckBox.Checked == true)
                {
                    blnVal = true;
                    objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
                    objFlexiBasket.DeleteFlexiBasket(Convert.ToInt32(GridView2.Rows[iCnt].Cells[2].Text));
                }
            }

            // Rebinds only when something was deleted; otherwise the user is asked to select a
            // record.
            if (blnVal == true)
            {
                fillGrid();
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }           
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 holds "0" while the panel is hidden and "1" while it is shown.
                // Menu2 and Menu3 toggle the same field, so the three panes share one toggle
                // state.
                if (HiddenField1.Value == "0")
                {
                    if (cboEmpFields.Items.Count > 0)
                        cboEmpFields.SelectedIndex = 0;

                    txtEmpSearch.Text = "";
                    MultiView3.ActiveViewIndex = 0;
                    HiddenField1.Value = "1";
                    e.Item.Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    // Hiding the panel clears the search text and reloads the grid without a
                    // search filter.
                    txtEmpSearch.Text = "";
                    HiddenField1.Value = "0";
                    e.Item.Text = " Filter Data";
                    if (hdnCallfrm.Value == "HR")
                    {
                        fillGridHR(); //hdnCallfrom = HR
                    }
                    else
                    {
                        fillGrid();
                    }
                    MultiView3.ActiveViewIndex = -1;
                }
            }
        }
    }

    /// <summary>
    /// On the header, fills cboEmpFields from the raw data-field captions before they are
    /// relabelled below, so the cases match names like "reqdate". It then hides internal columns,
    /// hides the checkbox column in EMP mode, and sets captions that use General.HODCaption. On
    /// data rows, it hides the same cells, formats the amount, merges dates with times, appends HOD
    /// feedback to the remark and turns status letters into text.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (cboEmpFields.Items.Count == 0)
            {
                for (int Cols = 0; Cols < e.Row.Cells.Count; Cols++)
                {
                    switch (e.Row.Cells[Cols].Text.ToLower())
                    {
                        case "allocatedamt":
                            cboEmpFields.Items.Insert(0, "Allocated Amount");
                            cboEmpFields.Items[0].Value = "AllocatedAmt";
                            break;
                        case "reqdate":
                            cboEmpFields.Items.Insert(0, "Request Date");
                            cboEmpFields.Items[0].Value = "ReqDate";
                            break;
                        case "aprdate":
                            cboEmpFields.Items.Insert(0, "Approve Date");
                            cboEmpFields.Items[0].Value = "AprDate";
                            break;
                        case "remark":
                            cboEmpFields.Items.Insert(0, "Employee Remark");
                            cboEmpFields.Items[0].Value = "Remark";
                            break;
                        case "submittohod":
                            cboEmpFields.Items.Insert(0, "Submit to HOD");
                            cboEmpFields.Items[0].Value = "SubmitToHOD";
                            break;
                        case "appstatus":
                            cboEmpFields.Items.Insert(0, "Status");
                            cboEmpFields.Items[0].Value = "AppStatus";
                            break;
                        default:
                            break;
                    }
                }
            }
            // Header and data rows hide the same cells (2, 3, 4, 5, 8, 10, 12 and 15) so the
            // columns stay aligned. Hidden values are still read from the rows later, such as SrNo
            // in cell 2.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[5].Visible = false;            

            if (hdnCallfrm.Value == "EMP")
            {
                e.Row.Cells[0].Visible = false;
            }

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[6].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[9].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[11].Width = new Unit(210, UnitType.Pixel);
            e.Row.Cells[13].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[14].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[6].Text = "Allocated Amount";
            e.Row.Cells[7].Text = "Request<br />Date & Time";
            e.Row.Cells[9].Text = "Approve<br />Date & Time";
            e.Row.Cells[11].Text = "Remark";
            e.Row.Cells[12].Text = General.HODCaption + " Feedback";
            e.Row.Cells[13].Text = "Submit to " + General.HODCaption;
            e.Row.Cells[14].Text = "Status";

            e.Row.Cells[6].CssClass = "thRight";
           
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string strReqDtTime = "";
            string strAprDtTime = "";

            if (hdnCallfrm.Value == "EMP")
            {
                e.Row.Cells[0].Visible = false;
            }
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[6].Text));
            e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;

            // Empty bound cells render as "&nbsp;". HtmlDecode turns that into a non-breaking
            // space, which Trim removes, so this test detects a missing value.
            if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim() != "")
            {
                strReqDtTime = GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != "")
            {
                // The request time is added to the date text in cell 7; cell 8 itself stays
                // hidden.
                strReqDtTime += GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 106);
            }
            e.Row.Cells[7].Text = strReqDtTime;

            if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim() != "")
            {
                strAprDtTime = GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != "")
            {
                strAprDtTime = strAprDtTime + "</br>" + GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 106);
            }
            e.Row.Cells[9].Text = strAprDtTime;

            // "0" means not yet submitted. Any other value shows "Yes" and disables the checkbox
            // cell, so the request cannot be ticked for deletion.
            if (e.Row.Cells[13].Text == "0")
            {
                e.Row.Cells[13].Text = "No";
            }
            else
            {
                e.Row.Cells[13].Text = "Yes";
                e.Row.Cells[0].Enabled = false;
            }

            // Feedback from cell 12 appears under the HOD caption, after the remark and a line
            // break when a remark exists.
            if (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != "")
            {
                if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != "")
                    e.Row.Cells[11].Text = e.Row.Cells[11].Text + "<br /><b>" + General.HODCaption + " :</b>" + e.Row.Cells[12].Text;
                else
                    e.Row.Cells[11].Text = "<b>" + General.HODCaption + " :</b>" + e.Row.Cells[12].Text;
            }
            // GridView2_SelectedIndexChanged matches these four texts to recover the letter, so a
            // change to one text must be made in both places. Any other code is shown unchanged.
            if (e.Row.Cells[14].Text == "I")
            {
                e.Row.Cells[14].Text = "In process";
            }
            else if (e.Row.Cells[14].Text == "A")
            {
                e.Row.Cells[14].Text = "Approved";
            }
            else if (e.Row.Cells[14].Text == "R")
            {
                e.Row.Cells[14].Text = "Rejected";
            }
            else if (e.Row.Cells[14].Text == "L")
            {
                e.Row.Cells[14].Text = "Lapsed";
            }
        }
    }

    /// <summary>
    /// Opens the selected own request in FlexiBasketEntry.aspx after the same approver and workflow
    /// checks as "Add New". The display status is mapped back to its letter. SrNo, status, flexi
    /// column and HR employee code are packed as "$"-separated name/value pairs; for example, SrNo
    /// 15, "In process", column C1 and HR code 7 give
    /// "srno$15$status$I$flexicolumn$C1$hrempcode$7". The whole string is then encoded as one
    /// paralist value.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.Reim_FlexiBasket, General.GetCurrentEmp()) == false)
            {
                Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                return;
            }

            if (objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.Reim_FlexiBasket) == false)
            {
                Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }
            
            string strStatus = "";
            sb = new StringBuilder();
            sbStr = new StringBuilder();

            // A status text outside these four leaves strStatus empty.
            if (GridView2.SelectedRow.Cells[14].Text == "In process")
            {
                strStatus = "I";
            }
            else if (GridView2.SelectedRow.Cells[14].Text == "Approved")
            {
                strStatus = "A";
            }
            else if (GridView2.SelectedRow.Cells[14].Text == "Rejected")
            {
                strStatus = "R";
            }
            else if (GridView2.SelectedRow.Cells[14].Text == "Lapsed")
            {
                strStatus = "L";
            }

            // HtmlDecode turns encoded characters in the bound cells back into plain text before
            // they are packed.
            sbStr.Append("srno$");          sbStr.Append(Server.HtmlDecode(GridView2.SelectedRow.Cells[2].Text));
            sbStr.Append("$status$");       sbStr.Append(strStatus);
            sbStr.Append("$flexicolumn$");  sbStr.Append(hdnFlexiBasketColumn.Value);
            sbStr.Append("$hrempcode$");    sbStr.Append(Server.HtmlDecode(GridView2.SelectedRow.Cells[15].Text));

            sb.Append("./FlexiBasketEntry.aspx");
            sb.Append("?req=");         sb.Append(General.EncodeData("EMP"));
            sb.Append("&paralist=");    sb.Append(General.EncodeData(sbStr.ToString()));
            sb.Append("&");             sb.Append(hdnBackPageMnu.Value);
            Response.Redirect(sb.ToString(), false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// A new report choice reloads the APPR list, using the new caption for both the query and the
    /// view flags.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// On the header, builds cboApprFields from the raw column names, then relabels and hides
    /// columns. On data rows, turns the numeric action id into text and merges date and time cells
    /// into the visible date cells. It also appends approver feedback to the remark, formats the
    /// amount and hides the same cells as the header.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (cboApprFields.Items.Count == 0)
            {
                for (int Cols = 0; Cols < e.Row.Cells.Count; Cols++)
                {
                    switch (e.Row.Cells[Cols].Text.ToLower())
                    {
                        case "emp_t_code":
                            cboApprFields.Items.Insert(0, "Employee Code");
                            cboApprFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            cboApprFields.Items.Insert(0, "Employee Name");
                            cboApprFields.Items[0].Value = "emp_name";
                            break;
                        case "allocatedamt":
                            cboApprFields.Items.Insert(0, "Allocated Amount");
                            cboApprFields.Items[0].Value = "allocatedamt";
                            break;
                        case "reqdate":
                            cboApprFields.Items.Insert(0, "Request Date");
                            cboApprFields.Items[0].Value = "reqdate";
                            break;
                        case "reqtime":
                            cboApprFields.Items.Insert(0, "Request Date");
                            cboApprFields.Items[0].Value = "reqtime";
                            break;
                        case "aprdate":
                            cboApprFields.Items.Insert(0, "Approved Date");
                            cboApprFields.Items[0].Value = "aprdate";
                            break;
                        case "aprtime":
                            cboApprFields.Items.Insert(0, "Approved Date");
                            cboApprFields.Items[0].Value = "AprTime";
                            break;
                        case "remark":
                            cboApprFields.Items.Insert(0, "Remark");
                            cboApprFields.Items[0].Value = "remark";
                            break;
                        case "feedback_apr":
                            cboApprFields.Items.Insert(0, "Approver Feedback");
                            cboApprFields.Items[0].Value = "feedback_apr";
                            break;
                        case "action_id":
                            cboApprFields.Items.Insert(0, "Status");
                            cboApprFields.Items[0].Value = "action_id";
                            break;
                        default:
                            break;
                    }
                }
            }
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = "Employee Code";
            e.Row.Cells[4].Text = "Employee Name";
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Text = "Allocated Amount";
            e.Row.Cells[8].Text = "Request<br />Date & Time";
            e.Row.Cells[9].Visible = false;            
            e.Row.Cells[10].Text = "Approved<br />Date & Time";
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Text = "Remark";
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Text = "Status";
            e.Row.Cells[15].Visible = false;

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(150, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[8].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[10].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[12].Width = new Unit(150, UnitType.Pixel);
            e.Row.Cells[14].Width = new Unit(90, UnitType.Pixel);

            e.Row.Cells[7].CssClass = "thRight";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string strReqDtTime = "";
            string strAprDtTime = "";
           
            // Action ids 0, 2, 3 and 4 map to in process, approved, rejected and lapsed; any other
            // id is shown as the number. GridView3_SelectedIndexChanged maps these texts on to I,
            // A, R and L.
            if (e.Row.Cells[14].Text == "0")
            {
                e.Row.Cells[14].Text = "In process";
            }
            else if (e.Row.Cells[14].Text == "2")
            {
                e.Row.Cells[14].Text = "Approved";
            }
            else if (e.Row.Cells[14].Text == "3")
            {
                e.Row.Cells[14].Text = "Rejected";
            }
            else if (e.Row.Cells[14].Text == "4")
            {
                e.Row.Cells[14].Text = "Lapsed";
            }

            // The formatted request date, a line break and the formatted time end up together in
            // cell 8; cell 9 is hidden further down.
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != "")
            {
                strReqDtTime = GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim() != "")
            {
                strReqDtTime = strReqDtTime + "</br> " + GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 106);
            }
            e.Row.Cells[8].Text = strReqDtTime;

            if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != "")
            {
                strAprDtTime = GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != "")
            {
                strAprDtTime = strAprDtTime + "</br> " + GlobalFunctions.FormatDate(e.Row.Cells[11].Text, 106);
            }
            e.Row.Cells[10].Text = strAprDtTime;

            // Approver feedback from cell 13 follows the remark in cell 12, under the HOD caption.
            if (Server.HtmlDecode(e.Row.Cells[13].Text).Trim() != "")
            {
                if (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != "")
                    e.Row.Cells[12].Text = e.Row.Cells[12].Text + "<br /><b>" + General.HODCaption + " :</b>" + e.Row.Cells[13].Text;
                else
                    e.Row.Cells[12].Text = "<b>" + General.HODCaption + " :</b>" + e.Row.Cells[13].Text;
            }
            // The amount is formatted with Conversion.Val, so a blank amount shows as "0.00".
            e.Row.Cells[7].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[7].Text));
            e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;  
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[6].Visible = false;
        }
    }

    /// <summary>
    /// Opens the selected approval item in FlexiBasketEntry.aspx in APPR mode. Unlike GridView2, it
    /// adds the employee code from cell 2 to the parameter list and runs no workflow checks before
    /// redirecting.
    /// </summary>
    protected void GridView3_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            string strStatus = "";
            sb = new StringBuilder();
            sbStr = new StringBuilder();

            if (GridView3.SelectedRow.Cells[14].Text == "In process")
            {
                strStatus = "I";
            }
            else if (GridView3.SelectedRow.Cells[14].Text == "Approved")
            {
                strStatus = "A";
            }
            else if (GridView3.SelectedRow.Cells[14].Text == "Rejected")
            {
                strStatus = "R";
            }
            else if (GridView3.SelectedRow.Cells[14].Text == "Lapsed")
            {
                strStatus = "L";
            }

            sbStr.Append("srno$");          sbStr.Append(Server.HtmlDecode(GridView3.SelectedRow.Cells[1].Text));
            sbStr.Append("$status$");       sbStr.Append(strStatus);
            sbStr.Append("$empcode$");      sbStr.Append(Server.HtmlDecode(GridView3.SelectedRow.Cells[2].Text));
            sbStr.Append("$flexicolumn$");  sbStr.Append(hdnFlexiBasketColumn.Value);
            sbStr.Append("$hrempcode$");    sbStr.Append(Server.HtmlDecode(GridView3.SelectedRow.Cells[15].Text));

            sb.Append("./FlexiBasketEntry.aspx");
            sb.Append("?req="); sb.Append(General.EncodeData("APPR"));
            sb.Append("&paralist="); sb.Append(General.EncodeData(sbStr.ToString()));
            sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
            Response.Redirect(sb.ToString(), false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
      
    /// <summary>
    /// Shared by the three field dropdowns. It clears the current mode's search text and rebinds
    /// that mode's grid, then sorts it ascending on the chosen field's value.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnCallfrm.Value == "HR")
        {
            txtHRSearch.Text = "";
        }
        else if (hdnCallfrm.Value == "EMP")
        {
            txtEmpSearch.Text = "";
        }
        else if (hdnCallfrm.Value == "APPR")
        {
            txtApprSearch.Text = "";
        }

        if (hdnCallfrm.Value == "HR") //hdnCallfrom = HR
        {
            fillGridHR();
        }
        else
        {
            fillGrid();
        }

        if (hdnCallfrm.Value == "HR")
        {
            GridView1.Sort(cboHRFields.Items[cboHRFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        else if (hdnCallfrm.Value == "EMP")
        {
            GridView2.Sort(cboEmpFields.Items[cboEmpFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        else if (hdnCallfrm.Value == "APPR")
        {
            GridView3.Sort(cboApprFields.Items[cboApprFields.SelectedIndex].Value, SortDirection.Ascending);
        }
    }

    /// <summary>
    /// A change to the search text rebinds the current mode's grid, which reads the box again into
    /// FilterExpression.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        if (hdnCallfrm.Value == "HR")//hdnCallfrom = HR
        {
            fillGridHR();
        }
        else
        {
            fillGrid();
        }
    }
 
    /// <summary>
    /// The search button rebinds in the same way as a change to the search text.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (hdnCallfrm.Value == "HR") //hdnCallfrom = HR
        {
            fillGridHR();
        }
        else
        {
            fillGrid();
        }
    }

    /// <summary>
    /// Toggles the HR employee search panel using the shared HiddenField1. Hiding it clears the
    /// search and reloads both HR grids.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (HiddenField1.Value == "0")
            {
                if (cboHRFields.Items.Count > 0)
                    cboHRFields.SelectedIndex = 0;

                txtHRSearch.Text = "";
                MultiView2.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu2.Items[0].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                txtHRSearch.Text = "";
                HiddenField1.Value = "0";
                Menu2.Items[0].Text = " Filter Data";
                fillGridHR();   //hdnCallfrom = HR
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }    

    /// <summary>
    /// Approver-pane counterpart of Menu2, also toggling HiddenField1.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (HiddenField1.Value == "0")
            {
                if (cboApprFields.Items.Count > 0)
                    cboApprFields.SelectedIndex = 0;

                txtApprSearch.Text = "";
                MultiView4.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu3.Items[0].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                txtApprSearch.Text = "";
                HiddenField1.Value = "0";
                Menu3.Items[0].Text = " Filter Data";
                fillGrid();
                MultiView4.ActiveViewIndex = -1;
            }
        }
    }
   
    /// <summary>
    /// Clears every picker value and label and the stored condition, then restores employee status
    /// "1". The grids are not reloaded until View is pressed.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        rdoEmp.Items[1].Selected = true;
        hdnEmpStatus.Value = "1";
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        // The HR list needs a configured salary column, because getFlexiBasketEmployee is given
        // "emppay." plus that column name; without it only an error is shown.
        if (hdnFlexiBasketColumn.Value.Trim() == "")
        {
            Message.ShowError_UP(this, "* Flexi basket gross column is not yet configured. Contact you web site administrator.", "Error");
        }
        else
        {
            fillGridHR();
            TabContainer1.ActiveTabIndex = 0;
            // Switches from the filter view to the results view and brings the first tab to the
            // front.
            MultiView5.ActiveViewIndex = 1;
        }
    }
      
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view; the grids keep the data they last had.
        MultiView5.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Paging re-runs the full load, so the filter condition and search stay applied on the new
    /// page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGridHR();
    }

    /// <summary>
    /// Paging the EMP grid reloads it through fillGrid with the current status and search.
    /// </summary>
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// On the header, builds cboHRFields1 from the raw column names before relabelling, then hides
    /// cell 2 (emp_code) and cell 7 (time). On data rows, merges date and time into cell 6 only
    /// when both are present, formats the amount and translates the status letter. Only in-process
    /// rows keep a usable checkbox, so only they can be picked for reminders.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (cboHRFields1.Items.Count == 0)
            {
                for (int Cols = 0; Cols < e.Row.Cells.Count; Cols++)
                {
                    switch (e.Row.Cells[Cols].Text.ToLower())
                    {
                        case "srno":
                            cboHRFields1.Items.Insert(0, "Sr. No.");
                            cboHRFields1.Items[0].Value = "SrNo";
                            break;
                        case "emp_t_code":
                            cboHRFields1.Items.Insert(0, "Employee code");
                            cboHRFields1.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            cboHRFields1.Items.Insert(0, "Employee name");
                            cboHRFields1.Items[0].Value = "emp_name";
                            break;
                        case "gr_code":
                            cboHRFields1.Items.Insert(0, "Grade");
                            cboHRFields1.Items[0].Value = "gr_code";
                            break;
                        case "reqdate":
                            cboHRFields1.Items.Insert(0, "Request date");
                            cboHRFields1.Items[0].Value = "ReqDate";
                            break;
                        case "allocatedamt":
                            cboHRFields1.Items.Insert(0, "Allocated Amount");
                            cboHRFields1.Items[0].Value = "AllocatedAmt";
                            break;
                        case "appstatus":
                            cboHRFields1.Items.Insert(0, "Status");
                            cboHRFields1.Items[0].Value = "AppStatus";
                            break;
                        default:
                            break;
                    }
                }
            }

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Text = "Sr. No."; e.Row.Cells[1].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[3].Text = "Employee code"; e.Row.Cells[3].Width = new Unit(100, UnitType.Pixel);            
            e.Row.Cells[4].Text = "Employee name"; e.Row.Cells[4].Width = new Unit(160, UnitType.Pixel);
            e.Row.Cells[5].Text = "Grade"; e.Row.Cells[5].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[6].Text = "Request date and time"; e.Row.Cells[6].Width = new Unit(130, UnitType.Pixel);
            e.Row.Cells[8].Text = "Allocated Amount"; e.Row.Cells[8].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[9].Text = "Status"; e.Row.Cells[9].Width = new Unit(80, UnitType.Pixel); 

            e.Row.Cells[2].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].CssClass = "thRight";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != "" && Server.HtmlDecode(e.Row.Cells[7].Text).Trim() != "")
            {
                e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6) + " " + GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106);
            }
            e.Row.Cells[8].Text = string.Format("{0:0.00}", Conversion.Val(Server.HtmlDecode(e.Row.Cells[8].Text).Trim()));
            e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
            if (Server.HtmlDecode(e.Row.Cells[9].Text) == "I")
            {
                e.Row.Cells[9].Text = "In process";
            }
            else if (Server.HtmlDecode(e.Row.Cells[9].Text) == "A")
            {
                e.Row.Cells[9].Text = "Approved";
            }
            else if (Server.HtmlDecode(e.Row.Cells[9].Text) == "R")
            {
                e.Row.Cells[9].Text = "Rejected";
            }
            else if (Server.HtmlDecode(e.Row.Cells[9].Text) == "L")
            {
                e.Row.Cells[9].Text = "Lapsed";
            }

            e.Row.Cells[2].Visible = false;
            e.Row.Cells[7].Visible = false;

            // Compares against the text translated just above. Rows in any other status get a
            // disabled checkbox cell and a WhiteSmoke background.
            if (Server.HtmlDecode(e.Row.Cells[9].Text) != "In process")
            {
                e.Row.Cells[0].Enabled = false;
                e.Row.BackColor = Color.WhiteSmoke;
            }
            else
            {
                e.Row.Cells[0].Enabled = true;
            }
        }
    }

    /// <summary>
    /// An empty request list raises a popup, as GridView1 does.
    /// </summary>
    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblView2Msg.Text = "";
        }
    }

    /// <summary>
    /// Paging reloads both HR grids, since fillGridHR binds GridView1 and GridView4 together.
    /// </summary>
    protected void GridView4_PageIndexChanged(object sender, EventArgs e)
    {
        fillGridHR();
    }

    /// <summary>
    /// Toggles GridView4's search panel with its own HiddenField2, separate from the toggle the
    /// other panels share.
    /// </summary>
    protected void Menu4_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (HiddenField2.Value == "0")
            {
                if (cboHRFields1.Items.Count > 0)
                    cboHRFields1.SelectedIndex = 0;

                txtHRSearch1.Text = "";
                MultiView6.ActiveViewIndex = 0;
                HiddenField2.Value = "1";
                Menu4.Items[0].Text = " Hide Filter";
            }
            else if (HiddenField2.Value == "1")
            {
                txtHRSearch1.Text = "";
                HiddenField2.Value = "0";
                Menu4.Items[0].Text = " Filter Data";
                fillGridHR();  //hdnCallfrom = HR
                MultiView6.ActiveViewIndex = -1;
            }
        }
    }

    /// <summary>
    /// A new field choice clears the search text, reloads both HR grids and sorts GridView4
    /// ascending on that field.
    /// </summary>
    protected void cboHRFields1_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtHRSearch1.Text = "";
        fillGridHR();
        GridView4.Sort(cboHRFields1.Items[cboHRFields1.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// Search text changes reload both HR grids with the new request-list filter.
    /// </summary>
    protected void txtHRSearch1_TextChanged(object sender, EventArgs e)
    {
        fillGridHR();
    }

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        fillGridHR();
    }

    /// <summary>
    /// Sends reminders for ticked GridView4 rows, putting each ticked row's emp_code from hidden
    /// cell 2 into one sendIntimationEmail call with "E-Mail". A failure whose message matches the
    /// helper's no-selection text, compared in lower case, is replaced by the page's usual "Please
    /// select a record." prompt. Any other failure shows the helper's message as info.
    /// </summary>
    protected void btnSendReminder_Click(object sender, EventArgs e)
    {
        try
        {
            List<Int32> lstIds = new List<Int32>();
            string strMess = "";

            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));

            for (int iCnt = 0; iCnt < GridView4.Rows.Count; iCnt++)
            {
                CheckBox objCheckBox = (CheckBox)GridView4.Rows[iCnt].FindControl("chkItem");
                if (objCheckBox.Checked == true)
                {
                    lstIds.Add(Convert.ToInt32(GridView4.Rows[iCnt].Cells[2].Text));
                }
            }
            if (objFlexiBasket.sendIntimationEmail(lstIds, ref strMess, "E-Mail") == true)
            {
                Message.ShowSuccess_UP(this, strMess, "Success");
            }
            else
            {
                if (strMess.ToLower() == "* please select employee to send reminder")
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    Message.ShowInfo_UP(this, strMess, "Info");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",true);
        }
    }

    /// <summary>
    /// Stores the chosen employee status for the next fillGridHR, resets the employee pick through
    /// ResetEmpFilter, and rebuilds the condition so it no longer carries the old employee clause.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
