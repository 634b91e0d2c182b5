using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using SpineWorkFlow;
using System.Text;
using System.Collections.Generic;
using BridaFen;
using SpineCommon;
using WebConnection;
using Microsoft.VisualBasic;

public partial class QueSheetMast : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private QuestionBank objQueBank = null;
    private QuestionCategory objQueCategory = null;
    private QuestionSheet objQueSheet = null;
    private QuestionModule objModule = null;
    private AnswerMast objAns = null;
    private GridView objGrid = null;
    private HomePageComp objHomePageComp = null;
    private CheckBox chk;

    /// <summary>
    /// Cell indexes into GridView1 rows: checkbox column, sheet id, question id, question text and
    /// order number.
    /// </summary>
    private int gchk = 0, gQueSheetId = 1, gQueId = 2, gQuestion = 3, gOrderNo = 4;

    /// <summary>
    /// Matches the GridView2 column that GridView2_SelectedIndexChanged and SetDeleteEnableDisable
    /// read as the sheet id.
    /// </summary>
    private const byte cQsheetId = 3;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Created on every request, before the IsPostBack check, because the postback event
        // handlers that run after Page_Load use objQueSheet without creating it.
        objQueSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));

        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErrPanel.Text = "";

            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                // Runs once, on the first request only; postbacks are not checked again here.
                General.ValidateRoleEmp("3");
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
                {
                    // Keeps the menu query value so the page can link back to the same menu entry.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // Puts the form and hidden fields in their "no sheet selected" state, with
                // hdnQsheetId set to "0", before any grid binds.
                EmptyFill();
                GridView1.PageSize = General.GridPageSize;
                GridView2.PageSize = General.GridPageSize;

                //Fill Module Grid
                objModule = new QuestionModule(Convert.ToString(Session["Provider"]));
                // The fill methods set up the SqlDataSource controls by reference, and DataBind
                // then loads the dropdowns from them. The module list has to be bound before the
                // sheet list below can use its SelectedValue.
                objModule.FillQuestionModule(ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                drpQueModule.DataBind();

                //Fill Category Grid
                objQueCategory = new QuestionCategory(Convert.ToString(Session["Provider"]));
                objQueCategory.FillQuestionCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]));
                drpQueCategory.DataBind();

                Panel2.Visible = false;

                // With no modules there is no SelectedValue to filter by, so the sheet list is
                // left unfilled.
                if (drpQueModule.Items.Count > 0)
                {
                    //Fill Question Sheet Grid
                    objQueSheet.FillQuestionSheet(drpQueModule.SelectedValue, ref SqlDataSource3, 0, "");
                    if (objQueSheet.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objQueSheet.ex;
                        Response.Redirect("~/ErrorPage.aspx");
                        return;
                    }
                }
                // Selects the second employee-status option and mirrors its value in hdnEmpStatus,
                // which the employee filter reads.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// While a sheet is open in the editor, this disables the module dropdown and the first two
    /// menu items so the module cannot change under the open sheet; txtLock turns them back on.
    /// </summary>
    private void txtUnlock()
    {
        drpQueModule.Enabled = false;
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;
    }

    private void txtLock()
    {
        drpQueModule.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;
    }

    /// <summary>
    /// Clears the editor and every restriction label and hidden field. It sets hdnQsheetId and
    /// hdnQsheetIdVal to "0", and GridView1_RowDataBound treats "0" as "no sheet".
    /// </summary>
    private void EmptyFill()
    {
        txtSheetName.Text = "";
        txtDesc.Text = "";
        txtRemark.Text = "";
        if (drpQueCategory.Items.Count > 0)
        {
            drpQueCategory.SelectedIndex = 0;
        }
        chkIsActive.Checked = false;
        hdnQsheetId.Value = "0";

        hdnQsheetIdVal.Value = "0";
        drpQueCategory.Enabled = true;

        lGrade.Text = "";
        lBranch.Text = "";

        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
                        
        HdnId.Value = "";
        HdnBranch.Value = "";
        HdnGrade.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnCategory.Value = "";
        HdnUnit.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // "Add New" is matched on the item Value and "Delete" on its Text, so renaming either in
        // the markup changes which branch runs.
        if (e.Item.Value.Trim() == "Add New")
        {
            // Drops any log baseline left over from an edited sheet, so btnSave_Click builds a
            // fresh log table with a "C" entry.
            ViewState["dtLog"] = null;
            ShowMasters();
            btnAddNew_Click();
            // The menu stays hidden until a save completes or the edit is cancelled.
            Menu1.Visible = false;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        byte mIsActive = 0;
        int count = 0;
        string QueId = "";
        DataTable dt = new DataTable();

        try
        {
            //Check Duplicate Title
            if (objQueSheet.CheckDuplicateQSTitle(Convert.ToInt32(Conversion.Val(hdnQsheetId.Value)), txtSheetName.Text.Trim()))
            {
                Message.ShowError_UP(this, "Question Sheet title (" + txtSheetName.Text + ") is already exists.", "Error");
                return;
            }

            // Reads the checked rows of the question grid using the question-id column.
            QueId = General.ReturnSelectedID(GridView1,2); // gQueId

            // Saving goes ahead when at least one question is picked or when an existing sheet is
            // being edited, since an edit does not re-pick questions.
            if (QueId != "" || (hdnQsheetId.Value != "0" && hdnQsheetId.Value != ""))
            {
                objHomePageComp = new HomePageComp();
                objQueSheet.QsheetId = Convert.ToInt32(Conversion.Val(hdnQsheetId.Value));
                objQueSheet.WorkModule_Id = Convert.ToInt32(drpQueModule.SelectedValue);
                objQueSheet.Qtitle = txtSheetName.Text;
                objQueSheet.PreparedBy = Convert.ToInt32(Session["EmpCode"]);
                objQueSheet.Qdesc = txtDesc.Text.Trim();
                // Cuts the untrimmed text to 255 characters when its trimmed length is over 255;
                // the trim then runs on the cut text.
                if (txtRemark.Text.Trim().Length > 255)
                {
                    txtRemark.Text = txtRemark.Text.Substring(0, 255);
                }
                objQueSheet.Remark = txtRemark.Text.Trim();
                if (chkIsActive.Checked == true)
                {
                    mIsActive = 1;
                }

                objQueSheet.IsActive = mIsActive;

                DataTable dtModified = new DataTable();
                // When a sheet was opened from the list, the table holding its loaded values is
                // reused from ViewState; otherwise a new table is created.
                if (ViewState["dtLog"] != null)
                {
                    dtModified = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dtModified = SettingsLog.CreateSettingsLogTable("Admin", "QAS -> Question Sheet");
                }

                StringBuilder sbModified = new StringBuilder();
                // QsheetId is 0 both for "" (after Add New) and for "0", because Val gives 0 for
                // both; that case is logged as a single "C" entry.
                if (objQueSheet.QsheetId == 0)
                {
                    sbModified.Append("Module : ");
                    sbModified.Append(drpQueModule.SelectedItem.Text);
                    sbModified.Append(", Title : ");
                    sbModified.Append(objQueSheet.Qtitle);
                    sbModified.Append(", Category : ");
                    sbModified.Append(drpQueCategory.SelectedItem.Text);
                    sbModified.Append(", Is Active : ");
                    sbModified.Append(objQueSheet.IsActive == 1 ? "Yes" : "No");
                    sbModified.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dtModified, sbModified.ToString(), "sheet", "Question sheet", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dtModified, ", Category", drpQueCategory.ClientID, drpQueCategory.Text, "U", "2");
                    SettingsLog.InsertUpdateDt(dtModified, ", Is Active", chkIsActive.ClientID,(chkIsActive.Checked ? "Yes" : "No"), "U", "2");
                    SettingsLog.InsertUpdateDt(dtModified, "Title", txtSheetName.ClientID, (txtSheetName.Text.Trim()), "U", "2");

                    if (dtModified != null)
                    {
                        // Row 2 is taken to be the title row, following the order of the three
                        // InsertUpdateDt calls in GridView2_SelectedIndexChanged. Every row except
                        // the last has that stored title replaced with the current title text.
                        for (int i = 0; i < dtModified.Rows.Count - 1; i++)
                        {
                            dtModified.Rows[i]["LogDesc"] = Convert.ToString(dtModified.Rows[i]["LogDesc"]).Replace(dtModified.Rows[2]["oldValue"].ToString(), txtSheetName.Text);
                        }
                    }
                }
                objQueSheet.SaveQuestionSheet();
                // objQueSheet reports failure through its ex property rather than by throwing, so
                // it is checked after each call.
                if (objQueSheet.ex != null)
                {
                    if (objQueSheet.ex.ToString().Contains(""))
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }

                // Question definitions are written only for a new sheet, or when a copy source is
                // set in hdnQsheetIdVal; a plain edit leaves the existing questions as they are.
                if (hdnQsheetId.Value == "0" || hdnQsheetIdVal.Value != "0" || hdnQsheetId.Value == "")
                {
                    objQueSheet.SaveQuestionSheetDef(QueId);
                }

                // Reloads the list for the current module and returns to the list view before the
                // restriction record is saved.
                objQueSheet.FillQuestionSheet(drpQueModule.SelectedValue, ref SqlDataSource3, 0, "");
                txtLock();
                Panel3.Visible = true;
                Panel2.Visible = false;

                // HdnId comes from LoadData when editing and is "" (so 0) for a new sheet. The
                // restriction record is tied to this sheet through SubModId under RestrictModuleId
                // 2.
                objHomePageComp.Id = Convert.ToInt32(Conversion.Val(HdnId.Value));
                objHomePageComp.RestrictModuleId = 2;
                objHomePageComp.GradeIds = lGrade.Text;
                objHomePageComp.BranchIds = lBranch.Text;
                objHomePageComp.DeptIds = lDept.Text;
                objHomePageComp.DivisionIds = lDivision.Text;
                objHomePageComp.UnitIds = lUnit.Text;
                objHomePageComp.CategoryIDs = lCategory.Text;
                objHomePageComp.GroupIds = lGroup.Text;
                objHomePageComp.EmpIds = lEmp.Text;
                // Uses the QsheetId held on objQueSheet after SaveQuestionSheet, which for a new
                // sheet is expected to carry the new id.
                objHomePageComp.SubModId = Convert.ToInt32(Conversion.Val(objQueSheet.QsheetId));
                if (!objHomePageComp.SaveRestrictMast())
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
                else
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");


                }
                // The log is written whether or not the restriction save succeeded.
                saveSettingsLog(dtModified);
            }
            else
            {
                Message.ShowInfo_UP(this, "Select at least one question.", "Info");
                return;
            }
            // Reached only when the save path runs to the end; the early returns leave the menu
            // hidden.
            Menu1.Visible = true;
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox only ticks rows whose first cell is enabled, so questions locked by
        // GridView1_RowDataBound stay unticked. Unticking clears every row.
        CheckBox hchk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (hchk.Checked == true)
        {
            i = 0;

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                hchk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    hchk.Checked = true;
                }
            }
        }
        else if (hchk.Checked == false)
        {
            i = 0;

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                hchk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                hchk.Checked = false;
            }
        }
    }

    /// <summary>
    /// Starts a new sheet: the editor opens with an empty question list filtered by the first
    /// category, and the copy-from option becomes visible.
    /// </summary>
    private void btnAddNew_Click()
    {
        EmptyFill();
        txtUnlock();
        Panel3.Visible = false;
        Panel2.Visible = true;
        //Fill Question sheet definition Grid
        objQueSheet.FillQuestionSheetDef(drpQueCategory.SelectedValue, "0", ref SqlDataSource4);
        hdnModuleFilter.Value = drpQueModule.SelectedValue;
        // "" rather than "0" marks a new sheet. GridView1_RowDataBound enables the question
        // checkboxes only when this value is "".
        hdnQsheetId.Value = string.Empty;
        txtQasSheet.Text = string.Empty;
        tdCopy.Visible = true;
    }

    protected void btnDelete_Click()
    {
        // Nothing is deleted unless at least one enabled row in the sheet list is ticked.
        if (!IsChecked())
        { 
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return;
        }
        string mError = "";
        try
        {
            // Ids are read from column 3 of GridView2, the sheet-id column. On failure, mError
            // holds the message to show.
            if (!objQueSheet.DeleteQuestionSheet(General.ReturnSelectedID(GridView2,3), drpQueModule.SelectedValue, ref mError))
            {
                Message.ShowError_UP(this, mError, "Error");
                return;
            }
            Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
            objQueSheet.FillQuestionSheet(drpQueModule.SelectedValue, ref SqlDataSource3, 0, "");
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns true when any checkbox in GridView2 is both ticked and enabled; an empty grid
    /// returns false. The field chk is reused as the loop variable.
    /// </summary>
    protected bool IsChecked()
    {
        bool flag = false;

        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem");

            if (chk.Enabled == true)
            {
                if (chk.Checked == true)
                {
                    flag = true;
                }
            }
        }

        return flag;
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // A theme can only be set during PreInit, which runs before Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        SqlDataSource objSql = null;

        // RowIndex -1 is the header row. It hides the same id and order columns as the data rows
        // so the two line up.
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[gQueId].Visible = false;
            e.Row.Cells[gQueSheetId].Visible = false;
            e.Row.Cells[gOrderNo].Visible = false;
        }
        if (e.Row.RowIndex > -1)
        {
            objSql = (SqlDataSource)e.Row.FindControl("SqlDataSource5");
            objAns = new AnswerMast(Convert.ToString(Session["Provider"]));
            // Each question row binds its own nested data source with the answers for that
            // question id, read from the cell before the cell is hidden.
            objAns.FillAnswerMast(e.Row.Cells[gQueId].Text, ref objSql, Convert.ToString(Session["Provider"]));
            e.Row.Cells[gQueId].Visible = false;
            e.Row.Cells[gQueSheetId].Visible = false;
            e.Row.Cells[gOrderNo].Visible = false;
            // Val maps both "" and "0" to "0", so this block runs only when a copy-source sheet
            // was picked in hdnQas_ValueChanged.
            if (Convert.ToString(Conversion.Val(hdnQsheetIdVal.Value)) != "0")
            {
                objQueSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));
                // Fetched again for every row, then each of the source sheet's questions is
                // compared with this row's id to tick the matching question.
                DataSet ds = objQueSheet.GetQuestionBankIDs(Convert.ToInt32(Conversion.Val(hdnQsheetIdVal.Value)));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string queid = "";
                    CheckBox chk1;
                    int k = 0;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        queid = Convert.ToString(ds.Tables[0].Rows[j]["Que_id"]);
                        chk1 = (CheckBox)e.Row.FindControl("chkItem");
                        if (queid == Convert.ToString(e.Row.Cells[gQueId].Text))
                        {
                            chk1.Checked = true;
                        }
                        k++;
                    }
                }

                // When a copy source is set while an existing sheet is being edited, the row is
                // unticked and locked, which undoes the ticking above.
                if (Convert.ToString(Conversion.Val(hdnQsheetId.Value)) != "0")
                {
                    e.Row.Cells[0].Enabled = false;
                    chk = (CheckBox)e.Row.FindControl("chkItem");
                    chk.Checked = false;
                    chk.Enabled = false;
                }
            }
            // Locks the question list for an existing sheet with no copy source. For a new sheet
            // hdnQsheetId is "", which also meets this test, and the next block then re-enables
            // the checkbox.
            if (hdnQsheetId.Value != "0" && (hdnQsheetIdVal.Value == "" || hdnQsheetIdVal.Value == "0"))
            {
                e.Row.Cells[0].Enabled = false;
                chk = (CheckBox)e.Row.FindControl("chkItem");
                chk.Checked = false;
                chk.Enabled = false;
            }
            // Only a new sheet gets editable question checkboxes.
            if (hdnQsheetId.Value == "")
            {
                e.Row.Cells[0].Enabled = true;
                chk = (CheckBox)e.Row.FindControl("chkItem");
                chk.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Returns to the list without saving; hdnQsheetId and the fields keep their values until the
    /// next Add New or selection.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        txtLock();
        Panel3.Visible = true;
        Panel2.Visible = false;

        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
        Menu1.Visible = true;
    }

    /// <summary>
    /// Loads the chosen sheet into the editor. The category is locked, the questions are shown from
    /// the sheet's own definition, and the copy option is hidden.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        int count = 0;
        try
        {
            EmptyFill();
            // Column 3 holds the sheet id. The value is parsed with Convert.ToInt32, so a
            // non-numeric cell throws and sends the user to the error page.
            hdnQsheetId.Value = GridView2.SelectedRow.Cells[3].Text;
            //get data and bind the value based on qSheetId
            objQueSheet.CallFillQuestionSheet(Convert.ToInt32(hdnQsheetId.Value));

            txtSheetName.Text = objQueSheet.Qtitle;
            txtDesc.Text = objQueSheet.Qdesc;
            txtRemark.Text = objQueSheet.Remark;
            // Setting SelectedValue throws if the stored category is no longer in the dropdown;
            // the catch below then redirects.
            drpQueCategory.SelectedValue = Convert.ToString(objQueSheet.QueCategoryID);
            if (objQueSheet.IsActive == 1)
            {
                chkIsActive.Checked = true;
            }
            else
            {
                chkIsActive.Checked = false;
            }
            drpQueCategory.Enabled = false;
            txtUnlock();
            Panel3.Visible = false;
            Panel2.Visible = true;
            objQueSheet.FillQuestionSheetDef("", hdnQsheetId.Value, ref SqlDataSource4);
            ShowMasters();
            // Fills the restriction labels and hidden fields so btnSave_Click can write them back
            // under the same HdnId.
            LoadData();
            tdCopy.Visible = false;
            Menu1.Visible = false;
            ViewState["dtLog"] = null;
            //Settings log
            DataTable dtModified = SettingsLog.CreateSettingsLogTable("Admin", "QAS -> Question Sheet");
            SettingsLog.InsertUpdateDt(dtModified, "For Module : " + drpQueModule.SelectedItem.Text + ", Title : " + txtSheetName.Text.Trim() + " , Category", drpQueCategory.ClientID, drpQueCategory.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtModified, "For Module : " + drpQueModule.SelectedItem.Text + ", Title : " + txtSheetName.Text.Trim() + " ,  Is Active", chkIsActive.ClientID, (chkIsActive.Checked ? "Yes" : "No"), "I", "2");
            SettingsLog.InsertUpdateDt(dtModified, "For Module : " + drpQueModule.SelectedItem.Text + ", Title", txtSheetName.ClientID, txtSheetName.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dtModified;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int count = 0;


        // Header cells are matched by their lower-cased data field name, so this works whatever
        // the column order is. Id and module columns are hidden, and the other names become
        // readable labels with percentage widths.
        if (e.Row.RowIndex == -1)
        {
            count = 0;
            for (count = 0; count < e.Row.Cells.Count; count++)
            {
                switch (e.Row.Cells[count].Text.ToLower())
                {
                    case "qtitle":
                        e.Row.Cells[count].Text = "Title";
                        e.Row.Cells[count].Width = new Unit(32, UnitType.Percentage);
                        break;
                    case "quemodulename":
                        e.Row.Cells[count].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[count].Text = "Prepared By";
                        e.Row.Cells[count].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "qsheetdate":
                        e.Row.Cells[count].Text = "On Date";
                        e.Row.Cells[count].Width = new Unit(14, UnitType.Percentage);
                        break;
                    case "qsheettime":
                        e.Row.Cells[count].Text = "On Time";
                        e.Row.Cells[count].Width = new Unit(14, UnitType.Percentage);
                        break;
                    case "isactive":
                        e.Row.Cells[count].Text = "Is Active";
                        e.Row.Cells[count].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "preparedby":
                    case "quemoduleid":
                    case "qsheet_id":
                    case "workmodule_id":
                        e.Row.Cells[count].Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }

        // Data rows are addressed by fixed positions, so this must stay in step with the query's
        // column order. Cells 6 and 7 are formatted as the date and the time, and cell 9 holds
        // IsActive.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
            e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 110);
            e.Row.Cells[8].Visible = false;
            // Only the text "0" shows as "No"; any other value, including an empty cell, shows as
            // "Yes". SetDeleteEnableDisable reads this text.
            if (e.Row.Cells[9].Text == "0")
            {
                e.Row.Cells[9].Text = "No";
            }
            else
            {
                e.Row.Cells[9].Text = "Yes";
            }
            e.Row.Cells[10].Visible = false;
        }
    }

    /// <summary>
    /// Changing the category reloads the pickable questions with sheet id "0", meaning not tied to
    /// a saved sheet.
    /// </summary>
    protected void drpQueCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            //Fill Question sheet definition Grid
            objQueSheet.FillQuestionSheetDef(drpQueCategory.SelectedValue, "0", ref SqlDataSource4);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void drpQueModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objQueSheet.FillQuestionSheet(drpQueModule.SelectedValue, ref SqlDataSource3, 0, "");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fires after every bind of the sheet list, so the delete locks are reapplied after paging and
    /// refreshes.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
            SetDeleteEnableDisable();
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblList.Text = "No question list available for you, Define the questions from the question bank module.";
        }
        else
        {
            lblList.Text = "* Select the questions from the list mention below, to add in question sheet.";
        }
    }

    /// <summary>
    /// Re-creates the data source filter on paging, because the SqlDataSource settings made in
    /// Page_Load are not kept across postbacks.
    /// </summary>
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        objQueSheet.FillQuestionSheet(drpQueModule.SelectedValue, ref SqlDataSource3, 0, "");
    }

    /// <summary>
    /// Disables the selection cell for active sheets and for sheets whose id appears in the
    /// module's assigned-sheet view. Example: row ids 7 and 9, assigned view holds 9, both inactive
    /// — only row 9 is locked.
    /// </summary>
    private void SetDeleteEnableDisable()
    {
        try
        {
            DataView dv;
            dv = objQueSheet.GetAssignQSheetIds(drpQueModule.SelectedValue);

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                if (Server.HtmlDecode(GridView2.Rows[i].Cells[9].Text) == "Yes")
                    GridView2.Rows[i].Cells[0].Enabled = false;
                else
                {
                    // The filter is built from the decoded id text of the row, and the view is
                    // re-filtered for each row.
                    dv.RowFilter = " QSheet_Id = " + Server.HtmlDecode(GridView2.Rows[i].Cells[3].Text);
                    if (dv.Count > 0)
                        GridView2.Rows[i].Cells[0].Enabled = false;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the restriction record (module 2) for the sheet in hdnQsheetId and copies each id list
    /// into both its label and its hidden field, so the client-side pickers and the server-side
    /// filter start from the same values.
    /// </summary>
    private void LoadData()
    {
        //Get & bind the data based on qSheetId
        try
        {
            objHomePageComp = new HomePageComp();
            objHomePageComp.RestrictModuleId = 2;
            objHomePageComp.SubModId = Convert.ToInt32(Conversion.Val(hdnQsheetId.Value));
            objHomePageComp.FillRestrictMast_Survey();


            HdnId.Value = Convert.ToString(objHomePageComp.Id);
            lGrade.Text = objHomePageComp.GradeIds;
            lBranch.Text = objHomePageComp.BranchIds;
            lDept.Text = objHomePageComp.DeptIds;
            lDivision.Text = objHomePageComp.DivisionIds;
            lUnit.Text = objHomePageComp.UnitIds;
            lCategory.Text = objHomePageComp.CategoryIDs;
            lGroup.Text = objHomePageComp.GroupIds;
            lEmp.Text = objHomePageComp.EmpIds;

            HdnGrade.Value = objHomePageComp.GradeIds;
            HdnBranch.Value = objHomePageComp.BranchIds;
            HdnDept.Value = objHomePageComp.DeptIds;
            HdnDivision.Value = objHomePageComp.DivisionIds;
            HdnUnit.Value = objHomePageComp.UnitIds;
            HdnCategory.Value = objHomePageComp.CategoryIDs;
            HdnGroup.Value = objHomePageComp.GroupIds;
            HdnEmp.Value = objHomePageComp.EmpIds;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the request finish rather than ending it at the redirect.
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// A picker writes the grade list into HdnGrade. This handler strips one trailing comma and one
    /// leading comma (",3,5," becomes "3,5"), clears any picked employees because the scope
    /// changed, and rebuilds the filter. The other Hdn*_ValueChanged handlers follow the same steps
    /// for their own list.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {

                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {

                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {

                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Syncs the employee-status radio list with the picked employees before the list is
        // copied. Unlike the other handlers, this one keeps lEmp.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
    /// Builds an SQL fragment made of " and column in (...)" clauses, one for each non-empty list.
    /// Grade, branch and department ids are quoted; division, group, category, unit and employee
    /// ids are kept numeric. Example: grades "A,B" and divisions "4,x,7" give " and
    /// empgrade.GradeId in ('A','B') and empinfo.divisionid in (4,7)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strbFilter = new StringBuilder();


        if (lGrade.Text != "")
        {
            strbFilter.Append(" and empgrade.GradeId in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            strbFilter.Append(" and empbranch.branchId in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strbFilter.Append(" and empDept.DeptId in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strbFilter.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strbFilter.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strbFilter.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strbFilter.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strbFilter.Append(" and empinfo.emp_code in (");
            strbFilter.Append(BuiltNumericString(lEmp.Text));
            strbFilter.Append(")");
        }

        // The session's allow and restrict conditions are added only when hdnCall is "hr" and both
        // session values are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strbFilter.Append(" AND ");
                strbFilter.Append(Convert.ToString(Session["AllowALL"]));
                strbFilter.Append(" AND ");
                strbFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return strbFilter.ToString();
    }

    /// <summary>
    /// Quotes each comma-separated item and doubles any single quote inside it ("O'Neil" becomes
    /// "'O''Neil'"), then removes the final comma: "A,B" becomes "'A','B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strbFilter = new StringBuilder();

        string[] arrSplitStr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        string mFilterCons = "";

        foreach (string strItem in arrSplitStr)
        {
            strbFilter.Append("'" + strItem.Replace("'", "''") + "',");
        }

        if (strbFilter.ToString() != "")
        {
            if (strbFilter.ToString().Substring(strbFilter.ToString().Length - 1, 1) == "")
            {
                strbFilter.Remove(strbFilter.Length - 1, 1);
            }
        }
        mFilterCons = strbFilter.ToString().Substring(0, strbFilter.ToString().Length - 1);
        return mFilterCons;
    }

    /// <summary>
    /// Keeps only the items that parse as long integers, trimmed, so "4, x ,7" becomes "4,7"; if
    /// none parse, the result is "".
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        List<string> lstItems = new List<string>();

        foreach (string strItem in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mId;
            if (long.TryParse(strItem.Trim(), out mId))
            {
                lstItems.Add(strItem.Trim());
            }
        }
        return string.Join(",", lstItems.ToArray());
    }

    /// <summary>
    /// The restriction section and its label are shown only when the selected module's value is
    /// "3000"; errors here are ignored.
    /// </summary>
    private void ShowMasters()
    {
        try
        {
            if (drpQueModule.SelectedValue == "3000")
            {
                tdRestrictMaster.Visible = true;
                Label12.Visible = true;
            }
            else
            {
                tdRestrictMaster.Visible = false;
                Label12.Visible = false;
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// hdnQas receives the copy-source sheet from the page. Its second non-empty piece, after
    /// splitting on the shared separators, is taken as the source sheet id. The category is set to
    /// that sheet's category and locked, and the question list is reloaded through the category
    /// handler so GridView1_RowDataBound can tick the source sheet's questions.
    /// </summary>
    protected void hdnQas_ValueChanged(object sender, EventArgs e)
    {
        txtQasSheet.Text = hdnQas.Value;
        if (hdnQas.Value != "")
        {
            string[] arr = SpineCommon.GlobalFunctions.getSplitChar();
            string[] splstr = txtQasSheet.Text.Split(arr, StringSplitOptions.RemoveEmptyEntries);
            hdnQsheetIdVal.Value = Convert.ToString(splstr[1]);
            objQueSheet.CallFillQuestionSheet(Convert.ToInt32(hdnQsheetIdVal.Value));
            drpQueCategory.SelectedValue = Convert.ToString(objQueSheet.QueCategoryID);
                drpQueCategory_SelectedIndexChanged(null,null);
            drpQueCategory.Enabled = false;
        }
    }
    /// <summary>
    /// A change of employee status clears the picked employees, since they were chosen under the
    /// old status, and then rebuilds the filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Writes one user web log entry for each row whose newValue is set, stamped with the current
    /// employee, time and client IP. Any error is caught and dropped here, so the save message
    /// already shown stays as it is.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drows = dt.Select("newValue IS NOT NULL");
                if (drows != null)
                {
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < drows.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(drows[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(drows[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(drows[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drows[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }      

        }
        catch (Exception ex)
        {
        }
    }
}
