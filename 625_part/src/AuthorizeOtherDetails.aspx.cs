/*
 * An approver uses this ASP.NET page to review employees' milestone document submissions and mark
 * each one No, Yes or Discard. Page_Load checks access, may take an encoded employee code from the
 * query string, and calls FillGrid. FillGrid rebuilds the filter, the status dictionary and
 * SqlDataSource1's query and search filter. GridView1_RowDataBound uses the column-index constants
 * to rename headers, bind each row's status dropdown, lock rows already decided and build document
 * links. btnSave_Click walks the checked rows, validates them, updates each status, deletes the
 * file on Discard and then refills the grid.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Profile;
using Microsoft.VisualBasic;

public partial class AuthorizeOtherDetails : System.Web.UI.Page
{
    #region Constant
    /// <summary>
    /// These indexes must match GridView1's cell order; RowDataBound and btnSave_Click read cells
    /// only by them, so a reordered column shifts every lookup.
    /// </summary>
    private const int cChk = 0;
    private const int cMM_ID = 1;
    private const int cemp_code = 2;
    private const int cemp_t_code = 3;
    private const int cemp_name = 4;
    private const int cbr_code = 5;
    private const int cMM_NAME = 6;
    private const int cME_DOCNAME = 7;
    private const int clnkDoc = 8;
    private const int cMM_DOCFLAG = 9;
    private const int cSubDt = 10;
    /// <summary>
    /// cME_COMPLETED holds the stored status code (N, Y or D) and is hidden, while
    /// cME_COMPLETED_DDL is the visible cell that carries the dropdown.
    /// </summary>
    private const int cME_COMPLETED = 11;
    private const int cME_COMPLETED_DDL = 12;
    private const int cAppRemark = 13;
    #endregion
    #region Declaration
    /// <summary>
    /// These fields are rebuilt on each request, because FillGrid and btnSave_Click create them
    /// again.
    /// </summary>
    private EmpPersonalDetail objEmpPersonalDetail = null;
    StringBuilder sbFilterCondition = null;
    /// <summary>
    /// Maps the dropdown text to the stored status code; insertion order gives the list order No,
    /// Yes, Discard.
    /// </summary>
    Dictionary<string, string> dicAuthorize = null;
    /// <summary>
    /// Overwritten by AttachDocLink and btnSave_Click just before each use, so no value carries
    /// over between rows.
    /// </summary>
    string AdminEmpDocRptEmpDoc_DocPath = "";
    #endregion

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Theme and master page can only be set during PreInit, so a coc value of "2" switches the
        // master page here.
        this.Page.Theme = General.LoadTheme();
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
        {
            this.Page.MasterPageFile = "~/startcocApr.master";
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, and btnSave_Click later checks lblErrMsg and
        // lblMsg before it refills the grid.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsgF.Text = string.Empty;
        lblMsgF.Text = string.Empty;
        if (!IsPostBack)
        {
            // When coc is "2", ValidatePageAccess is skipped and NewEmployee is set instead.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                General.NewEmployee = true;
            }
            else
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // A zero result ends the first load early, so the grid is never filled and the
                    // note is never set.
                    return;
                }
            }           
            //Show Title
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // Val turns a missing or non-numeric session value into 0, so such users fall through
            // to ValidateRoleEmp.
            if (Convert.ToInt32(string.Concat(Microsoft.VisualBasic.Conversion.Val(Session["PayrollUser"]))) == 1)
            {
                //Admin
            }
            else
            {                
                General.ValidateRoleEmp("3,18");
            }
            GridView1.PageSize = General.GridPageSize;
            if (Request.QueryString["ecode"] != null)
            {
                // The decoded code is kept in a hidden field so FillGrid on later postbacks still
                // limits the list to this employee.
                hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
            }
            FillGrid();
            StringBuilder sb = new StringBuilder();
            sb.Append("If you select Authorize status as Discard then attached document will be removed permanently");
            // ISCallFromCOC is true for any coc value, so the email wording is dropped even when
            // coc is not "2".
            if (!ISCallFromCOC())
            {
                sb.Append(" and an intimation email will be send to the employee");
            }
            sb.Append(".");
            lblNote.Text = sb.ToString();
        }

    }

    #region Methods
    /// <summary>
    /// Rebuilds the data source on every call, so any handler that changes the search, the page or
    /// the checkbox calls it before the grid binds again.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            sbFilterCondition = new StringBuilder();
            // Both session values are needed; each is added with a leading " AND ", giving " AND x
            // AND y" for the data layer to append.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sbFilterCondition.Append(" AND ");
                sbFilterCondition.Append(Convert.ToString(Session["AllowALL"]));
                sbFilterCondition.Append(" AND ");
                sbFilterCondition.Append(Convert.ToString(Session["RestrictALL"]));
            }

            // The dictionary is created here and nowhere else, so rows bound on a request that
            // skipped FillGrid get no dropdown items.
            dicAuthorize = new Dictionary<string, string>();
            dicAuthorize.Add("No", "N");
            dicAuthorize.Add("Yes", "Y");
            dicAuthorize.Add("Discard", "D");

            // An empty hdnempcode gives Val a result of 0, which is passed as the employee code.
            objEmpPersonalDetail = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            //Bind data in grid from database .
            objEmpPersonalDetail.GetEmpMileStoneAuthorizeList(ref SqlDataSource1, sbFilterCondition.ToString(), chkUploadedDocOnly.Checked, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnempcode.Value ?? "")));
            if (txtSearch.Text != "")
            {
                // For a date search the filter covers the whole typed day, from its midnight up to
                // 23:59; text that is not a date clears the filter and shows all rows.
                if (cboFields.SelectedValue.ToLower() == "subdt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + txtSearch.Text +
                            "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + txtSearch.Text + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else if(cboFields.SelectedValue.ToLower() == "me_completed")
                {
                    // Only the first character is matched, so typing "Discard" becomes LIKE 'D%'
                    // against the N/Y/D codes.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Substring(0,1).Replace("'", "''") + "%'";
                }
                else
                {
                    // The column is converted to string so numeric fields can use LIKE; single
                    // quotes are doubled to keep the filter expression valid.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception err)
        {
            // Errors are stored for the error page, and the user is redirected there.
            SpineCommon.GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            TextBox txtAppRemark = null;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The field list is built only once and then kept by view state. The loop runs
                // backward with Insert(0), so the list ends in left-to-right column order, and it
                // reads the raw field names before they are renamed below.
                if (cboFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "br_code":
                                cboFields.Items.Insert(0, "Branch Name");
                                cboFields.Items[0].Value = "br_code";
                                break;
                            case "mm_name":
                                cboFields.Items.Insert(0, "Particular");
                                cboFields.Items[0].Value = "MM_NAME";
                                break;
                            case "subdt":
                                cboFields.Items.Insert(0, "Submission Date");
                                cboFields.Items[0].Value = "SubDt";
                                break;
                            case "me_completed":
                                cboFields.Items.Insert(0, "Authorize");
                                cboFields.Items[0].Value = "ME_COMPLETED";
                                break;
                            case "approverremark":
                                cboFields.Items.Insert(0, General.HODCaption + " Remark");
                                cboFields.Items[0].Value = "ApproverRemark";
                                break;
                        }
                    }
                }
                // Headers are renamed after the field-list loop because that loop matches on the
                // original data field names.
                e.Row.Cells[cemp_t_code].Text = "Employee Code";
                e.Row.Cells[cemp_name].Text = "Employee Name";
                e.Row.Cells[cbr_code].Text = "Branch Name";
                e.Row.Cells[cMM_NAME].Text = "Particular";
                e.Row.Cells[clnkDoc].Text = "Document";
                e.Row.Cells[cSubDt].Text = "Submission Date";
                e.Row.Cells[cME_COMPLETED_DDL].Text = "Authorize";
                e.Row.Cells[cAppRemark].Text = General.HODCaption + " Remark";


                e.Row.Cells[cChk].Width = new Unit(2, UnitType.Percentage);
                e.Row.Cells[cemp_t_code].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cemp_name].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[cbr_code].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[cMM_NAME].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[clnkDoc].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSubDt].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cME_COMPLETED_DDL].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cAppRemark].Width = new Unit(20, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                //Format Submission Date
                if (Server.HtmlDecode(e.Row.Cells[cSubDt].Text).Trim() != string.Empty)
                {
                    // Cells rendered as "&nbsp;" are HTML-decoded and trimmed first, so empty
                    // dates skip formatting.
                    e.Row.Cells[cSubDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cSubDt].Text, 6);
                }
                // dicAuthorize is null when FillGrid did not run on this request, and the dropdown
                // binding is skipped.
                if (dicAuthorize != null)
                {
                    DropDownList ddlMe_Completed = (DropDownList)e.Row.FindControl("ddlME_COMPLETED");
                    CheckBox chk = (CheckBox)e.Row.FindControl("chkItem");
                    txtAppRemark = (TextBox)e.Row.FindControl("txtAppRemark");
                    if (ddlMe_Completed != null)
                    {
                        ddlMe_Completed.DataSource = dicAuthorize;
                        ddlMe_Completed.DataTextField = "Key";
                        ddlMe_Completed.DataValueField = "Value";
                        ddlMe_Completed.DataBind();
                    }
                    if (ddlMe_Completed.Items.Count > 0)
                    {
                        // Selects the stored code, so the cell must hold one of the dictionary
                        // values: N, Y or D.
                        ddlMe_Completed.SelectedValue = e.Row.Cells[cME_COMPLETED].Text;
                        // Discarded rows are tinted and fully locked; for Y rows, the tint and the
                        // remark lock apply only when the checkbox is found.
                        if (e.Row.Cells[cME_COMPLETED].Text == "D")
                        {
                            e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
                            ddlMe_Completed.Enabled = false;
                            if (chk != null)
                            {
                                chk.Enabled = false;
                            }
                            e.Row.Cells[cAppRemark].Enabled = false;
                            txtAppRemark.Enabled = false;
                        }
                        else if (e.Row.Cells[cME_COMPLETED].Text == "Y")
                        {
                            ddlMe_Completed.Enabled = false;
                            if (chk != null)
                            {
                                chk.Enabled = false;
                                e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#ECECEC");
                                e.Row.Cells[cAppRemark].Enabled = false;
                                txtAppRemark.Enabled = false;
                            }
                        }
                    }
                }
                //show/hide Attached Document link
                HyperLink lnkDoc = null;

                lnkDoc = (HyperLink)e.Row.FindControl("lnkDoc");
                if (lnkDoc != null)
                {
                    string strSubFolder2 = "";
                    // On the web payroll database, each document sits in a subfolder named after
                    // the particular (MM_NAME).
                    if (General.IsWebPayrollDB())
                    {
                        strSubFolder2 = e.Row.Cells[cMM_NAME].Text;
                    }
                    AttachDocLink(lnkDoc, Server.HtmlDecode(e.Row.Cells[cME_DOCNAME].Text).Trim(), Server.HtmlDecode(strSubFolder2));
                }
            }

            // Key cells are hidden in both header and data rows so the columns stay aligned;
            // btnSave_Click still reads MM_ID, emp_code and ME_DOCNAME from these hidden cells.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cMM_ID].Visible = false;
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cMM_DOCFLAG].Visible = false;
                e.Row.Cells[cME_COMPLETED].Visible = false;
                e.Row.Cells[cME_DOCNAME].Visible = false;
            }
        }
        catch (Exception err)
        {
            SpineCommon.GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Points the link at fdmMgr.aspx with an encoded path, file name, page type and the session's
    /// employee code, and hides the link when there is no file. With a particular "PAN" and file
    /// "a.pdf", the web payroll path is "/MileStone/PAN/a.pdf"; otherwise it is "EmpDoc/a.pdf".
    /// </summary>
    private void AttachDocLink(HyperLink lnkBtn, string fileName, string strSubFolder2)
    {
        try
        {
            if (fileName != string.Empty)
            {
                if (General.IsWebPayrollDB())
                {
                    AdminEmpDocRptEmpDoc_DocPath = "/MileStone/" + strSubFolder2;
                }
                else
                {
                    AdminEmpDocRptEmpDoc_DocPath = "EmpDoc";
                }
                lnkBtn.Text = "View Document";
                lnkBtn.Target = "_blank";
                StringBuilder path = new StringBuilder();
                path.Append("~/fdmMgr.aspx?fpath=");
                path.Append(General.EncodeData(AdminEmpDocRptEmpDoc_DocPath + "/" + fileName));
                path.Append("&fname=");
                path.Append(General.EncodeData(fileName));
                path.Append("&pagetype=");
                path.Append(General.EncodeData("mydochr"));
                path.Append("&cdInfo=");
                path.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                lnkBtn.NavigateUrl = path.ToString();
                lnkBtn.Visible = true;
            }
            else
            {
                lnkBtn.Visible = false;
            }

        }
        catch (Exception err)
        {
            SpineCommon.GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Save is hidden when the current page has no rows.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnSave.Visible = false;
        }
        else
        {
            lblMsg.Text = string.Empty;
            btnSave.Visible = true;
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu text carries a leading space, which both comparisons depend on; hiding the filter
        // also clears the search and refills the grid.
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                txtSearch.Text = string.Empty;
                FillGrid();
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Switching the field clears the old search text, refills the grid and sorts it ascending
        // by the chosen field.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, System.Web.UI.WebControls.SortDirection.Ascending);
    }

    #region Filter
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Each of these handlers only refills, so the new search text, button click or checkbox
        // state takes effect on the next bind.
        FillGrid();
    }
    #endregion
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    protected void chkUploadedDocOnly_CheckedChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #region Save
    /// <summary>
    /// Validates and saves each checked, enabled row in grid order. The first failure stops the
    /// loop, but rows saved before it stay saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            int j = 0, rCount = 0;
            Boolean bln = false;
            string validate = "";
            CheckBox chk = null;
            DropDownList ddlMe_Completed = null;
            TextBox txtAppRemark = null;
            string mailMsg = string.Empty;

            objEmpPersonalDetail = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            rCount = GridView1.Rows.Count;

            // Every row's marker style is reset before the loop, so only the row that fails this
            // time is highlighted.
            for (j = 0; j < rCount; j++)
            {
                GridView1.Rows[j].CssClass = "AuthorizeDocValidDoc";
            }
            // The call source is given to the data layer before any update.
            objEmpPersonalDetail.IsCOC = ISCallFromCOC();
            for (j = 0; j < rCount; j++)
            {
                chk = (CheckBox)GridView1.Rows[j].FindControl("chkItem");
                ddlMe_Completed = (DropDownList)GridView1.Rows[j].FindControl("ddlME_COMPLETED");
                txtAppRemark = (TextBox)GridView1.Rows[j].FindControl("txtAppRemark");
                mailMsg = string.Empty;
                GridView1.Rows[j].CssClass = "AuthorizeDocValidDoc";
                if (chk != null && ddlMe_Completed != null)
                {
                    if (chk.Checked)
                    {
                        // bln is set for any checked row, even a locked one, so checking only
                        // locked rows avoids the "Please select" message but saves nothing.
                        bln = true;
                        // A disabled checkbox marks a row already Yes or Discard, and such rows
                        // are skipped.
                        if (chk.Enabled)
                        {
                            // A failed validation shows its message and stops processing all
                            // remaining rows.
                            validate = validateAppRemark(txtAppRemark.Text.Trim(), ddlMe_Completed.SelectedValue);
                            if (validate.Trim() != string.Empty)
                            {
                                Message.ShowError(this, validate, "Error");
                                break;
                            }
                            if (ddlMe_Completed.SelectedValue == "Y")
                            {
                                // A row can be authorized as Yes only if a document name is
                                // present; otherwise the row is marked invalid and the loop stops.
                                if (Server.HtmlDecode(GridView1.Rows[j].Cells[cME_DOCNAME].Text).Trim() ==
                                    string.Empty)
                                {
                                    Message.ShowInfo(this, "No document available for authorization!", "Info");
                                    GridView1.Rows[j].CssClass = "AuthorizeDocInValidDoc";
                                    break;
                                }
                            }
                            else
                                if (ddlMe_Completed.SelectedValue == "D")
                                {
                                    // The rejection text uses the particular and the already
                                    // formatted date from the row's cells, plus the approver's
                                    // name and remark.
                                    mailMsg = "Your document for " + GridView1.Rows[j].Cells[cMM_NAME].Text +
                                              " submitted on date " + GridView1.Rows[j].Cells[cSubDt].Text +
                                              " is rejected by " + Convert.ToString(Session["EmpName"]) + ".<br/>Kindly resubmit it. <br/> " + General.HODCaption + " Remark: " + txtAppRemark.Text.Trim();
                                }

                            // The IDs come from hidden cells, and a failed update stops the loop.
                            if (!objEmpPersonalDetail.UpdateEmpMileStoneAuthorizeStatus(Convert.ToInt32(GridView1.Rows[j].Cells[cMM_ID].Text), Convert.ToInt32(GridView1.Rows[j].Cells[cemp_code].Text),
                                                                                        ddlMe_Completed.SelectedValue, mailMsg, Convert.ToString(txtAppRemark.Text.Trim())))
                            {
                                Message.ShowError(this, "Record not saved or modified", "Error");
                                break;
                            }

                            // The file is deleted only after the Discard status is saved, looked
                            // up under "MileStone" or "EmpDoc" through GetUserDataPath.
                            if (ddlMe_Completed.SelectedValue == "D")
                            {
                                
                                AdminEmpDocRptEmpDoc_DocPath = General.IsWebPayrollDB() ?  "MileStone" : "EmpDoc";
                                string fileName = Server.HtmlDecode(GridView1.Rows[j].Cells[cME_DOCNAME].Text).Trim();
                                if (General.CheckFileExists(General.GetUserDataPath(AdminEmpDocRptEmpDoc_DocPath, fileName)))
                                {
                                    if (!General.DeleteFile(General.GetUserDataPath(AdminEmpDocRptEmpDoc_DocPath, fileName)))
                                    {
                                        Message.ShowError(this.Page, "File not deleted.", "Error");
                                        // Returning here skips the grid refill, so the grid still
                                        // shows the rows as they were before the save.
                                        return;
                                    }
                                }
                            }

                            // A success message is shown for each saved row.
                            Message.ShowSuccess(this, "Record saved successfully", "Success");
                        }
                    }
                }
            }
            // The grid is refilled only when something was checked and both message labels are
            // still empty.
            if (!bln)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else if (lblErrMsg.Text.Trim() == string.Empty && lblMsg.Text.Trim() == string.Empty)
            {
                FillGrid();
            }
        }
        catch (Exception err)
        {
            SpineCommon.GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns true whenever the coc query value is present, whatever its value.
    /// </summary>
    bool ISCallFromCOC()
    {
        Boolean bln= false;
        if (Request.QueryString["coc"] != null)
        {
            bln = true;
        }
        return bln;
    }
    #endregion

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The data source is rebuilt so the new page binds with the current filter and a fresh
        // dicAuthorize.
        FillGrid();
    }

    /// <summary>
    /// Returns an empty string when the remark is valid. A later check replaces an earlier message:
    /// a blank remark on Discard gets the rejection message, but a remark over 255 characters or
    /// one that fails SpecialChars overwrites it.
    /// </summary>
    string validateAppRemark(string AppRemark, String status)
    {
        String errmsg = "";
        if (AppRemark.Trim() == string.Empty && status == "D")
        {
            errmsg = General.HODCaption + " Remark can not be Blank in case of Rejection";
        }
        if (AppRemark.Length > 255)
        {
            errmsg = General.HODCaption + "'s Remark length can not be greater than 255 characters";
        }
        else if (!General.SpecialChars(AppRemark))
        {
            errmsg = "Special characters are not allowed";
        }
        return errmsg;
    }
}
