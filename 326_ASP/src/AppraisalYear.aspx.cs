/*
 * Runs an ASP.NET Web Forms page for maintaining appraisal periods: it lists them, adds, edits,
 * deletes and emails about them, and reports incomplete goals. MultiView1 switches between four
 * screens: 0 is the period list in GridView1, fed by SqlDataSource1, 1 is the edit form, 2 is the
 * incomplete-goals filter form and 3 is the report viewer. A new page instance is built on each
 * request, so the business objects are recreated inside each handler from the session "Provider"
 * value. State that must survive postbacks is kept in hidden fields, labels and hidden grid cells:
 * the selected period id, the settings read on first load, the chosen filter lists and the
 * category ids. btnSave_Click runs an ordered chain of checks before saving, and can run a second
 * time through the pending-goals confirmation buttons.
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
using System.Xml.Linq;
using SynoDor;
using System.Text;
using System.Data.SqlClient;
using HRUserSetup;
using Microsoft.VisualBasic;

public partial class AppraisalYear : System.Web.UI.Page
{
    /// <summary>
    /// Recreated in each handler that uses it; a value set in one request is gone in the next
    /// because the page object is rebuilt.
    /// </summary>
    private AppraisalPeriod objPeriod = null;
    private AppraisalMaster objAppMast = null;
    /// <summary>
    /// Used only on first load; the settings it reads are copied into hidden fields so that later
    /// postbacks, which have no instance, can still read them.
    /// </summary>
    private PayslipUserSetUp objUserSetUp = null;

    #region GRIDVIEW COLUMN DECLARATION
    /// <summary>
    /// Cell indexes into GridView1 rows, used by RowDataBound and by the select, delete and email
    /// handlers. They must match the grid's column order. Later code also uses the literal indexes
    /// 2, 3 and 7, which equal cFromDt, cToDt and cIsActive, so a column move has to update both.
    /// </summary>
    const byte cchk = 0; //Check Box

    const byte cedit = 1;
    const byte cFromDt = 2;
    const byte cToDt = 3;
    const byte cPeriodAlias = 4;
    const byte cRemarks = 5;
    const byte cIsAutoAppraisal = 6;
    const byte cIsActive = 7;
    /// <summary>
    /// The cells marked invisible are hidden per row rather than removed, so handlers can still
    /// read their Text, for example cPeriodId when deleting or selecting a row.
    /// </summary>
    const byte cActivationDt = 8; //Invisible
    const byte cCloseDt = 9; //Invisible
    const byte cPeriodId = 10; //Invisible
    const byte cPMSCategoryIds = 11; //Invisible
    #endregion

    /// <summary>
    /// Cell indexes for GridView3 rows; GridView3_RowDataBound hides PMSCatID and PMSCatDesc,
    /// leaving only the first cell shown.
    /// </summary>
    private const int PMSCat = 0;
    private const int PMSCatID = 1;
    private const int PMSCatDesc = 2;

    /// <summary>
    /// Runs on every request; the one-time setup sits inside the IsPostBack check below.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so they are cleared here to stop a previous
        // postback's message from showing again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        lblcalRemark.Text = "";

        // The title is recomputed from the "mnusr" request value on each request; btnList_Click
        // replaces it later in the same request when it switches to the report form.
        this.Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!this.IsPostBack)
        {
            // When access validation returns 0, setup stops here, and the grid, lists and
            // dropdowns are left unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp(); 
            General.ValidateRoleEmp("3,9"); 
            GridView1.PageSize = General.GridPageSize;

            // The master codes are single letters. On save the selected values are joined with "$"
            // (Grade and Branch give "G$B$"), and GridView1_SelectedIndexChanged splits that text
            // on '$' to restore the selection.
            chkAvlbMasters.Items.Clear();
            chkAvlbMasters.Items.Add(new ListItem("Grade", "G"));
            chkAvlbMasters.Items.Add(new ListItem("Branch", "B"));
            chkAvlbMasters.Items.Add(new ListItem("Department", "D"));
            chkAvlbMasters.Items.Add(new ListItem("Division", "I"));
            chkAvlbMasters.Items.Add(new ListItem("Group", "R"));
            chkAvlbMasters.Items.Add(new ListItem("Unit", "U"));
            chkAvlbMasters.Items.Add(new ListItem("Category", "C"));
            chkAvlbMasters.Items.Add(new ListItem("Designation", "E"));

            // The PMS settings are read once and stored in hidden fields; btnSave_Click reads them
            // from those fields on later postbacks.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            hdnValidateWtgValue.Value = objUserSetUp.ValidateWtgValue + "";
            hdnDoNotAllowToActCal_GoalsInProc.Value = objUserSetUp.DoNotAllowToActCal_GoalsInProc.ToString();
            hdnRestrictGoalWithTotWeightage.Value = objUserSetUp.RestrictGoalWithTotWeightage.ToString();

            // Conversion.Val returns 0 for empty or non-numeric text, so a blank setting hides the
            // notes section.
            if (Convert.ToInt32(Conversion.Val(hdnValidateWtgValue.Value ?? "")) == 1)
            {
                AprNotes.Visible = true;
            }
            else
            {
                AprNotes.Visible = false;
            }
                        
            // Order matters. fillCombo must fill drpType before emptyFill sets its SelectedIndex
            // to 0 and reads its value. FillGoalTypes must run before ClearSelection can set
            // drpGoalType to index 0.
            fillCombo(drpType);
            emptyFill();
            CallFill();
            FillGoalTypes();
        }
    }


    #region "Fill data functions"
    /// <summary>
    /// Reloads the period list query into SqlDataSource1, then builds its FilterExpression from the
    /// chosen field in cboFields and the text in txtSearch. Search, paging and field changes all
    /// call it, because the data source is rebuilt on each request and the filter has to be applied
    /// again each time.
    /// </summary>
    private void CallFill()
    {
        objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
        objPeriod.AppraisalPeriodList(ref SqlDataSource1);
                        
        // Fields other than dates, status and auto-appraisal (the else branch below) are converted
        // to string and prefix-matched with LIKE 'text%'. Any single quote in the search text is
        // doubled so the expression stays well formed.
        if ((txtSearch.Text != ""))
        {
            DateTime tempDate;
            // A date search covers the whole day: the field must be at or after midnight and at or
            // before 23:59:00 of the parsed date, both written as dd-MMM-yy. Text that does not
            // parse as a date clears the filter, so all rows show.
            if (cboFields.SelectedValue == "fromdt" || cboFields.SelectedValue == "todt")
            {
                if (DateTime.TryParse(txtSearch.Text, out tempDate))
                {                   
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + tempDate.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + tempDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                }
                else                   
                    SqlDataSource1.FilterExpression = "";
            }
            else if (cboFields.SelectedValue == "isactive")
            {
                // The status words are compared in upper case against exact phrases and mapped to
                // the codes used by fillCombo: YET TO START 0, ACTIVE 1, COMPLETED 2, OPEN FOR
                // ASSIGNMENT 3, HIDE 4. Any other text clears the filter.
                if (txtSearch.Text.ToUpper() == "YET TO START")                                        
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 0;
                else if (txtSearch.Text.ToUpper() == "ACTIVE")
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 1;
                else if (txtSearch.Text.ToUpper() == "COMPLETED")
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 2;
                else if (txtSearch.Text.ToUpper() == "OPEN FOR ASSIGNMENT")
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 3;
                else if (txtSearch.Text.ToUpper() == "HIDE")
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + 4;
                else
                    SqlDataSource1.FilterExpression = "";
            }
            else if (cboFields.SelectedValue == "isautoappraisal")
            {
                // Only YES or NO (any case) is accepted, mapped to 1 and 0; other text shows all
                // rows.
                if (txtSearch.Text.ToUpper() == "YES" || txtSearch.Text.ToUpper() == "NO")
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + (txtSearch.Text.ToUpper() == "YES" ? 1 : 0);
                else
                    SqlDataSource1.FilterExpression = "";
            }
            else
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
        }
        else
        {
            // An empty search box removes any filter left from an earlier search.
            SqlDataSource1.FilterExpression = "";
        }            
    }
    #endregion

    #region action event functions
    /// <summary>
    /// Validates the form with a chain of checks; each failing check shows a message and returns
    /// before anything is saved. It then copies the form into objPeriod and saves.
    /// btnSavePeriodYES_Click calls it again with null arguments after setting
    /// hdnValPeriodForInPrcsGoals to "No", which skips the pending-goals check on that pass.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // strPMSCategoryIds collects the "$"-joined master codes from chkAvlbMasters; the PMS
        // category ids saved further down come from lPMSCategoryIds instead.
        DataSet dsADInfo = null;
        String strPMSCategoryIds = string.Empty;
        try
        {
            if (RequiredFieldValidator1.IsValid && RequiredFieldValidator2.IsValid)
            {
                // The format check runs before Convert.ToDateTime below, which would throw on bad
                // text and end in the catch block's redirect.
                if (SpineCommon.GlobalFunctions.ValidateDate(txtFromDate.Text) == false || SpineCommon.GlobalFunctions.ValidateDate(txtToDate.Text) == false)
                {
                    Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
                // Equal from and to dates are accepted; only a from date after the to date is
                // rejected.
                if (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text))
                {
                    Message.ShowError_UP(this, "* From date can not be greater than to date.", "Error");
                    return;
                }
                if (txtAlias.Text == "")
                {
                    Message.ShowError_UP(this, "* Alias can not be blank.", "Error");
                    return;
                }

                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                // An empty hidden id is treated as 0, meaning a new period; "Add New" sets it to
                // "0" explicitly.
                objPeriod.PeriodId = (hdnPeriodId.Value == "" ?  0 : Convert.ToInt32(hdnPeriodId.Value));
                // btnList_Click joins the alias and the period id with "-" into lPeriod, and a
                // hyphen inside the alias is rejected here.
                if (txtAlias.Text.Contains("-"))
                {
                    Message.ShowError_UP(this, "* Invalid character (-) specified in alias.", "Error");
                    return;
                }

                // With promotion gathering on, at least one master must be ticked. For example,
                // Grade and Unit give "G$U$"; none ticked leaves the string empty and stops the
                // save.
                if (chkPromoGatInfo.Checked)
                {
                    for (int i = 0; i < chkAvlbMasters.Items.Count; i++)
                    {
                        if (chkAvlbMasters.Items[i].Selected)
                            strPMSCategoryIds += chkAvlbMasters.Items[i].Value + "$";
                    }

                    if (strPMSCategoryIds.Trim() == string.Empty)
                    {
                        Message.ShowError_UP(this, "* Please select a Master value for Gather promotion information ", "Error");
                        return;
                    }
                }

                // Choosing "Yet to Start" (0) is refused when ValidateAppraisalPeriod fails for
                // this period id, which is 0 for a new period.
                if (drpType.SelectedValue == "0")
                {
                    if (!objPeriod.ValidateAppraisalPeriod(objPeriod.PeriodId))
                    {
                        Message.ShowError_UP(this, "* Many employees has submitted their appraisal details. Edit status is not allowed.", "Error");
                        return;
                    }
                }

                // With weightage validation on (setting 1) and the status set to Active For
                // Appraisal (1), any row in the incomplete list blocks the save. A null dataset
                // skips the check and the save continues.
                if (Convert.ToInt32(Conversion.Val(hdnValidateWtgValue.Value ?? "")) == 1 && drpType.SelectedValue == "1")
                {
                    objAppMast = new AppraisalMaster(Convert.ToString(Session["Provider"]));
                    dsADInfo = objAppMast.IncompleteAppraisalMastlist(objPeriod.PeriodId, "all","");
                    if (dsADInfo != null)
                    {
                        if (dsADInfo.Tables[0].Rows.Count > 0)
                        {
                            Message.ShowError_UP(this, "* Few employee's goals/KSA/KRA definition is not 100%. [For detail report check Incomplete goals]", "Error");
                            return;
                        }
                    }
                }

                // The setting holds a percentage threshold. Any positive value, such as 100, is
                // passed as an int and shown in the message; 0 or blank turns the check off.
                if (Convert.ToInt32(Conversion.Val(hdnRestrictGoalWithTotWeightage.Value ?? "")) > 0 && drpType.SelectedValue == "1")
                {
                    objAppMast = new AppraisalMaster(Convert.ToString(Session["Provider"]));
                    dsADInfo = objAppMast.IncompleteAppraisalMastlist_Goal(objPeriod.PeriodId, "", Convert.ToInt32(Conversion.Val(hdnRestrictGoalWithTotWeightage.Value ?? "")));
                    if (dsADInfo != null)
                    {
                        if (dsADInfo.Tables[0].Rows.Count > 0)
                        {
                            Message.ShowError_UP(this, "* Few employee's Goals definition is not " + hdnRestrictGoalWithTotWeightage.Value + "%. [For detail report check Incomplete goals]", "Error");
                            return;
                        }
                    }
                }

                // The hidden flag is "YES" after emptyFill and "No" only after the confirmation
                // YES button. Because the comparison is exact, "No" lets the save continue past
                // this block.
                if (hdnValPeriodForInPrcsGoals.Value == "YES" && drpType.SelectedValue == "1")
                {
                    DataTable dtList = null;
                    dtList = objPeriod.GetEmpListForInProcessGoal(Convert.ToInt32(hdnPeriodId.Value));
                    if (dtList != null)
                    {
                        if (dtList.Rows.Count > 0)
                        {
                            // With the setting at 1, the confirm buttons are hidden, so pending
                            // self goals block activation. Otherwise the user is asked and may
                            // press YES to save anyway. Either way this pass returns without
                            // saving.
                            if (Convert.ToByte(Conversion.Val(hdnDoNotAllowToActCal_GoalsInProc.Value ?? "")) == 1)
                            {
                                Message.ShowError(this, "* Employee Self Goals are pending for approval for this Appraisal Period.", "Error");
                                btnSavePeriodYES.Visible = false;
                                btnSavePeriodNo.Visible = false;
                            }
                            else
                            {
                                Message.ShowError(this, "* Employee Self Goals are pending for approval for this Appraisal Period.", "Error");
                                lblPeriodValSaveMsg.Text = " Do you want to Active the Appraisal Period ?";
                                btnSavePeriodYES.Visible = true;
                                btnSavePeriodNo.Visible = true;
                            }

                            return;
                        }
                    }
                }

                // The duplicate-alias check runs only for new periods (id 0). It uses the trimmed,
                // HTML-decoded alias, which is the same text saved below.
                if (Convert.ToInt32(hdnPeriodId.Value) == 0 && (objPeriod.IsAppraisalPeriodExist(Server.HtmlDecode(txtAlias.Text.Trim()).ToString())))
                {
                    Message.ShowError_UP(this, Server.HtmlDecode(txtAlias.Text.Trim()).ToString() + " Appraisal Calendar is already exist", "Error");
                    return; 
                }

                #region save period
                objPeriod.PeriodAlias = Server.HtmlDecode(txtAlias.Text.Trim());
                objPeriod.FromDt = Convert.ToDateTime(txtFromDate.Text);
                objPeriod.ToDt = Convert.ToDateTime(txtToDate.Text);
                objPeriod.IsActive = Convert.ToInt16(drpType.SelectedValue);
                // The remark is trimmed and cut to its first 255 characters before decoding; a
                // 300-character remark keeps only the first 255.
                objPeriod.Remarks = Server.HtmlDecode(((txtRemark.Text.Trim().Length > 255) ? txtRemark.Text.Trim().Substring(0, 255) : txtRemark.Text.Trim()));
                if (chkIsSelfAutoAppraisal.Checked)
                    objPeriod.IsAutoAppraisal = 1;
                else
                    objPeriod.IsAutoAppraisal = 0;

                if (chkTRReqAllow.Checked)
                    objPeriod.TRReqAllow = 1;
                else
                    objPeriod.TRReqAllow = 0;

                if (chkPromoGatInfo.Checked)
                {
                    objPeriod.PromoGatInfo = Convert.ToByte(1);
                }
                else
                    objPeriod.PromoGatInfo = Convert.ToByte(0);

                if (chkOpenComp.Checked)
                {
                    objPeriod.OpenComp = Convert.ToByte(1);
                }
                else
                    objPeriod.OpenComp = Convert.ToByte(0);

                
                // AvlbMasters is empty when promotion gathering is off. PMSCategoryIds takes the
                // label that hdnPMSCategoryIds_ValueChanged fills.
                objPeriod.AvlbMasters = strPMSCategoryIds;
                objPeriod.PMSCategoryIds = lPMSCategoryIds.Text;
                
                objPeriod.AllowAppraisal = Convert.ToInt32(chkAllowSelfAppraisal.Checked ? 1 : 0);                    
                // A save failure is reported through objPeriod.ex rather than a thrown exception,
                // so it is checked right after the call and routed to the error page.
                objPeriod.SaveAppraisalPeriod(objPeriod.PeriodId);
                if (objPeriod.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objPeriod.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
                // The list is reloaded so the grid shows the saved row, and the page returns to
                // the list screen.
                objPeriod.AppraisalPeriodList(ref SqlDataSource1);
                MultiView1.ActiveViewIndex = 0;
                #endregion
            }
        }
        catch (System.Exception)
        {
            // This catch stores no exception before redirecting, unlike the catch blocks of the
            // other handlers.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The header checkbox ticks only rows whose first cell is enabled; Completed rows are disabled
    /// in RowDataBound. Unticking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int gRow = 0;
        CheckBox chk_ = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chk_.Checked)
        {
            gRow = 0;
            for (gRow = 0; gRow <= GridView1.Rows.Count - 1; gRow++)
            {
                chk_ = (CheckBox)GridView1.Rows[gRow].FindControl("chkItem");
                if (GridView1.Rows[gRow].Cells[0].Enabled)
                {
                    chk_.Checked = true;
                }
            }

        }
        else if (!chk_.Checked)
        {
            gRow = 0;
            for (gRow = 0; gRow <= GridView1.Rows.Count - 1; gRow++)
            {
                chk_ = (CheckBox)GridView1.Rows[gRow].FindControl("chkItem");
                chk_.Checked = false;
            }
        }

    }

    /// <summary>
    /// Loads the selected period into the edit form. It reads the id from the hidden cPeriodId
    /// cell, asks objPeriod for its data, sets each control, then shows screen 1.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Resetting first clears any previous period's values and re-enables the auto self
            // appraisal box, which either check below may then disable.
            emptyFill();
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.PeriodId = Convert.ToInt32(GridView1.SelectedRow.Cells[cPeriodId].Text);

            if (!objPeriod.isPeriodAvailableForAutoSelfAppr(objPeriod.PeriodId))
                chkIsSelfAutoAppraisal.Enabled = false;

            if (!objPeriod.ValidateAppraisalPeriod(objPeriod.PeriodId))
            {
                chkIsSelfAutoAppraisal.Enabled = false;
            }

            objPeriod.fillAppraisalPeriod(objPeriod.PeriodId);

            hdnPeriodId.Value = Convert.ToString(objPeriod.PeriodId);
            txtAlias.Text = Server.HtmlDecode(objPeriod.PeriodAlias);
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, 6);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, 6);
            txtRemark.Text = Server.HtmlDecode(objPeriod.Remarks);
            // Setting Text on the dropdown selects the item whose value equals the stored status
            // code, 0 through 4.
            drpType.Text = objPeriod.IsActive.ToString();
            lPMSCategoryIds.Text = objPeriod.PMSCategoryIds;
            hdnPMSCategoryIds.Value = objPeriod.PMSCategoryIds;

            if (objPeriod.IsAutoAppraisal == 1)
                chkIsSelfAutoAppraisal.Checked = true;
            else
                chkIsSelfAutoAppraisal.Checked = false;

            // Conversion.Val treats null or empty text as 0, so a missing flag leaves the box
            // unticked.
            if (Conversion.Val(Convert.ToString(objPeriod.TRReqAllow)) == 1)
                chkTRReqAllow.Checked = true;
            else
                chkTRReqAllow.Checked = false;

            // When promotion gathering is off, only the box is unticked; the masters panel keeps
            // the hidden state emptyFill gave it.
            if (Conversion.Val(Convert.ToString(objPeriod.PromoGatInfo)) == 1)
            {
                chkPromoGatInfo.Checked = true;
                // The panel is shown and its selection rebuilt from the stored "$" text. For
                // example, "G$D$" ticks Grade and Department, and codes with no matching item are
                // skipped by the null check.
                pnlAvlbMasters.Visible = chkPromoGatInfo.Checked;
                chkAvlbMasters.ClearSelection();

                if (Convert.ToString(objPeriod.AvlbMasters ?? "").Trim() != string.Empty)
                {
                    String[] aplMasters = Convert.ToString(objPeriod.AvlbMasters ?? "").Trim().Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
                    if (aplMasters.Length > 0)
                    {
                        for (int i = 0; i < aplMasters.Length; i++)
                            if (chkAvlbMasters.Items.FindByValue(aplMasters[i]) != null)
                                chkAvlbMasters.Items.FindByValue(aplMasters[i]).Selected = true;
                    }
                }
      
            }
            else
                chkPromoGatInfo.Checked = false;

            if (Conversion.Val(Convert.ToString(objPeriod.OpenComp)) == 1)
            {
                chkOpenComp.Checked = true;
            }
            else
                chkOpenComp.Checked = false;

            // The pending-goals grid is emptied so rows from a previously selected period do not
            // remain.
            GridView2.DataSource = null;
            GridView2.DataBind();
            
            // The report and pending-goal buttons work from hdnPeriodId, so they are enabled for
            // an existing period; "Add New" disables them.
            btnList.Enabled = true;
            btnPendingApprovalGoals.Enabled = true;
            // The extra approval row is shown only for status 3, the same rule as in
            // drpType_SelectedIndexChanged and emptyFill.
            if (drpType.SelectedValue == "3")                
                trAppr.Visible = true;
            else                
                trAppr.Visible = false;

            if (Conversion.Val(Convert.ToString(objPeriod.AllowAppraisal)) == 1)
            {
                chkAllowSelfAppraisal.Checked = true;
            }
            else
                chkAllowSelfAppraisal.Checked = false;

            // Rebuilds the category names label from lPMSCategoryIds, which was just set above.
            ShowPMSCategories();

            MultiView1.ActiveViewIndex = 1;
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region row databound event methods of gridview 1
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        CheckBox chk_ = null;
        int ccc = 0;
        LinkButton LinkButton2 = null;

        // The header row has RowIndex -1, so this branch handles the header and data rows take the
        // else branch.
        if (e.Row.RowIndex == -1)
        {
            //SET SORT FIELD
            if (cboFields.Items.Count == 0)
            {
                // Walking the columns from last to first while inserting each item at position 0
                // leaves the search list in column order. For example, alias then from date: from
                // date is inserted first, then alias ends up above it.
                for (ccc = e.Row.Cells.Count - 1; ccc >= 0; ccc--)
                {
                    switch (e.Row.Cells[ccc].Text.ToLower())
                    {
                        case "periodalias":
                            cboFields.Items.Insert(0, "Alias");
                            cboFields.Items[0].Value = "periodalias";
                            break;
                        case "fromdt":
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "fromdt";
                            break;
                        case "todt":
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "todt";
                            break;
                        case "remarks":
                            cboFields.Items.Insert(0, "Description");
                            cboFields.Items[0].Value = "remarks";
                            break;
                        case "isactive":
                            cboFields.Items.Insert(0, "Is Active?");
                            cboFields.Items[0].Value = "isactive";
                            break;
                        case "isautoappraisal":
                            cboFields.Items.Insert(0, "Only self appraisal");
                            cboFields.Items[0].Value = "isautoappraisal";
                            break;
                    }
                }
            }

            //SET HEADER TEXT
            for (ccc = 0; ccc <= e.Row.Cells.Count - 1; ccc++)
            {
                // The header cells still hold the data field names here, which are compared in
                // lower case and replaced with display titles.
                switch (e.Row.Cells[ccc].Text.ToLower())
                {
                    case "periodalias":
                        e.Row.Cells[ccc].Text = "Alias";
                        e.Row.Cells[ccc].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "fromdt":
                        e.Row.Cells[ccc].Text = "From Date";
                        e.Row.Cells[ccc].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "todt":
                        e.Row.Cells[ccc].Text = "To Date";
                        e.Row.Cells[ccc].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "remarks":
                        e.Row.Cells[ccc].Text = "Description";
                        e.Row.Cells[ccc].Width = new Unit(40, UnitType.Percentage);
                        break;
                    case "isactive":
                        e.Row.Cells[ccc].Text = "Is Active?";
                        e.Row.Cells[ccc].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "activationdt":
                        e.Row.Cells[ccc].Visible = false;
                        break;
                    case "closedt":
                        e.Row.Cells[ccc].Visible = false;
                        break;
                    case "isautoappraisal":
                        e.Row.Cells[ccc].Text = "Auto self appraisal";
                        e.Row.Cells[ccc].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "periodid":
                        e.Row.Cells[ccc].Visible = false;
                        break;
                    case "pmscategoryids":
                        e.Row.Cells[ccc].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            //FORMAT Date
            e.Row.Cells[cFromDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFromDt].Text, 6);
            // Both date cells use format code 6, the same format as the edit form's date boxes.
            e.Row.Cells[cToDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cToDt].Text, 6);

            //FORMAT Remark information
            e.Row.Cells[cRemarks].Text = Server.HtmlDecode(e.Row.Cells[cRemarks].Text);

            //SET DELETE ACCESS            
            if (e.Row.Cells[cIsActive].Text == "2")
            {
                // Completed rows (raw status "2") get a disabled checkbox and cell, so chkAll and
                // Delete skip them. This must run before GetStatusType below replaces the code
                // with its label.
                chk_ = (CheckBox)e.Row.FindControl("chkItem");
                if (chk_ != null)
                {
                    e.Row.Cells[cchk].Enabled = false;
                    chk_.Enabled = false;
                }
            }
            // GridView renders an empty cell as "&nbsp;"; decoding and trimming turns that into an
            // empty string, which shows as "No".
            if (Server.HtmlDecode(e.Row.Cells[cIsAutoAppraisal].Text).Trim() == "1")
                e.Row.Cells[cIsAutoAppraisal].Text = "Yes";
            else
                e.Row.Cells[cIsAutoAppraisal].Text = "No";

            // From here on the status cell holds a label such as "Active For Appraisal", and that
            // text is what the email handlers compare against Cells[7].
            e.Row.Cells[cIsActive].Text = GetStatusType(e.Row.Cells[cIsActive].Text);

            e.Row.Cells[cActivationDt].Visible = false;
            e.Row.Cells[cCloseDt].Visible = false;
            e.Row.Cells[cPeriodId].Visible = false;
            e.Row.Cells[cPMSCategoryIds].Visible = false;

            //SHOW PMS CATEGORIES LINK
            LinkButton2 = (LinkButton)e.Row.Cells[4].FindControl("lnkShowPMSCategories");

            if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cPMSCategoryIds].Text).Trim() != "")
            {
                LinkButton2.Visible = true;
                LinkButton2.Attributes.Add("pmscatids", SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cPMSCategoryIds].Text).Trim());
            }
            else { LinkButton2.Visible = false; }
        }
    }

    #endregion

    /// <summary>
    /// An empty result, whether from no data or a filter with no matches, shows an info message
    /// instead of a blank grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available","Info");            
        }
    }

    #region row command methods of gridview 1
    /// <summary>
    /// Dispatches on the clicked item's text; "Filter Data" is matched on the item's Value because
    /// its text changes between states.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        int ccc = 0;
        CheckBox chkSelected;
        bool blSelected;
        int ctr;

        if (e.Item.Text.Trim() == "Add New")
        {        
            
            emptyFill();                        
            // The "0" id makes btnSave_Click treat the form as a new period and run the
            // duplicate-alias check.
            hdnPeriodId.Value = "0";
            
            btnList.Enabled = false;
            btnPendingApprovalGoals.Enabled = false;

            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            ccc = 0;
            blSelected = false;
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            // Each ticked, enabled row is deleted as the loop reaches it. The first failed delete
            // shows a message and returns before the grid is rebound.
            for (ctr = 0; ctr <= GridView1.Rows.Count - 1; ctr++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ctr].FindControl("chkItem");
                if (chkSelected.Enabled)
                {
                    //ALLOW TO DELETE IF ONLY CHECK
                    if (chkSelected.Checked)
                    {
                        if (objPeriod.DeleteAppraisalPeriod(Convert.ToInt32(GridView1.Rows[ctr].Cells[cPeriodId].Text)) == false)
                        {
                            Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                            return;
                        }

                        blSelected = true;
                        ccc += 1;
                    }
                }
            }
            // The grid is reloaded only when at least one delete succeeded; otherwise the user is
            // asked to select a record.
            if (blSelected == true)
            {

                objPeriod.AppraisalPeriodList(ref SqlDataSource1);
                GridView1.DataBind();
            }
            else if (blSelected == false && ccc > 0)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        else if (e.Item.Text.Trim() == "Send Mail - Self Appraisal")
        {
            // The ticked rows are counted first, because exactly one period may be emailed at a
            // time; zero or several stop with a message.
            ccc = 0;
            int ccel = 0;
            ccc = 0;

            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                    if (chkSelected.Checked)
                        ccel += 1;
            }

            if (ccel == 0)
            {
                Message.ShowError(this, "* Select any one active period to send emails.", "Error");
                return;
            }
            else if (ccel > 1)
            {
                Message.ShowError_UP(this, "* Multiple selection are not allowed.", "Error");
                return;
            }

            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                {
                    if (chkSelected.Checked && GridView1.Rows[ccc].Cells[7].Text == "Active")
                    {
                        // Cells 2 and 3 hold the formatted from and to dates, and are passed as
                        // text into the mail title and body.
                        SendEmail(GridView1.Rows[ccc].Cells[2].Text, GridView1.Rows[ccc].Cells[3].Text, GridView1.Rows[ccc].Cells[cPeriodId].Text, "Active");
                    }
                }
            }
        }
        else if (e.Item.Text.Trim() == "Send Mail - Assign Goal")
        {
            ccc = 0;
            int ccel = 0;
            ccc = 0;

            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                    if (chkSelected.Checked)
                        ccel += 1;
            }

            if (ccel == 0)
            {
                Message.ShowError_UP(this, "* Select any one open for assignment period to send emails.", "Error");
                return;
            }
            else if (ccel > 1)
            {
                Message.ShowError_UP(this, "* Multiple selection are not allowed.", "Error");
                return;
            }

            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                {
                    if (chkSelected.Checked && GridView1.Rows[ccc].Cells[7].Text.ToLower() == "open for assignment")
                    {
                        SendEmail(GridView1.Rows[ccc].Cells[2].Text, GridView1.Rows[ccc].Cells[3].Text, GridView1.Rows[ccc].Cells[cPeriodId].Text, "Open for Assignment");
                    }
                }
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The item's own text, with its leading space, records whether the filter panel is
            // open. Hiding the panel also clears the search and re-applies CallFill, and index -1
            // hides every view of MultiView2.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                this.txtSearch.Text = "";
                CallFill();
                Menu1.Items[2].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    #endregion

    /// <summary>
    /// The data source is rebuilt on each request, so the current filter has to be re-applied for
    /// the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        CallFill();
    }

    /// <summary>
    /// Shows a short explanation for the chosen status and toggles the approval row, which is
    /// visible only for status 3.
    /// </summary>
    protected void drpType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpType.SelectedValue.ToString() == "0")
        {
            lblcalRemark.Text = "";
        }
        else if (drpType.SelectedValue.ToString() == "1")
        {
            lblcalRemark.Text = "Calender Will Be Displayed Only For Appraisal";
        }
        else if (drpType.SelectedValue.ToString() == "2")
        {
            lblcalRemark.Text = "Once Appraisal is Completed, Than Calender Status Will Be Set As Completed";
        }
        else if (drpType.SelectedValue.ToString() == "3")
        {
            lblcalRemark.Text = "It Will Allow Employee To Add Goal's And Achievements";
        }
        else if (drpType.SelectedValue.ToString() == "4")
        {
            lblcalRemark.Text = "It Wont Be Displayed";
        }

        if (drpType.SelectedValue == "3")
            trAppr.Visible = true;
        else
            trAppr.Visible = false;
    }

    /// <summary>
    /// Values 0 to 4 match GetStatusType and the status codes used by CallFill's filter. Each
    /// item's value is set right after it is added, by its position.
    /// </summary>
    private void fillCombo(DropDownList dp)
    {
        dp.Items.Clear();
        dp.Items.Add("Yet to Start");
        dp.Items[0].Value = "0";
        dp.Items.Add("Active For Appraisal");
        dp.Items[1].Value = "1";
        dp.Items.Add("Completed");
        dp.Items[2].Value = "2";
        dp.Items.Add("Open for Goal");
        dp.Items[3].Value = "3";
        dp.Items.Add("Hide");
        dp.Items[4].Value = "4";
    }

    #region "empty fields"
    /// <summary>
    /// Resets the edit form to defaults for a new period: both dates are today, the boxes are
    /// unticked and the category labels are empty. SetMasters is called after promotion gathering
    /// is unticked, so the masters panel ends up hidden. Setting hdnValPeriodForInPrcsGoals back to
    /// "YES" turns the pending-goals check in btnSave_Click on again.
    /// </summary>
    private void emptyFill()
    {
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Today.Date, 6);        
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Today.Date, 6);        
        txtAlias.Text = "";
        txtRemark.Text = "";
        chkIsSelfAutoAppraisal.Enabled = true;
        chkIsSelfAutoAppraisal.Checked = false;
        chkTRReqAllow.Checked = false;
        chkOpenComp.Checked = false;
        chkPromoGatInfo.Checked = false;
        lPMSCategoryIds.Text = "";
        hdnPMSCategoryIds.Value = "";
        SetMasters();
        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        GridView2.DataSource = null;
        GridView2.DataBind();
        hdnValPeriodForInPrcsGoals.Value = "YES"; 
        lblPMSCategory.Text = "";

        // Selecting "Yet to Start" means the approval row is always hidden after a reset.
        drpType.SelectedIndex = 0;
        if (drpType.SelectedValue == "3")
            trAppr.Visible = true;
        else
            trAppr.Visible = false; 
    }
    #endregion

    #region "CLear button click function"
    protected void btnClear_Click(object sender, EventArgs e)
    {
        emptyFill();
    }
    #endregion

    /// <summary>
    /// Maps a status code to its label; any other text, including an empty cell, returns an empty
    /// string.
    /// </summary>
    private string GetStatusType(String mid)
    {
        string retVal = "";

        if (mid == "0")
            retVal = "Yet to Start";
        else if (mid == "1")
            retVal = "Active For Appraisal";
        else if (mid == "2")
            retVal = "Completed";
        else if (mid == "3")
            retVal = "Open for Goal";
        else if (mid == "4")
            retVal = "Hide";

        return retVal;
    }

    /// <summary>
    /// Reloads the list and returns to screen 0 without saving the form.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
        objPeriod.AppraisalPeriodList(ref SqlDataSource1);        
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Emails every active employee in the selected period's PMS categories. It reads the admin
    /// sender address, loads the period to get its category ids, and fetches employees with
    /// EmpStatus 'A' plus the checker filter. It then builds one body for the given status and
    /// sends to each address in turn, stopping at the first failed send.
    /// </summary>
    private void SendEmail(String dtFrom, String dtTo, String mPeriodId, String mStatus = "Active")
    {
        StringBuilder sbMessage = new StringBuilder();
        StringBuilder sbTitle = new StringBuilder();
        String AdminEmailAdd = String.Empty;
        String sMailBody = string.Empty;
        DataSet ds = null;
        int j = 0;
        bool isMailSend = false;
        int sendCC = 0;

        try
        {
            PayslipUserSetUp muObj = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            muObj.GetOtherWebUserSetup();
            AdminEmailAdd = muObj.AdminEmailAdd;

            // Without a sender address nothing is fetched or sent.
            if (AdminEmailAdd == String.Empty)
            {
                Message.ShowError_UP(this, "Email can not send, Admin Email is blank.", "Error");
                return;
            }
            
            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.fillAppraisalPeriod(Convert.ToInt32(Conversion.Val(mPeriodId ?? "")));
            ds = objEmpInfo.EmployeeDetailsList(" empinfo.EmpStatus='A' " + SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"), objPeriod.PMSCategoryIds, false);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    sMailBody = String.Empty;
                    

                    // Only "Active" and "Open for goal" build a body and title. Any other status
                    // leaves both empty, and FormatToEmailSingle then returns an empty body.
                    if (mStatus == "Active")
                    {
                        sbMessage.Append("Dear All,<br/>");
                        sbMessage.Append("This is to inform you, we have opened the appraisal calendar from ");
                        sbMessage.Append(dtFrom);
                        sbMessage.Append(" to ");
                        sbMessage.Append(dtTo);
                        sbMessage.Append(".<br/>");
                        sbMessage.Append("You are requested to login our HR portal and submit the appraisal.");
                        // The login link block is added only when a mail URL is configured and
                        // non-blank.
                        if (Convert.ToString(muObj.MailUrl ?? "").Trim() != String.Empty)
                        {
                            sbMessage.Append("<br/>");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("For further details please login to the link mention below.");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("Login URL : ");
                            sbMessage.Append("<a id=loginurl style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                            sbMessage.Append(Convert.ToString(muObj.MailUrl ?? "").Trim());
                            sbMessage.Append("'>Click Here</a>");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("<br/>");
                        }
                        sbMessage.Append("<br/><br/>from,<br/>HR Manager.");

                        sbTitle.Remove(0, sbTitle.Length);
                        sbTitle.Append("Appraisal for : ");
                        sbTitle.Append(dtFrom);
                        sbTitle.Append(" To ");
                        sbTitle.Append(dtTo);
                    }
                    else if (mStatus == "Open for goal")
                    {
                        sbMessage.Append("Dear All,<br/>");
                        sbMessage.Append("This is to inform you, we have opened the appraisal calendar for Open for Goal from ");
                        sbMessage.Append(dtFrom);
                        sbMessage.Append(" to ");
                        sbMessage.Append(dtTo);
                        sbMessage.Append(".<br/>");
                        sbMessage.Append("You are requested to login our HR portal and fill self goals.");
                        if (Convert.ToString(muObj.MailUrl ?? "").Trim() != String.Empty)
                        {
                            sbMessage.Append("<br/>");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("For further details please login to the link mention below.");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("Login URL : ");
                            sbMessage.Append("<a id=loginurl style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                            sbMessage.Append(Convert.ToString(muObj.MailUrl ?? "").Trim());
                            sbMessage.Append("'>Click Here</a>");
                            sbMessage.Append("<br/>");
                            sbMessage.Append("<br/>");
                        }
                        sbMessage.Append("<br/><br/>from,<br/>HR Manager.");

                        sbTitle.Remove(0, sbTitle.Length);
                        sbTitle.Append("Self Goal Assignment for Appraisal : ");
                        sbTitle.Append(dtFrom);
                        sbTitle.Append(" To ");
                        sbTitle.Append(dtTo);
                    }

                    // The wrapped body is built once and reused for every recipient.
                    sMailBody = FormatToEmailSingle(sbTitle.ToString(), sbMessage.ToString());
                    sendCC = 0;
                    // Rows with a blank Email are skipped. sendCC is set from the row position j +
                    // 1 of the latest successful send, and the loop ends at the first failure.
                    for (j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (Convert.ToString(ds.Tables[0].Rows[j]["Email"]) != "")
                        {
                            if (SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd, Convert.ToString(ds.Tables[0].Rows[j]["Email"]), sbTitle.ToString(), sMailBody, true) == true)
                            {
                                isMailSend = true;
                                sendCC = j + 1;
                            }
                            else
                            {
                                isMailSend = false;
                                break;
                            }
                        }
                    }

                    // Three outcomes: the last send succeeded, a failure came after some sends, or
                    // nothing succeeded. The third also covers a list where every address was
                    // blank.
                    if (isMailSend && sendCC > 0)
                    {
                        Message.ShowSuccess_UP(this, "Email sent to " + sendCC + " employee(s)", "Success");
                    }
                    else if (!isMailSend && sendCC > 0)
                    {
                        Message.ShowSuccess_UP(this, "Email sent only for " + sendCC + " employee(s), For few employee(s) Email not sent.", "Success");
                    }
                    else if (!isMailSend && sendCC == 0)
                    {
                        Message.ShowSuccess_UP(this, "* Email not sent.", "Success");
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts Page.Theme changes at that stage or
    /// earlier.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Opens the incomplete-goals filter form for the period in the edit form. The read-only label
    /// shows "alias-id", and the menu title gets a suffix.
    /// </summary>
    protected void btnList_Click(object sender, EventArgs e)
    {
        lPeriod.Text = txtAlias.Text + "-" + hdnPeriodId.Value;
        lPeriod.Enabled = false;
        Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Check Incomplete Goals");
        MultiView1.ActiveViewIndex = 2;
    }

    #region "combo selected index changed"

    /// <summary>
    /// Changing the search field clears the old search text, removes the filter and sorts the grid
    /// ascending by the chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.txtSearch.Text = string.Empty;
        CallFill();
        this.GridView1.Sort(this.cboFields.Items[this.cboFields.SelectedIndex].Value, SortDirection.Ascending);

    }
    #endregion
    #region "TextBox TextChanged"

    /// <summary>
    /// Re-applies the filter whenever the search text changes on postback.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        CallFill();
    }


    #endregion
    #region "Search buttons click "

    /// <summary>
    /// The search button re-applies the same filter as a text change.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        CallFill();
    }

    #endregion

    /// <summary>
    /// Wraps a title and a note in a three-row HTML table: a grey title bar, the note, and an
    /// italic "do not reply" footer. If either input is blank after trimming, it returns an empty
    /// string.
    /// </summary>
    private String FormatToEmailSingle(String mTitle, String mNote)
    {
        if ((mTitle.Trim() != string.Empty && mNote.Trim() != string.Empty))
        {
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();

            sbMessage.Append("<table width='100%' style='border: 1px Solid LightGray' cellpadding='0' cellspacing='0px'>");
            sbMessage.Append("<tr>");
            sbMessage.Append("<td style='background-color: LightGray; padding-left: 4px; padding-top: 4px; padding-bottom: 4px;");
            sbMessage.Append("font-family: arial,helvetica,sans-serif; font-size: 12pt; color: #333333;'>");
            sbMessage.Append(mTitle);
            sbMessage.Append("</td>");
            sbMessage.Append("</tr>");
            sbMessage.Append("<tr>");
            sbMessage.Append("<td style='font-family: arial,helvetica,sans-serif;font-size: 10pt;padding-left: 4px;");
            sbMessage.Append("padding-top: 10px; padding-bottom: 10px;'>");
            sbMessage.Append(mNote);
            sbMessage.Append("</td>");
            sbMessage.Append("</tr>");
            sbMessage.Append("<tr>");
            sbMessage.Append("<td style='background-color: #F2F2F2; padding-left: 4px; padding-top: 2px; padding-bottom: 2px;");
            sbMessage.Append("font-family: arial,helvetica,sans-serif; font-size: 8pt; font-style: italic;");
            sbMessage.Append("color: #808080;'>* This is a system generated mail. Do not Reply</td>");
            sbMessage.Append("</tr>");
            sbMessage.Append("</table>");

            return sbMessage.ToString();
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Toggling promotion gathering resets the master selection through SetMasters.
    /// </summary>
    protected void chkPromoGatInfo_CheckedChanged(object sender, EventArgs e)
    {
        SetMasters();
    }

    /// <summary>
    /// The panel follows the checkbox, and every selection is cleared. When gathering is on, only
    /// Grade ("G") is pre-ticked, so switching it on always starts from Grade alone.
    /// </summary>
    private void SetMasters()
    {
        pnlAvlbMasters.Visible = chkPromoGatInfo.Checked;
        chkAvlbMasters.ClearSelection();

        if (chkPromoGatInfo.Checked)
        {
            for (int i = 0; i < chkAvlbMasters.Items.Count; i++)
            {

                if (chkAvlbMasters.Items[i].Value == "G")
                    chkAvlbMasters.Items[i].Selected = true;
            }
        }
    }

    /// <summary>
    /// Same single-selection rule as the menu item. It sends only for a ticked row whose status
    /// cell reads "Active For Appraisal", the label GetStatusType writes for code 1.
    /// </summary>
    protected void lnkSndEmailSlfAppraisal_Click(object sender, EventArgs e)
    {
        try
        {
            int ccel = 0;
            int ccc = 0;

            CheckBox chkSelected;

            ccc = 0;
            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                    if (chkSelected.Checked)                                    
                        ccel += 1;                
            }

            if (ccel == 0)
            {
                Message.ShowError_UP(this, "* Select any one active period to send emails.", "Error");
                return;
            }
            else if (ccel > 1)
            {
                Message.ShowError_UP(this, "* Multiple selection are not allowed.", "Error");
                return;
            }

            ccc = 0;
            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                {
                    if (chkSelected.Checked && GridView1.Rows[ccc].Cells[7].Text == "Active For Appraisal")
                    {
                        SendEmail(GridView1.Rows[ccc].Cells[2].Text, GridView1.Rows[ccc].Cells[3].Text, GridView1.Rows[ccc].Cells[cPeriodId].Text, "Active");
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// The status cell is compared in lower case with "open for goal", the label for code 3. "Open
    /// for goal" is passed as the status, which matches the second body branch in SendEmail.
    /// </summary>
    protected void lnkSndEmailAssignGoal_Click(object sender, EventArgs e)
    {
        try
        {
            int ccel = 0;
            int ccc = 0;

            CheckBox chkSelected;

            ccc = 0;
            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                    if (chkSelected.Checked)                              
                        ccel += 1;                                
            }

            if (ccel == 0)
            {
                Message.ShowError_UP(this, "* Select any one open for assignment period to send emails.", "Error");
                return;
            }
            else if (ccel > 1)
            {
                Message.ShowError_UP(this, "* Multiple selection are not allowed.", "Error");
                return;
            }

            ccc = 0;
            for (ccc = 0; ccc <= GridView1.Rows.Count - 1; ccc++)
            {
                chkSelected = (CheckBox)GridView1.Rows[ccc].FindControl("chkItem");
                if (chkSelected != null)
                {
                    if (chkSelected.Checked && GridView1.Rows[ccc].Cells[7].Text.ToLower() == "open for goal")
                    {
                        SendEmail(GridView1.Rows[ccc].Cells[2].Text, GridView1.Rows[ccc].Cells[3].Text, GridView1.Rows[ccc].Cells[cPeriodId].Text, "Open for goal");
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Lists employees whose goals are still in process for the current period in GridView2. A null
    /// result shows nothing, and an empty one shows a message.
    /// </summary>
    protected void btnPendingApprovalGoals_Click(object sender, EventArgs e)
    {
        try
        {
            DataTable dtList = null;           
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            dtList = objPeriod.GetEmpListForInProcessGoal(Convert.ToInt32(hdnPeriodId.Value));
            if (dtList != null)
            {
                if (dtList.Rows.Count > 0)
                {
                    GridView2.DataSource = dtList;
                    GridView2.DataBind();
                }
                else
                    Message.ShowError_UP(this, "No details available", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false to Redirect lets the current response finish instead of ending it at
            // this point.
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Setting the flag to "No" makes btnSave_Click skip the pending-goals block on this pass. The
    /// handler's arguments are unused, so null is passed.
    /// </summary>
    protected void btnSavePeriodYES_Click(object sender, EventArgs e)
    {
        hdnValPeriodForInPrcsGoals.Value = "No";        
        ModalPopupExtender1.Hide();
        btnSave_Click(null, null);
    }

    /// <summary>
    /// Declining turns the pending-goals check back on for the next save, without saving.
    /// </summary>
    protected void btnSavePeriodNo_Click(object sender, EventArgs e)
    {
        hdnValPeriodForInPrcsGoals.Value = "YES";        
        ModalPopupExtender1.Hide();
    }

    #region row databound event methods of gridview 2

    /// <summary>
    /// Renames the header cells from their data field names; "toalcompwtg" is matched as it is
    /// spelled in the data.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int ccc = 0;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (ccc = 0; ccc <= e.Row.Cells.Count - 1; ccc++)
            {
                switch (e.Row.Cells[ccc].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[ccc].Text = "Employee Code";
                        break;
                    case "emp_name":
                        e.Row.Cells[ccc].Text = "Employee Name";
                        break;
                    case "pms_category":
                        e.Row.Cells[ccc].Text = "PMS Category";
                        break;
                    case "toalcompwtg":
                        e.Row.Cells[ccc].Text = "Total Weightage";
                        break;
                }
            }
        }
    }

    #endregion

    #region report generation event methods

    /// <summary>
    /// Copies the chosen grades into the label, clears the employee selection, and strips one
    /// trailing and one leading comma; ",A,B," becomes "A,B". Unlike the other group handlers, the
    /// condition is rebuilt even when the list is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // A value of just "," is empty after the trailing strip. The early return avoids
            // Substring(0, 1) on an empty string, which would throw.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler; here the filter condition is rebuilt only when the
    /// branch list is non-empty.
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
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for departments: copy, clear the employee list, trim one comma at each end, and
    /// rebuild the condition.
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
                if (lDept.Text == "") return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for divisions; division ids later go through BuiltSqlList, so numeric ids stay
    /// unquoted.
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
                if (lDivision.Text == "") return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for units, whose ids also go through BuiltSqlList.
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
                if (lUnit.Text == "") return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for categories, also passed through BuiltSqlList.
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
                if (lCategory.Text == "") return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for groups, also passed through BuiltSqlList.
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
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Picking employees does not clear the group lists, so both kinds of clause can appear
    /// together in the condition.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Splits on commas, drops empty parts, quotes every item and doubles any quote inside it. For
    /// example, "A1,B'2" becomes 'A1','B''2'. The trailing comma is then removed.
    /// </summary>
    private string BuiltSqlString(String mStr)
    {
        String mOut = "";        
        String[] mVal = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (String mItem in mVal)
        {
            mOut = mOut + "'" + mItem.Replace("'", "''") + "',";
        }
        if (mOut != "")
        {
            if (mOut.Substring(mOut.Length - 1, 1) == ",")
            {
                mOut = mOut.Substring(0, mOut.Length - 1);
            }
        }
        return mOut;

    }

    /// <summary>
    /// Numeric items are written unquoted; anything else is stripped of outer single quotes, has
    /// inner quotes doubled and is quoted. For example, " 12, x ,'y'" gives 12,'x','y'. A number
    /// too large for long fails TryParse and is quoted.
    /// </summary>
    private string BuiltSqlList(String mStr)
    {
        StringBuilder mOut = new StringBuilder();
        foreach (String mPart in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            String mItem = mPart.Trim();
            long mNum;
            if (mOut.Length > 0)
                mOut.Append(",");
            if (long.TryParse(mItem, out mNum))
                mOut.Append(mNum);
            else
                mOut.Append("'" + mItem.Trim('\'').Replace("'", "''") + "'");
        }
        return mOut.ToString();
    }

    /// <summary>
    /// Builds extra conditions that start with " and ", for appending to an existing employee
    /// query. For example, grades "G1,G2" and division "3" give " and empinfo.gr_code in
    /// ('G1','G2') and empinfo.divisionid in (3)". Grade, branch and department are always quoted;
    /// the other lists go through BuiltSqlList.
    /// </summary>
    public string GetFilterCondition()
    {
        System.Text.StringBuilder filterCondition = new System.Text.StringBuilder();
                
        if (lGrade.Text != "")
        {
            filterCondition.Append(" and empinfo.gr_code in (");
            filterCondition.Append(BuiltSqlString(lGrade.Text));
            filterCondition.Append(")");            
        }

        if (lBranch.Text != "")
        {
            filterCondition.Append(" and empinfo.br_code in (");
            filterCondition.Append(BuiltSqlString(lBranch.Text));
            filterCondition.Append(")");            
        }

        if (lDept.Text != "")
        {
            filterCondition.Append( " and empinfo.dept in (");
            filterCondition.Append(BuiltSqlString(lDept.Text));
            filterCondition.Append(")");            
        }

        if (lDivision.Text != "")
        {
            filterCondition.Append( " and empinfo.divisionid in (");            
            filterCondition.Append(BuiltSqlList(lDivision.Text));
            filterCondition.Append(")");            
        }

        if (lGroup.Text != "")
        {
            filterCondition.Append(" and empinfo.Groupid in (");
            filterCondition.Append(BuiltSqlList(lGroup.Text));
            filterCondition.Append(")");            
        }

        if (lCategory.Text != "")
        {
            filterCondition.Append(" and empinfo.Categoryid in (");
            filterCondition.Append(BuiltSqlList(lCategory.Text));
            filterCondition.Append(")");            
        }

        if (lUnit.Text != "")
        {
            filterCondition.Append(" and empinfo.Unitid in (");
            filterCondition.Append(BuiltSqlList(lUnit.Text));
            filterCondition.Append(")");            
        }

        if (lEmp.Text != "")
        {            
            filterCondition.Append(" and empinfo.emp_code in (");
            filterCondition.Append(BuiltSqlList(lEmp.Text));
            filterCondition.Append(")");            
        }

        // The session access clauses are appended only when both are present, one after the other.
        if ((Session["AllowALL"] != null) && (Session["RestrictALL"] != null))
        {
            filterCondition.Append(" AND ");
            filterCondition.Append(Convert.ToString(Session["AllowALL"]));
            filterCondition.Append(" AND ");
            filterCondition.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return filterCondition.ToString();
    }

    /// <summary>
    /// Mirrors the chosen period into its display label.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
    }

    /// <summary>
    /// Empties every filter hidden field and label and resets the goal type to "All", so the next
    /// report uses no filters.
    /// </summary>
    public void ClearSelection()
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

        drpGoalType.SelectedIndex = 0;
    }

    #endregion

    /// <summary>
    /// The values "all", "ksa" and "goal" are passed to IncompleteAppraisalMastlist; btnSave_Click
    /// passes "all" directly.
    /// </summary>
    private void FillGoalTypes()
    {
        
        drpGoalType.Items.Clear();        
        drpGoalType.Items.Add(new ListItem("All", "all"));
        drpGoalType.Items.Add(new ListItem("KSA/KRA", "ksa"));
        drpGoalType.Items.Add(new ListItem("GOAL", "goal"));
    }

    /// <summary>
    /// Runs the incomplete-goals query for the period in hdnPeriodId with the chosen goal type and
    /// the current filter. A null or empty result shows a message, and rows open the report on
    /// screen 3.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        DataSet dsADInfo = null;
        try
        {
            lblMsgCount.Text = "";
            dsADInfo = null;
            objAppMast = new AppraisalMaster(Convert.ToString(Session["Provider"]));
            dsADInfo = objAppMast.IncompleteAppraisalMastlist(Convert.ToInt32(hdnPeriodId.Value), drpGoalType.SelectedValue, GetFilterCondition());
            if (dsADInfo == null)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else if (dsADInfo.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else
            {
                ShowReport("~/Reports/PMSIncompleteGoalReport.rdlc", "PMSIncompleteGoals", dsADInfo);
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Points the local report at the given .rdlc file and binds the first table under DatasetXsd,
    /// a name that must match the dataset name inside the report. It passes the company name from
    /// the session and the alias from the edit form as parameters.
    /// </summary>
    private void ShowReport(String reportName, String DatasetXsd, DataSet dsSource)
    {        
        lblMsgCount.Text = "Total Records : " + dsSource.Tables[0].Rows.Count;
        #region ""

        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        Microsoft.Reporting.WebForms.ReportDataSource datasource = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource.Tables[0]);

        Microsoft.Reporting.WebForms.ReportParameter[] rptParams = null;
        rptParams = new Microsoft.Reporting.WebForms.ReportParameter[2];

        rptParams[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        rptParams[1] = new Microsoft.Reporting.WebForms.ReportParameter("AppraisalPeriod", this.txtAlias.Text);

        ReportViewer1.LocalReport.SetParameters(rptParams);
        // Existing data sources are cleared first so a report opened before does not keep its old
        // data alongside the new one.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(datasource);
        ReportViewer1.LocalReport.Refresh();
        
        MultiView1.ActiveViewIndex = 3;
        #endregion
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        ClearSelection();
    }

    /// <summary>
    /// Returns from the report viewer to the filter form and keeps the chosen filters.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 2;
    }

    /// <summary>
    /// Clears the filters before returning to the edit form, so a later report starts without them.
    /// </summary>
    protected void btnBacktoPeriod_Click(object sender, EventArgs e)
    {
        ClearSelection();
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Takes the category ids chosen on the client, trims one comma at each end as the filter
    /// handlers do, and refreshes the names label.
    /// </summary>
    protected void hdnPMSCategoryIds_ValueChanged(object sender, EventArgs e)
    {
        lPMSCategoryIds.Text = hdnPMSCategoryIds.Value;
        if (lPMSCategoryIds.Text != "")
        {
            if (lPMSCategoryIds.Text.Substring(lPMSCategoryIds.Text.Length - 1, 1) == ",")
            {
                lPMSCategoryIds.Text = lPMSCategoryIds.Text.Substring(0, lPMSCategoryIds.Text.Length - 1);
                if (lPMSCategoryIds.Text == "") return;
            }
            if (lPMSCategoryIds.Text.Substring(0, 1) == ",")
            {
                lPMSCategoryIds.Text = lPMSCategoryIds.Text.Substring(1, lPMSCategoryIds.Text.Length - 1);
            }
        }

        ShowPMSCategories();
    }

    /// <summary>
    /// The ids come from the attribute that GridView1_RowDataBound put on the clicked link. They
    /// are loaded into SqlDataSource2, shown in GridView3 and displayed in a popup.
    /// </summary>
    protected void lnkShowPMSCategories_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lnkDel = (LinkButton)sender;
            String mPMSCatIds = lnkDel.Attributes["pmscatids"];

            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.FillPMSCategoryIds(ref SqlDataSource2, mPMSCatIds);
            GridView3.DataBind();

            ModalPopupExtender2.Show();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        } 
    }

    /// <summary>
    /// Runs SqlDataSource2's select directly and joins the category names with " , ". Removing two
    /// characters at the last comma drops the final ", ", so "A , B , " becomes "A , B ". The
    /// DataView cast holds when the data source runs in DataSet mode.
    /// </summary>
    private void ShowPMSCategories()
    {
        try
        {
            if (lPMSCategoryIds.Text != "")
            {
                String tempTxt = "";
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.FillPMSCategoryIds(ref SqlDataSource2, lPMSCategoryIds.Text);

                DataView myDataView = (DataView)SqlDataSource2.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                DataTable dt = myDataView.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    tempTxt = tempTxt + Convert.ToString(dt.Rows[i]["PMSCategoryName"]) + " , ";
                }
                if (tempTxt.Contains(","))
                {
                    tempTxt = tempTxt.Remove(tempTxt.LastIndexOf(","), 2);                    
                }
                lblPMSCategory.Text = tempTxt;
            }
            else
                lblPMSCategory.Text = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        } 
    }

    /// <summary>
    /// The header row is hidden, and so are the id and description cells of every row, which leaves
    /// only the category name cell visible.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Visible = false;
            e.Row.Cells[PMSCatID].Visible = false;
            e.Row.Cells[PMSCatDesc].Visible = false;
        }
        else if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Cells[PMSCatID].Visible = false;
            e.Row.Cells[PMSCatDesc].Visible = false;
        }
    }
}
