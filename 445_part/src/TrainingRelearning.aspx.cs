/*
 * Lists an employee's requests to relearn a training and lets the employee add, edit or delete
 * them, or lets an HR approver review and bulk-approve them. The query value reqfor is decoded
 * once into hdnCalfrom ("emp" or "hr"), and that value then decides which columns, panels and
 * inputs each handler shows. FillGrid is the single refresh path: it binds the grid through
 * EmpTraining and loads dtViewTraining, which GridView1_RowDataBound then reads for each row. Row
 * selection calls FillforEdit, which fills the entry view; btnSave_Click writes it back through
 * SaveTrainingReset. Record keys travel between postbacks in hidden fields and in hidden grid
 * cells.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

using System.Web.UI.HtmlControls;


using BrasaRo;
using SpineCommon;
using System.Web.UI.Adapters;






public partial class Training_TrainingRelearning : System.Web.UI.Page
{
    /// <summary>
    /// Positions of the cells in each GridView1 row, used to read and hide cells by index; they
    /// must follow the grid's column order, or every cell lookup below reads the wrong column.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mView = 2;
    const int mTRR_ID = 3;
    const int mTR_ID = 4;
    const int mEmp_Code = 5;
    
    
    const int mEmpTCode = 6;
    const int mEmpName = 7;

    const int mTrainingCode = 8;
    const int mTopicName = 9;
    const int mTR_ALIAS = 10;
    const int mTR_NAME = 11;

    const int mReqDate = 12;
    const int mRemark = 13;


    /// <summary>
    /// mAppStatus holds a one-letter status code until RowDataBound turns it into display text;
    /// mHR_IsLock holds "1" for rows that are greyed out and disabled.
    /// </summary>
    const int mAppStatus = 14;
    const int mActionDt = 15;
    const int mHR_Remark = 16;
    const int mHR_IsLock = 17;

    /// <summary>
    /// Rebuilt in each handler from the connection value kept in Session["Provider"], so no state
    /// carries over between requests.
    /// </summary>
    private EmpTraining objTraining;

    /// <summary>
    /// Shared by the Delete loop in Menu1_MenuItemClick; btnApprove_Click declares its own local of
    /// the same name.
    /// </summary>
    System.Web.UI.WebControls.CheckBox chk = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, so a message shows only for the
        // postback that set it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // When the access check returns 0 the handler stops here, so mode, report choices and
            // grid are never set up on that request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept as a ready-made query fragment so lnkTainingView_Click can append it and
                // the next page can return to this menu.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            
            
            // Request["reqfor"] missing gives null, and Convert.ToString(null) gives an empty
            // string, so the check skips decoding and hdnCalfrom keeps whatever value it had.
            if (Convert.ToString(Request["reqfor"]) != "")
            {
                hdnCalfrom.Value = General.DecodeData(Request["reqfor"]);
            }
            
            if (Convert.ToString(hdnCalfrom.Value) == "hr")
            {
                // HR mode stores the current employee as the approver code. hdnEmpCode is left
                // empty, so later Conversion.Val calls on it give 0.
                General.ValidateRoleEmp("3,8");
                
                hdnAprEmpcode.Value = Convert.ToString(General.GetCurrentEmp());
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                Menu1.Visible = false;                

            }
            else if (Convert.ToString(hdnCalfrom.Value) == "emp")
            {
                // Employee mode pins the list to the signed-in employee; the encoded copy goes
                // into a separate hidden field for use outside the server code.
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                hdnEmpCodeEncoded.Value = General.EncodeData(Convert.ToString(General.GetCurrentEmp()));

                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                pnlApprover.Visible = false;
            }
            // The text of each item is its value too, and cboReports_SelectedIndexChanged tests
            // only the first letter, so only "In Process" starts with "I".
            cboReports.Items.Add("In Process");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("History");
            cboReports.Text = "In Process";

            // FillGrid runs after the mode and the filter are set, because both are passed to the
            // list query and read during row binding.
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }







    private void Page_PreInit(object sender, EventArgs e)
    {

        {
            // The theme must be set in PreInit; ASP.NET does not accept a theme change once that
            // stage has passed.
            Page.Theme = General.LoadTheme();
        }
    }

    #region Events
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool OneSelected = false;
        bool flag = false;
        // "Add New" clears the entry form and hides the approval and detail rows that FillforEdit
        // may have shown, so no earlier selection leaks into the new request.
        if (e.Item.Text.Trim() == "Add New")
        {
            ImageButton1.Visible = true;
            
            lTraining.Enabled = true;
            Label1.Visible = false;
            lblReqDate.Visible = false;
            trStatus.Visible = false;
            trAprRemark.Visible = false;
            txtRemark.Enabled = true;
            btnSave.Enabled = true;
            trTopicName.Visible = false;
            trSubTopiName.Visible = false;
            trTRName.Visible = false;
            trTRCode.Visible = false;
            trAprDate.Visible = false;

            EntryEmpty();

            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Only checkboxes whose own Enabled is true count. The first delete that returns false
            // shows an error and stops the loop; rows deleted before it stay deleted. flag records
            // that something was checked, so the grid is still refreshed after a partial delete.
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        flag = true;

                        OneSelected = true;

                        // The checkbox result is overwritten with the delete result, so
                        // OneSelected ends up meaning "the last delete worked", not "a row was
                        // selected".
                        OneSelected = objTraining.DeleteTrainingReset(Convert.ToInt32(GridView1.Rows[i].Cells[mTRR_ID].Text));

                        if (OneSelected == false)
                        {
                            
                            Message.ShowError(this, "* Can not  save record, as previous request for selected training is in process.", "Error");
                            break;
                        }
                    }
                }
            }
            if (flag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }

    
    protected void hdnTR_ID_ValueChanged(object sender, EventArgs e)
    {
        // The value comes back as an id followed by one or more text parts. With two parts, part 1
        // is the display text. With more, parts 1 onward are joined with "-" and the leading dash
        // is trimmed: parts "12","Safety","Basics" give "-Safety-Basics" and then "Safety-Basics".
        // The id always goes back into hdnTR_ID alone.
        string[] delimitedChars = SpineCommon.GlobalFunctions.getSplitChar();
        string[] items = hdnTR_ID.Value.Split(delimitedChars, StringSplitOptions.RemoveEmptyEntries);
        if (items.Length == 2)
        {
            lTraining.Text = items[1];
            hdnTR_ID.Value = items[0];
        }
        else if (items.Length > 2)
        {
            lTraining.Text = "";
            for (int i = 1; i <= items.Length-1; i++)
            {
                lTraining.Text = lTraining.Text + "-" + items[i];
            }
            // Trim removes dashes from both ends, so a dash at the start or end of a part's own
            // text is lost too.
            lTraining.Text = lTraining.Text.Trim(new Char[] { ('-') });
            hdnTR_ID.Value = items[0];
        }
        else
        {
            // Any other shape, empty included, clears both the text and the id, and
            // InputValidation then rejects the save.
            lTraining.Text = "";
            hdnTR_ID.Value = "";
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            if (InputValidation() == true)
            {
                // The pending check runs only when the topic text differs from the one FillforEdit
                // loaded. After "Add New", hdnTraingTopic is empty, so any chosen training is
                // checked. Editing a request without changing its training skips the check, which
                // would otherwise find that same pending request.
                if (hdnCalfrom.Value == "emp")
                {
                    if (hdnTraingTopic.Value.Trim().ToUpper() != lTraining.Text.Trim().ToUpper())
                    {
                        if (objTraining.IsPendingTrainingReset(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnTR_ID.Value ?? ""))))
                        {
                            Message.ShowError(this, "* Can not  save record, as previous request for selected training is in process.", "Error");
                            return;
                        }
                    }
                }

                // hdnTRR_ID is empty after EntryEmpty, so Val gives 0 here for a new request and a
                // positive id when editing.
                objTraining.TRR_ID = Convert.ToInt32(Conversion.Val(hdnTRR_ID.Value ?? ""));
                objTraining.TL_TR_ID = Convert.ToInt32(Conversion.Val(hdnTR_ID.Value ?? ""));
                objTraining.TL_Emp_Code = Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? ""));

                // An edited request keeps the request date loaded by FillforEdit; only a new one
                // is stamped with the current time.
                if (Convert.ToString(hdnReqDate.Value) != "")
                {
                    objTraining.TL_ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                }
                else
                {
                    objTraining.TL_ReqDate = General.getDateTimeNow();
                }
                
                objTraining.TL_ReqRemark = txtRemark.Text.Trim();

                // HR saves carry the approver, the chosen status and the action time; employee
                // saves always reset the status to "I".
                if (Convert.ToString(hdnCalfrom.Value) == "hr")
                {
                    objTraining.TL_HR_Emp_Code = Convert.ToInt32(Conversion.Val(hdnAprEmpcode.Value ?? ""));
                    objTraining.TL_AppStatus = dllStatus1.SelectedValue;
                    objTraining.TL_ActionDt = General.getDateTimeNow();
                    objTraining.TL_HR_Remark = txtAprRemark1.Text.Trim();
                }
                else
                {
                    objTraining.TL_AppStatus = "I";
                }


                // The record id and the mode are passed again along with the filled object; a
                // false result keeps the user on the entry view with the error.
                if (!objTraining.SaveTrainingReset(Convert.ToInt32(Conversion.Val(hdnTRR_ID.Value ?? "")), Convert.ToString(hdnCalfrom.Value ?? "")))
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                    return;
                }




                // Refreshing before switching back makes the list show the saved change.
                FillGrid();
                MultiView1.SetActiveView(lstView);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // The false argument keeps the rest of the page life cycle running instead of ending
            // the response at once; the exception is handed over through a global slot for the
            // error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Only the per-record approver inputs are reset; the entry fields keep their values until
        // the next "Add New" or selection.
        txtAprRemark1.Text = "";
        dllStatus1.SelectedIndex = 0;

        MultiView1.SetActiveView(lstView);
    }
    #endregion

    #region Validations
    /// <summary>
    /// Checks run in order and stop at the first failure, showing one message per save. Any
    /// exception counts as invalid input.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            if (lTraining.Text.Trim() == "" || lTraining.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Select Training, It can not be blank.", "Error");
                return false;
            }
            // The blank test uses trimmed text, but the length test uses the raw text: 250
            // characters plus 10 trailing spaces is 260 and fails, even though only 250 would be
            // stored after the Trim in btnSave_Click.
            if (txtRemark.Text.Trim() != "" && txtRemark.Text.Length > 255)
            {
                Message.ShowError(this, "* Remark is too long to store, Maximum 255 characters are allowed.", "Error");
                return false;
            }
            if (txtRemark.Text.Trim() != "" && General.SpecialChars(txtRemark.Text.Trim()) == false)
            {
                Message.ShowError(this, "* Special characters are not allowed in Remark.", "Error");
                return false;
            }

            // Approver remark rules apply only in HR mode, because employees cannot edit that
            // field.
            if (hdnCalfrom.Value == "hr")
            {
                if (txtAprRemark1.Text.Trim() != "" && txtAprRemark1.Text.Length > 255)
                {
                    Message.ShowError(this, "* Remark exceeds, Maximum 255 characters are allowed.", "Error");
                    return false;
                }
                if (txtAprRemark1.Text.Trim() != "" && General.SpecialChars(txtAprRemark1.Text.Trim()) == false)
                {
                    Message.ShowError(this, "* Special characters are not allowed in Remark.", "Error");
                    return false;
                }
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion

    #region GridView
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows, the bulk approval panel is hidden too. cboReports_SelectedIndexChanged
        // shows it again before FillGrid, so an empty "In Process" list still ends with it hidden.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg2.Text = "No details available";
            pnlApprover.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Header and data rows must hide the same cells, or the headings shift against the data.
        // Ids and codes stay in hidden cells so handlers can read them back from GridView1.Rows.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mTRR_ID].Visible = false;
            e.Row.Cells[mTR_ID].Visible = false;
            e.Row.Cells[mEmp_Code].Visible = false;
            e.Row.Cells[mTR_ALIAS].Visible = false;
            e.Row.Cells[mTrainingCode].Visible = false;

            // Employees do not see the employee columns, and the topic cell is hidden because the
            // lblTrainingTopic template label shows the topic instead; HR does not get the
            // view-link column.
            if (hdnCalfrom.Value == "emp")
            {
                e.Row.Cells[mEmpTCode].Visible = false;
                e.Row.Cells[mEmpName].Visible = false;
                e.Row.Cells[mTopicName].Visible = false;
            }
            else if (hdnCalfrom.Value == "hr")
            {
                e.Row.Cells[mView].Visible = false;


            }
            
            e.Row.Cells[mTopicName].Text = " Topic Name";
            e.Row.Cells[mTR_NAME].Text = "Program Title";
            e.Row.Cells[mEmpTCode].Text = "Employee Code";
            e.Row.Cells[mEmpName].Text = "Employee Name";
            e.Row.Cells[mReqDate].Text = "Request Date";
            
            e.Row.Cells[mActionDt].Text = "Approved Date";
            e.Row.Cells[mRemark].Text = "Remark";
            e.Row.Cells[mAppStatus].Text = "App. Status";
            e.Row.Cells[mHR_Remark].Text = "Apr. Remark";

            e.Row.Cells[mChk].Width = Unit.Percentage(3);
            e.Row.Cells[mEdit].Width = Unit.Percentage(3);
            e.Row.Cells[mEmpTCode].Width = Unit.Percentage(10);
            e.Row.Cells[mEmpName].Width = Unit.Percentage(20);
            e.Row.Cells[mReqDate].Width = Unit.Percentage(10);
            e.Row.Cells[mRemark].Width = Unit.Percentage(30);
            e.Row.Cells[mHR_IsLock].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Cells[mTRR_ID].Visible = false;
            e.Row.Cells[mTR_ID].Visible = false;
            e.Row.Cells[mEmp_Code].Visible = false;
            e.Row.Cells[mTR_ALIAS].Visible = false;
            e.Row.Cells[mTrainingCode].Visible = false;
            e.Row.Cells[mHR_IsLock].Visible = false;

            if (hdnCalfrom.Value == "emp")
            {
                e.Row.Cells[mEmpTCode].Visible = false;
                e.Row.Cells[mEmpName].Visible = false;
                e.Row.Cells[mTopicName].Visible = false;
            }
            else if (hdnCalfrom.Value == "hr")
            {
                e.Row.Cells[mView].Visible = false;

            }
            // The training code is added to the title cell as HTML. GridView1_SelectedIndexChanged
            // later cuts the text at the first "<" to get the plain title back.
            if (Server.HtmlDecode(e.Row.Cells[mTrainingCode].Text).Trim() != string.Empty)
            {
                e.Row.Cells[mTR_NAME].Text = e.Row.Cells[mTR_NAME].Text + "<br/><b>Training Code :</b>&nbsp;" + e.Row.Cells[mTrainingCode].Text;
            }

            // Approved, rejected and "L" rows get their checkbox cell disabled. "L" and every code
            // other than "A" and "R" then display as "In Process".
            if (e.Row.Cells[mAppStatus].Text == "A" || e.Row.Cells[mAppStatus].Text == "R" || e.Row.Cells[mAppStatus].Text == "L")
            {
                e.Row.Cells[mChk].Enabled = false;
            }
            e.Row.Cells[mAppStatus].Text = (e.Row.Cells[mAppStatus].Text == "A" ? "Approved" : e.Row.Cells[mAppStatus].Text == "R" ? "Rejected" : "In Process");

            // Both dates are reformatted with format 6. btnApprove_Click later parses the request
            // date back from this displayed text, so the format must stay one that
            // Convert.ToDateTime can read.
            e.Row.Cells[mReqDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mReqDate].Text, 6);
            e.Row.Cells[mActionDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mActionDt].Text, 6);
            // Cell text from bound data arrives HTML-encoded; decoding makes the remark show as
            // typed and gives btnApprove_Click the plain text.
            e.Row.Cells[mRemark].Text = Server.HtmlDecode(e.Row.Cells[mRemark].Text ?? "");

            e.Row.Cells[mHR_Remark].Text = Server.HtmlDecode(e.Row.Cells[mHR_Remark].Text ?? "");

            if (hdnCalfrom.Value == "emp")
            {
                System.Web.UI.WebControls.Label lblTrainingTopic = (System.Web.UI.WebControls.Label)e.Row.FindControl("lblTrainingTopic");

                if (Server.HtmlDecode(e.Row.Cells[mTR_ALIAS].Text).Trim() != string.Empty)
                {
                    lblTrainingTopic.Text = e.Row.Cells[mTopicName].Text + "<br/><b>Sub Topic :</b>&nbsp;" + e.Row.Cells[mTR_ALIAS].Text;
                }
                else
                {
                    lblTrainingTopic.Text = e.Row.Cells[mTopicName].Text;
                }

                // This tests the display text set above: "Approved" starts with "A", and
                // "Rejected" and "In Process" do not. It only works because the status mapping
                // runs first.
                if (e.Row.Cells[mAppStatus].Text.Substring(0, 1) != "A")
                {
                    LinkButton b;
                    b = (LinkButton)e.Row.FindControl("lnkTainingView");
                    b.Visible = false;
                }
                else if (e.Row.Cells[mAppStatus].Text.Substring(0, 1) == "A")
                {
                    LinkButton lnkView;
                    lnkView = (LinkButton)e.Row.FindControl("lnkTainingView");
                    if (lnkView != null)
                    {
                        // The link is hidden by default and shown only when dtViewTraining has a
                        // row whose ID equals this row's TRR_ID. Conversion.Val compares them as
                        // numbers, so "7" and "7.0" match.
                        lnkView.Visible = false;
                        if (dtViewTraining != null)
                        {
                            if (dtViewTraining.Rows.Count > 0)
                            {
                                var dr = (from x in dtViewTraining.AsEnumerable()
                                          where Conversion.Val(x["ID"].ToString()) == Conversion.Val(e.Row.Cells[mTRR_ID].Text ?? "")
                                          select x);
                                if (dr.Any())
                                {
                                    lnkView.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
            else if (hdnCalfrom.Value == "hr")
            {
                // In HR mode the sub topic is always appended to the topic cell, even when it is
                // blank, so the selection handler has to strip the markup again.
                e.Row.Cells[mTopicName].Text = e.Row.Cells[mTopicName].Text + "<br/><b>Sub Topic :</b>&nbsp;" + e.Row.Cells[mTR_ALIAS].Text; 
            }

            // Locked rows are greyed and fully disabled, not just their checkbox.
            if (Convert.ToString(e.Row.Cells[mHR_IsLock].Text ?? "") == "1")
            {
                e.Row.Cells[mChk].Enabled = false;
                e.Row.Enabled = false;
                e.Row.BackColor = System.Drawing.Color.LightGray;
            }
        }
    }
    #endregion

    #region GridView_SelectedIndexChanged
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Keys are read from the hidden cells of the selected row. hdnTR_ID is then replaced
            // by FillforEdit with the stored training id.
            hdnTRR_ID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mTRR_ID].Text;
            hdnTR_ID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_ID].Text;
            hdnEmpCode.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mEmp_Code].Text;
            // A row whose id is 0 or not numeric leaves the list view active and loads nothing.
            if (Convert.ToInt32(Conversion.Val(hdnTRR_ID.Value ?? "")) > 0)
            {
                FillforEdit();

                // The topic and title cells may hold HTML added in RowDataBound; the text before
                // the first "<" is the plain value. For example, "Safety<br/><b>Sub Topic
                // :</b>..." gives "Safety".
                if (GridView1.Rows[GridView1.SelectedIndex].Cells[mTopicName].Text.Contains("<"))
                {
                    int loc = GridView1.Rows[GridView1.SelectedIndex].Cells[mTopicName].Text.IndexOf("<");
                    lblTopicName.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTopicName].Text.Substring(0, loc);
                }
                else
                {
                    lblTopicName.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTopicName].Text;
                }

                lblSubTopicName.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_ALIAS].Text;
                lblTRCode.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTrainingCode].Text;
                
                if (GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_NAME].Text.Contains("<"))
                {
                    int loc = GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_NAME].Text.IndexOf("<");
                    lblTRName.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_NAME].Text.Substring(0, loc);
                }
                else
                {
                    lblTRName.Text = GridView1.Rows[GridView1.SelectedIndex].Cells[mTR_NAME].Text;
                }
                
                
                    
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region GridView_PageIndexChanged
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid rebinds on each page change, so dtViewTraining is reloaded for the rows on the
        // new page.
        FillGrid();
    }
    #endregion

    #region My Methods
    private void FillGrid()
    {
        try
        {
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            // The grid's data source is set up by reference from the employee code (0 in HR mode),
            // the mode and the chosen report, and dtViewTraining is loaded before DataBind.
            // RowDataBound reads that table while the rows are built, so reversing the order would
            // hide every view link.
            objTraining.GetTrainingResetList(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), hdnCalfrom.Value, cboReports.SelectedValue);
            dtViewTraining = objTraining.DisplayViewTraining(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")));
            
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Clearing hdnTRR_ID makes the next save a new record, and clearing hdnTraingTopic makes the
    /// employee pending check in btnSave_Click always run.
    /// </summary>
    private void EntryEmpty()
    {
        lTraining.Text = "";
        txtRemark.Text = "";
        hdnTR_ID.Value = "";
        hdnTRR_ID.Value = "";

        hdnReqDate.Value = "";
        hdnTraingTopic.Value = "";
    }

    private void FillforEdit()
    {
        try
        {
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            // Loads one request by its id into objTraining, whose properties then fill the hidden
            // fields and controls below.
            objTraining.GetTrainingResetDetails(Convert.ToInt32(Conversion.Val(hdnTRR_ID.Value ?? "")));

            // The stored request date and topic are kept so a later save keeps the original date
            // and can tell whether the training was changed.
            hdnReqDate.Value = Convert.ToString(objTraining.TL_ReqDate);
            hdnTraingTopic.Value = Convert.ToString(objTraining.TL_TopicName);
            hdnTR_ID.Value = Convert.ToString(Conversion.Val(objTraining.TL_TR_ID + ""));
            lTraining.Text = Convert.ToString(objTraining.TL_TopicName);
            txtRemark.Text = Convert.ToString(objTraining.TL_ReqRemark ?? "");
            txtAprRemark1.Text = Convert.ToString(objTraining.TL_HR_Remark ?? "");
            lblReqDate.Text = SpineCommon.GlobalFunctions.FormatDate(objTraining.TL_ReqDate, 6);
            // A missing action date is converted with Convert.ToDateTime before formatting, so the
            // label depends on how FormatDate handles that value.
            lblApprovedDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objTraining.TL_ActionDt), 6);
            // The status list is set only for decided requests; an "I" request leaves the current
            // selection in place for the approver to choose.
            if (Convert.ToString(objTraining.TL_AppStatus ?? "") != "I")
            {
                dllStatus1.SelectedValue = Convert.ToString(objTraining.TL_AppStatus ?? "");
            }
            
            Label1.Visible = true;
            lblReqDate.Visible = true;
            lTraining.Enabled = false;
            
            trTopicName.Visible = true;
            trSubTopiName.Visible = true;
            trTRName.Visible = true;
            trTRCode.Visible = true;
            
            trAprDate.Visible = false;


            // In HR mode every input starts read-only and the bulk approval inputs are reset. The
            // branches below then decide the final state by status.
            if (hdnCalfrom.Value == "hr")
            {
                ImageButton1.Visible = false;
                txtRemark.Enabled = false;
                txtAprRemark1.Enabled = false;
                dllStatus1.Enabled = false;
                btnSave.Enabled = true;

                txtAprRemark.Text = "";
                ddlStatus.SelectedIndex = 0;
            }


            // A decided request (any status but "I") is read-only for both modes: save is disabled
            // and the approval date, status and remark rows are shown.
            if (Convert.ToString(objTraining.TL_AppStatus ?? "") != "I")
            {
                
                lTraining.Enabled = false;
                
                ImageButton1.Visible = false;
                txtRemark.Enabled = false;
                btnSave.Enabled = false;
                trAprDate.Visible = true;

                trStatus.Visible = true;
                trAprRemark.Visible = true;
                txtAprRemark1.Enabled = false;
                dllStatus1.Enabled = false;
            }
            else if (hdnCalfrom.Value == "emp" && Convert.ToString(objTraining.TL_AppStatus ?? "") == "I")
            {
                txtRemark.Enabled = true;
                btnSave.Enabled = true;
                trStatus.Visible = false;
                trAprRemark.Visible = false;
            }
            else if (hdnCalfrom.Value == "hr" && Convert.ToString(objTraining.TL_AppStatus ?? "") == "I")
            {
                txtAprRemark1.Enabled = true;
                dllStatus1.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region _SelectedIndexChanged
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The bulk approval panel is shown only for "In Process", the only report whose first
        // letter is "I"; "Approved", "Rejected" and "History" hide it.
        if (hdnCalfrom.Value == "hr" && cboReports.SelectedValue.Substring(0, 1) != "I")
        {
            pnlApprover.Visible = false;
        }
        else if (hdnCalfrom.Value == "hr" && cboReports.SelectedValue.Substring(0, 1) == "I")
        {
            
            txtAprRemark.Text = "";
            ddlStatus.SelectedIndex = 0;

            pnlApprover.Visible = true;
        }

        FillGrid();
    }
    #endregion

    #region btnApprove_Click
    /// <summary>
    /// Applies the one status and remark from the panel to every checked row, saving the rows one
    /// by one. Unlike Delete, it does not test the checkbox's own Enabled.
    /// </summary>
    protected void btnApprove_Click(object sender, EventArgs e)
    {
        try
        {
            System.Web.UI.WebControls.CheckBox chk = null;
            bool blnIsdataselected = false;
            objTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {

                chk = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chk.Checked == true)
                {
                    blnIsdataselected = true;

                    // The remark is checked inside the loop, on the first checked row, before any
                    // save. A bad remark stops the whole batch with nothing written. The length
                    // here is taken from trimmed text.
                    if (txtAprRemark.Text.Trim() != "" && txtAprRemark.Text.Trim().Length > 255)
                    {
                        Message.ShowError(this, "* Remark exceeds, Maximum 255 characters are allowed.", "Error");
                        return;
                    }
                    if (txtAprRemark.Text.Trim() != "" && General.SpecialChars(txtAprRemark.Text.Trim()) == false)
                    {
                        Message.ShowError(this, "* Special characters are not allowed.", "Error");
                        return;
                    }

                    // All values come from the row's cells: ids from hidden cells, the date parsed
                    // back from its formatted display, and the remark already HTML-decoded in
                    // RowDataBound.
                    objTraining.TRR_ID = Convert.ToInt32(GridView1.Rows[i].Cells[mTRR_ID].Text);
                    objTraining.TL_TR_ID = Convert.ToInt32(GridView1.Rows[i].Cells[mTR_ID].Text);
                    objTraining.TL_Emp_Code = Convert.ToInt32(GridView1.Rows[i].Cells[mEmp_Code].Text);
                    
                    objTraining.TL_ReqDate = Convert.ToDateTime(GridView1.Rows[i].Cells[mReqDate].Text);
                    objTraining.TL_ReqRemark = Convert.ToString(GridView1.Rows[i].Cells[mRemark].Text);


                    if (Convert.ToString(hdnCalfrom.Value) == "hr")
                    {
                        objTraining.TL_HR_Emp_Code = Convert.ToInt32(Conversion.Val(hdnAprEmpcode.Value ?? ""));
                        objTraining.TL_AppStatus = ddlStatus.SelectedValue;
                        objTraining.TL_ActionDt = General.getDateTimeNow();
                        objTraining.TL_HR_Remark = txtAprRemark.Text.Trim();
                    }
                    
                    // A failed save stops the loop; rows saved earlier in the batch stay saved and
                    // the grid is not refreshed.
                    if (!objTraining.SaveTrainingReset(Convert.ToInt32(GridView1.Rows[i].Cells[mTRR_ID].Text), Convert.ToString(hdnCalfrom.Value ?? "")))
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                        return;
                    }

                }

            }

            // The panel inputs are cleared and the grid refreshed only after the whole batch
            // succeeds.
            if (blnIsdataselected == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            else
            { 
                txtAprRemark.Text = "";
                ddlStatus.SelectedIndex = 0;
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion  

    #region Link_Click Event
    protected void lnkTainingView_Click(object sender, EventArgs e)
    {
        // The row index comes from hdnTempIndexGird1, not from the clicked link; an empty value
        // gives row 0.
        string trId = GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].Cells[mTR_ID].Text;

        // Unlike the error redirects, this call ends the response at once. The training id and the
        // caller tag are encoded, and the back-menu fragment is appended as it is.
        Response.Redirect("~/Training/TrOnlineCon.aspx?trid=" + General.EncodeData(trId) + "&Reqfor=" + General.EncodeData("Relearning") + "&" + hdnBackPageMnu.Value);

    }

    /// <summary>
    /// Lives only for the current request: FillGrid sets it just before binding, and RowDataBound
    /// treats null or empty as "no view link".
    /// </summary>
    private DataTable dtViewTraining = null;
    private string MaxViewTraining = "";

    #endregion
}
