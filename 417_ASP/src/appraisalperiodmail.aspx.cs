/*
 * Lets a user pick an appraisal period, list the matching employees in GridView1, and e-mail the
 * ticked rows a notice that the period is open for review. The chosen period arrives in HdnPeriod,
 * is copied into lPeriod, and is read back from lPeriod by every later handler. The value is split
 * on the shared split characters, and its second part is parsed as the period id. FillGrid limits
 * the rows to the employee codes from the competency list for that period, plus any session
 * restrictions, then binds through SqlDataSource1 with an optional prefix filter. btnSend_Click
 * then walks the grid rows already held by GridView1.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using SpineCommon;
using HRUserSetup;

public partial class PMS_AppraisalPeriodMail : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions within a GridView1 row; they match the cells that GridView1_RowDataBound
    /// hides (5 to 8) and relabels (1 to 4 and 9).
    /// </summary>
    private const Int32 cchk = 0;
    private const Int32 cemp_t_code = 1;
    private const Int32 cemp_name = 2;
    private const Int32 cbr_code = 3;
    private const Int32 cdept = 4;
    private const Int32 cApr_Emp_Code = 5;
    private const Int32 cApr_Level_Id = 6;
    private const Int32 cWorkModule_ID = 7;
    private const Int32 cw_Stage = 8;
    private const Int32 cemail = 9;
    /// <summary>
    /// Created anew inside each handler that needs them, so no value carries across requests.
    /// </summary>
    SynoDor.AppraisalPeriod objAppraisalPeriod = null;
    SynoDor.AppraisalTrans objAppraisalTrans = null;

    #region Control Events

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET applies page themes before
        // Init; setting it any later raises an exception.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message from an earlier postback does not linger.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (IsPostBack == false)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Send and the filter menu stay hidden until btnFill_Click finds at least one row.
            btnSend.Visible = false;
            Menu1.Visible = false;
            // A result of 0 ends the first-load setup at this point, so the employee and role
            // checks below are skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
        }
    }

    #endregion Control Events

    #region User Defined Functions

    private void FillGrid()
    {
        try
        {
            if (lPeriod.Text.Trim() != string.Empty)
            {
                //Displays the list of employees ,if appraisalperiodmail.aspx for hr m/m and  r/m
                string[] strChar = SpineCommon.GlobalFunctions.getSplitChar();
                // vp[1] must exist; a period string without a split character throws here, and the
                // catch sends the user to the error page. Val reads the leading number only, so
                // "12x" gives 12 and "x" gives 0.
                string[] vp = lPeriod.Text.Split(strChar, StringSplitOptions.None);
                string EmpCondition = string.Empty, currentEmps = string.Empty;
                System.Web.UI.WebControls.SqlDataSource SqlDataSource = new System.Web.UI.WebControls.SqlDataSource();
                DataTable dtEmps = null;
                objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                objAppraisalTrans.getCompetencyList(ref SqlDataSource, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(vp[1])), General.GetCurrentEmp(), "hr", "");

                if (SqlDataSource != null)
                {
                    dtEmps = ((DataView)SqlDataSource.Select(DataSourceSelectArguments.Empty)).ToTable();
                    if (dtEmps != null)
                    {
                        for (int i = 0; i < dtEmps.Rows.Count; i++)
                        {
                            if (currentEmps.Trim() == string.Empty)
                            {
                                // Each code passes through Val, so the list stays numeric; rows
                                // "101" and "205" give "101,205", and a non-numeric code becomes
                                // 0.
                                currentEmps = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtEmps.Rows[i]["emp_code"])));
                            }
                            else
                            {
                                currentEmps = currentEmps + "," + Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtEmps.Rows[i]["emp_code"])));
                            }
                        }
                    }

                    if (currentEmps.Trim() != string.Empty)
                    {
                        // The IN condition is added only when at least one code was found; with
                        // none, no code limit is placed on the HOD list.
                        EmpCondition = " AND WorkFlow_EmpInfo.emp_code IN(" + currentEmps + ") ";
                    }
                }

                // Both session values are needed; each is appended verbatim as a further SQL
                // condition joined by AND.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Clear();
                    strBuilder.Append(" AND ");
                    strBuilder.Append(Convert.ToString(Session["AllowALL"]));
                    strBuilder.Append(" AND ");
                    strBuilder.Append(Convert.ToString(Session["RestrictALL"]));
                    EmpCondition = EmpCondition + " " + strBuilder.ToString();
                }
                objAppraisalPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                // SqlDataSource1 is the grid's data source, so this call sets what
                // GridView1.DataBind below will select.
                objAppraisalPeriod.getLevel1HODList(ref SqlDataSource1, EmpCondition);
                if (txtSearch.Text != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
                {
                    // Prefix match on the chosen column cast to text, with quotes doubled; column
                    // emp_name and search O'B give Convert( emp_name,'System.String') like
                    // 'O''B%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "";
                }
                // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound.
                GridView1.DataBind();
            }
            else
            {
                Message.ShowError(this, "* Please select a Appraisal Period.", "Error");
            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in a global slot before the redirect, and the error page is
            // left to report it.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion User Defined Functions

    #region Control Level Events
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // Rows from the previous period no longer apply, so the grid is emptied and the user must
        // press Fill again.
        lPeriod.Text = HdnPeriod.Value;
        HideMenu();
        GridView1.DataSource = null;
        GridView1.DataBind();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cells 5 to 8 are hidden on both header and data rows so the columns stay aligned.
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Text = "Employee Code";
            e.Row.Cells[2].Text = "Employee Name";
            e.Row.Cells[3].Text = "Branch";
            e.Row.Cells[4].Text = "Department";
            e.Row.Cells[9].Text = "E-Mail";
            // Fills the search list only once, on the first header that is bound; each value is a
            // column name used by FilterExpression and by Sort.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Emp Code", "emp_t_code"));
                cboFields.Items.Add(new ListItem("Emp Name", "emp_name"));
                cboFields.Items.Add(new ListItem("Branch", "br_code"));
                cboFields.Items.Add(new ListItem("Department", "dept"));
                cboFields.Items.Add(new ListItem("E-Mail", "email"));
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // With no period chosen, as after Clear, an empty grid is expected and no message
            // appears.
            if (lPeriod.Text.Trim() != string.Empty)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            // Item text, including its leading space, serves as the toggle state. Showing the
            // filter opens view 0, and hiding it clears the search and refills the grid
            // unfiltered.
            if (Menu1.Items[0].Text == " Filter Data")
            {
                FillGrid();
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                txtSearch.Text = "";
                FillGrid();
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }

    protected void btnSend_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnIsEmailSelected = false;
            CheckBox chkEmailSend = null;
            int SendCnt = 0;
            string FromEmail = string.Empty;
            string ToEmail = string.Empty;
            string Subject = string.Empty;
            string Body_Content = string.Empty;
            string[] strChar = SpineCommon.GlobalFunctions.getSplitChar();

            StringBuilder strB = new StringBuilder();
            StringBuilder strF = new StringBuilder();
            PayslipUserSetUp objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetOtherWebUserSetup();
            FromEmail = Convert.ToString(objUserSetup.AdminEmailAdd);
            // Without an admin sender address nothing is attempted.
            if (FromEmail == string.Empty)
            {
                Message.ShowError(this, "* Email can not send, Admin Email is blank.", "Error");
                return;
            }

            if (lPeriod.Text != string.Empty)
            {
                string[] valP = lPeriod.Text.Split(strChar, StringSplitOptions.None);
                objAppraisalPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                // Loads the period alias and dates that go into the mail body; the same period id
                // parsing as in FillGrid applies.
                objAppraisalPeriod.fillAppraisalPeriod(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(valP[1])));
                strB.Append("GAP Analysis");
                strF.Append("Dear All,<br/> ");
                strF.Append("This is to inform you, Calendar ");
                strF.Append(objAppraisalPeriod.PeriodAlias);
                strF.Append(" : ");
                strF.Append(SpineCommon.GlobalFunctions.FormatDate(objAppraisalPeriod.FromDt, 6));
                strF.Append(" To ");
                strF.Append(SpineCommon.GlobalFunctions.FormatDate(objAppraisalPeriod.ToDt, 6));
                strF.Append(" is open for review.<br/>Goto option PMS -> GAP Analysis -> Mapping-Manager ");
                strF.Append("<br/>Complete the review details.");

                Subject = strB.ToString();
                // The subject doubles as the template title, and the HTML body goes in the content
                // slot.
                Body_Content = SpineCommon.GlobalFunctions.GetEmailTemplate(strB.ToString(), "", strF.ToString(), "", "", "", "", "");


                // Only rows present in GridView1 on this postback are visited, so the list
                // reflects the last Fill, not the current database.
                for (int I = 0; I < GridView1.Rows.Count; I++)
                {
                    chkEmailSend = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
                    if (chkEmailSend != null)
                    {
                        if (chkEmailSend.Checked == true)
                        {
                            blnIsEmailSelected = true;
                            // HtmlDecode turns an empty cell's rendered "&nbsp;" back into blank
                            // space, so a ticked row with no address is skipped silently rather
                            // than counted as a failure. It still marks that a selection was made.
                            if (Server.HtmlDecode(GridView1.Rows[I].Cells[cemail].Text).Trim() == string.Empty)
                            {
                                continue;
                            }
                            // The address is the cell text as stored, trimmed but not
                            // HTML-decoded.
                            ToEmail = GridView1.Rows[I].Cells[cemail].Text.Trim();

                            //Mail Sent
                            if (SpineCommon.GlobalFunctions.SendEMail(FromEmail, ToEmail, Subject, Body_Content, true) == true)
                            {
                                SendCnt = SendCnt + 1;
                            }
                            else
                            {
                                Message.ShowError(this, "Email not send to " + GridView1.Rows[I].Cells[2].Text + " - " + GridView1.Rows[I].Cells[1].Text, "Error");
                                // The first failed send ends the loop, and rows after it are not
                                // tried. Mails already sent still count toward the success message
                                // below.
                                break;
                            }
                        }
                    }
                }
                // Shown only when no row at all was ticked; a ticked row with a blank address
                // still counts as a selection.
                if (blnIsEmailSelected == false)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }
                if (SendCnt > 0)
                {
                    Message.ShowSuccess(this, "Email sent successfully to " + SendCnt + " Employee(s)", "Success");
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Resets grid, menu, search and both copies of the period, so the next Fill has nothing to
        // read until a new period is picked.
        GridView1.DataSource = null;
        GridView1.DataBind();
        HideMenu();
        lPeriod.Text = string.Empty;
        HdnPeriod.Value = string.Empty;
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
        // After the refill, the grid is ordered by the newly chosen column, ascending.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FillGrid();
    }

    #endregion Control Level Events

    protected void btnFill_Click(object sender, EventArgs e)
    {
        FillGrid();
        // The Send button and the menu are only shown when the fill returned rows; otherwise
        // everything is reset by HideMenu.
        if (GridView1.Rows.Count > 0)
        {
            btnSend.Visible = true;
            Menu1.Visible = true;
        }
        else
        {
            HideMenu();
        }
    }

    private void HideMenu()
    {
        // Also closes the filter view and clears the search text, so the next FillGrid is
        // unfiltered; the menu item text is left unchanged.
        btnSend.Visible = false;
        Menu1.Visible = false;
        txtSearch.Text = string.Empty;
        MultiView2.ActiveViewIndex = -1;
    }
}
