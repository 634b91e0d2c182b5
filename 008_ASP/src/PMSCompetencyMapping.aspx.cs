/*
 * Shows a list of employees with competency counts for a chosen appraisal period, and lets the
 * user open one employee's competencies to record an improvement measure, a target date and a
 * status. The period arrives in HdnPeriod and is copied to lPeriod. Refresh, search, filter and
 * menu events all call FillGrid, which asks AppraisalTrans to configure SqlDataSource1 and then
 * applies a row filter. Selecting a row runs FillDetailGrid for that employee and switches
 * MultiView1 to the detail view; Save validates the checked rows, writes each through
 * UpdateCompetencyDetail and returns to the list. hdnCallFrm holds the decoded "reqFor" mode: "hr"
 * adds access checks and filters and makes the detail grid read-only.
 */
using System;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SynoDor;
using BridaFen;
using SpineCommon;

public partial class PMS_PMSCompetencyMapping : System.Web.UI.Page
{
    /// <summary>
    /// Each is created anew in the method that uses it: objAppraisalTrans in FillGrid,
    /// FillDetailGrid and btnSave_Click, and objEmpInfo in FillDetailGrid.
    /// </summary>
    AppraisalTrans objAppraisalTrans = null;
    EmpInfo objEmpInfo = null;
    /// <summary>
    /// The theme is set in PreInit because ASP.NET rejects a Page.Theme change after this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region GRID1
    /// <summary>
    /// Cell positions in GridView1 rows. GridView1_RowDataBound and FillDetailGrid index cells by
    /// these values, so they must follow the grid's column order.
    /// </summary>
    private const byte cG1Edit = 0;
    private const byte cG1emp_code = 1;
    private const byte cG1emp_t_code = 2;
    private const byte cG1emp_name = 3;
    private const byte cG1DesigName = 4;
    private const byte cG1TotalCompetency = 5;
    private const byte cG1UnQualifyCompetency = 6;
    private const byte cG1CheckedCompetency = 7;
    #endregion

    #region GRID2
    /// <summary>
    /// Cell positions in GridView2 rows. The row binding hides most of these columns, but
    /// btnSave_Click still reads AppId and emp_code through them when it saves.
    /// </summary>
    private const byte cG2Chk = 0;
    private const byte cG2AppId = 1;
    private const byte cG2emp_code = 2;
    private const byte cG2GoalId = 3;
    private const byte cG2GoalType = 4;
    private const byte cG2PMSCategoryId = 5;
    private const byte cG2emp_t_code = 6;
    private const byte cG2emp_name = 7;

 
    private const byte cG2GoalDef = 8;
    private const byte cG2GoalDesc = 9;
    private const byte cG2HRValue = 10;
    private const byte cG2SelfDesc = 11;
    private const byte cG2QualiRating = 12;
    private const byte cG2ImprApr_Emp_code = 13;
    private const byte cG2ImproveStatusUpdateDt = 14;
    private const byte cG2ImporveTargetDt = 15;
    private const byte cG2ImproveStatus = 16;
    #endregion
    #region PageLoad

    /// <summary>
    /// Used only on the first load, to read the PMS settings.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so that text from an earlier postback does not
        // linger.
        lblErrMsg.Text = string.Empty; lblMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The decoded mode is kept in a hidden field so later postbacks can still tell HR use
            // from other use. A missing "reqFor" leaves the field empty, which counts as non-HR.
            if (Convert.ToString(Request.QueryString["reqFor"] ?? "").Trim() != String.Empty) { hdnCallFrm.Value = General.DecodeData((Request.QueryString["reqFor"].Trim())); } else { hdnCallFrm.Value = String.Empty; }
            if (hdnCallFrm.Value.ToLower() == "hr")
            {
                tdNote.Visible = false;
                // If page access is refused, the rest of the first-load setup is skipped,
                // including settings and view selection.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return;}
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");
            }
            else
            {
                tdNote.Visible = true;
                // Outside HR mode the note row is shown and a marker span is appended to the
                // title.
                Label1.Text += " <span data-newfeature='pmsGAPMappingHOD'></span>";
            }
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            // Kept in a hidden field so GridView2_RowDataBound can choose rating formatting on
            // later postbacks, where the setup object no longer exists.
            hdnScoreWithoutDesi.Value = Convert.ToString(objUserSetUp.ScoreWithoutDeci);
            // The menu and the unqualified-only checkbox stay hidden until a load produces rows.
            Menu1.Visible = false;
            chkShowUnCheckCompetency.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }
    }
    #endregion
   
    /// <summary>
    /// The grid is emptied when the period changes, so the user must refresh to see data for the
    /// new period. The row count then decides whether the menu is shown or hidden.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;             
        GridView1.DataSource = null;
        GridView1.DataBind();
        if (GridView1.Rows.Count == 0) HideMenu();
        else
        {
            Menu1.Visible = true;
            chkShowUnCheckCompetency.Visible = true;
        }
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // Clearing cboFields makes GridView1_RowDataBound refill it when the header is next bound.
        txtSearch.Text = string.Empty;
        cboFields.Items.Clear();
        FillGrid();
        if (GridView1.Rows.Count == 0) HideMenu();
        else
        {
            Menu1.Visible = true;
            chkShowUnCheckCompetency.Visible = true;
        }
    }

    #region FILL GRID

    /// <summary>
    /// lPeriod holds the period label and its id joined by the shared split characters. Element 0
    /// is shown in the detail view and element 1 is passed as the period id. A non-numeric id
    /// becomes 0 through Conversion.Val.
    /// </summary>
    private void FillGrid()
    {
        try
        {

            //check for period
            if (lPeriod.Text.Trim() != String.Empty)
            {
                string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
                string[] fPeriod = lPeriod.Text.Split(splitter, StringSplitOptions.None);
                string filterStr = String.Empty;
                string strFilterCond = String.Empty;
                //if EmpFilter
                if (hdnCallFrm.Value.ToLower() == "hr")
                {
                    // Only in HR mode, and only when both session conditions exist, they are
                    // joined into an extra condition. For example, "A" and "B" give " AND A AND
                    // B".
                    if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                    {
                        sb = new System.Text.StringBuilder(); sb.Clear();
                        sb.Append(" AND "); sb.Append(Convert.ToString(Session["AllowALL"]));
                        sb.Append(" AND "); sb.Append(Convert.ToString(Session["RestrictALL"]));
                        strFilterCond = sb.ToString();
                    }
                }

                if (fPeriod.Length > 0)
                {
                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                    // SqlDataSource1 is passed by ref and configured by AppraisalTrans for the
                    // period, the current employee, the mode and the extra condition. GridView1 is
                    // bound from it below.
                    objAppraisalTrans.getCompetencyList(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(fPeriod[1] ?? "")), General.GetCurrentEmp(), hdnCallFrm.Value, strFilterCond);

                    #region FILTER
                    // Builds a DataView-style filter. Unqualified-only alone gives
                    // "UnQualifyCompetency <> CheckedCompetency". A search for Ra on emp_name adds
                    // "Convert( emp_name,'System.String') like 'Ra%'", joined with " AND " when
                    // both apply. Convert lets the prefix match work on the numeric count columns
                    // too.
                    string strFilter = "";
                    if (chkShowUnCheckCompetency.Checked == true)
                    {
                        strFilter = "UnQualifyCompetency <> CheckedCompetency";
                    }
                    if (txtSearch.Text != string.Empty && cboFields.SelectedValue.Trim() != String.Empty)
                    {
                        if (chkShowUnCheckCompetency.Checked == true)
                        {
                            strFilter += " AND ";
                        }
                        // Single quotes in the search text are doubled so they stay inside the
                        // quoted literal.
                        strFilter = strFilter + "Convert( " + this.cboFields.Items[this.cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
                    }
                    SqlDataSource1.FilterExpression = strFilter;
                    #endregion
                    GridView1.DataBind();
                }
            }
            else
            {
                // With no period chosen, nothing is loaded and the grid keeps its current content.
                Message.ShowError_UP(this, "* Please select a period.", "Error");
            }

        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx"); }
    }
    #endregion

    #region FILL GRID2 DETAI

    /// <summary>
    /// FillDetailGrid reads GridView1.SelectedRow, so it must run before the selection is cleared.
    /// The selection is cleared and view 1 becomes the detail panel.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillDetailGrid();
        GridView1.SelectedIndex = -1;
        MultiView1.ActiveViewIndex = 1;
    }

    private void FillDetailGrid()
    {
        try
        {
            if (lPeriod.Text.Trim() != String.Empty)
            {
                string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
                string[] fPeriod = lPeriod.Text.Split(splitter, StringSplitOptions.None);

                if (fPeriod.Length > 0)
                {
                    lblAppraisalPeriod.Text = fPeriod[0];
                    objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                    // The employee code comes from the hidden cell of the selected row and is used
                    // both for the name label and for the detail query.
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[cG1emp_code].Text ?? "")));
                    lblEmployee.Text = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;

                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                    objAppraisalTrans.getCompetencyDetailList(ref SqlDataSource2, Convert.ToInt32(Conversion.Val(fPeriod[1] ?? "")), Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[cG1emp_code].Text ?? "")), "", "", "", "","");
                    GridView2.DataBind();
                }
            }
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx"); }
    }
    #endregion

    #region GRID EVENTS

    /// <summary>
    /// The helper columns are hidden in header and data rows alike so the columns stay aligned.
    /// Data rows combine GoalDef, in bold, with GoalDesc in one cell. Both are HTML-decoded twice,
    /// so for example "&amp;amp;lt;b&amp;amp;gt;" becomes "&amp;lt;b&amp;gt;" and then "&lt;b&gt;".
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cG2AppId].Visible = false;
                e.Row.Cells[cG2emp_code].Visible = false;
                e.Row.Cells[cG2GoalId].Visible = false;
                e.Row.Cells[cG2GoalType].Visible = false;
                e.Row.Cells[cG2PMSCategoryId].Visible = false;
                e.Row.Cells[cG2emp_t_code].Visible = false;
                e.Row.Cells[cG2emp_name].Visible = false;
                e.Row.Cells[cG2GoalDef].Visible = false;
                e.Row.Cells[cG2SelfDesc].Visible = false;
                e.Row.Cells[cG2ImprApr_Emp_code].Visible = false;
                e.Row.Cells[cG2ImproveStatusUpdateDt].Visible = false;
                e.Row.Cells[cG2ImporveTargetDt].Visible = false;
                e.Row.Cells[cG2ImproveStatus].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                CheckBox chk = null;
                chk = (CheckBox)e.Row.FindControl("chkAll");
                // In HR mode the header select-all box is disabled, matching the row checkboxes
                // disabled further down.
                if (hdnCallFrm.Value == "hr")
                {
                    if (chk != null)
                    {
                        chk.Enabled = false;
                    }
                }

                e.Row.Cells[cG2GoalDesc].Text = "Competency";
                e.Row.Cells[cG2HRValue].Text = "Final Rating";
                e.Row.Cells[cG2QualiRating].Text = "Qualifying Rating";

                e.Row.Cells[cG2GoalDesc].Width = new Unit(45, UnitType.Percentage);
                e.Row.Cells[cG2HRValue].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cG2QualiRating].Width = new Unit(5, UnitType.Percentage);

                e.Row.Cells[cG2HRValue].CssClass = "thRight";
                e.Row.Cells[cG2QualiRating].CssClass = "thRight";
            }
            else
            {
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Attributes.Add("class", "validateMeasure");
                    CheckBox chkItem = null;
                    chkItem = (CheckBox)e.Row.FindControl("chkItem");
                    DropDownList drpImproveStatus = null;
                    drpImproveStatus = (DropDownList)e.Row.FindControl("drpImproveStatus");
                    TextBox txtImporveTargetDt = null;
                    txtImporveTargetDt = (TextBox)e.Row.FindControl("txtImporveTargetDt");
                    TextBox txtImproveMsr = null;
                    txtImproveMsr = (TextBox)e.Row.FindControl("txtImproveMsr");
                    ImageButton imageButton = null;
                    imageButton = (ImageButton)e.Row.FindControl("imageBtn1");

                    e.Row.Cells[cG2GoalDesc].Text = "<b>" + Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[cG2GoalDef].Text)) + "</b>" +
                        "<br/>" + Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[cG2GoalDesc].Text));
                    e.Row.Cells[cG2GoalDesc].Attributes.Add("class", "competencyDetailList");
                    e.Row.Cells[cG2HRValue].Attributes.Add("class", "competencyDetailList");
                    e.Row.Cells[cG2QualiRating].Attributes.Add("class", "competencyDetailList");

                    // With ScoreWithoutDeci "1", a rating of 3.456 shows as "3"; otherwise it
                    // shows as "3.46". Conversion.Val reads an empty cell's "&nbsp;" as 0, so it
                    // shows as "0" or "0.00".
                    if (hdnScoreWithoutDesi.Value == "1")
                    {
                        e.Row.Cells[cG2HRValue].Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[cG2HRValue].Text ?? ""));
                        e.Row.Cells[cG2QualiRating].Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[cG2QualiRating].Text ?? ""));
                    }
                    else
                    {
                        e.Row.Cells[cG2HRValue].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2HRValue].Text ?? ""));
                        e.Row.Cells[cG2QualiRating].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2QualiRating].Text ?? ""));
                    }

                    e.Row.Cells[cG2HRValue].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cG2QualiRating].HorizontalAlign = HorizontalAlign.Right;


                    // Odd rows get a light shade; ValidateData applies the same shade again on
                    // save postbacks.
                    if (e.Row.RowIndex % 2 != 0)
                    {
                        e.Row.BackColor = System.Drawing.Color.FromName("rgb(248, 248, 248)");
                    }

                    if (txtImproveMsr != null)
                    {
                        // The tooltip repeats the measure text so long entries can be read in
                        // full.
                        txtImproveMsr.ToolTip = txtImproveMsr.Text.Trim();
                    }
                    if (drpImproveStatus != null)
                    {
                        // The list is filled before the stored status is selected. A blank status
                        // cell yields "0", which is Pending. A stored value outside 0–3 makes
                        // SelectedValue throw, and the catch then redirects to the error page.
                        FillImproveStatus(drpImproveStatus);
                        if (drpImproveStatus.Items.Count > 0)
                        {
                            drpImproveStatus.SelectedValue = Convert.ToString(Conversion.Val(e.Row.Cells[cG2ImproveStatus].Text ?? ""));
                        }
                    }
                    if (txtImporveTargetDt != null)
                    {
                        // An empty cell renders as "&nbsp;", which decodes to a non-breaking space
                        // that Trim removes, so the date box stays empty.
                        if (Server.HtmlDecode(e.Row.Cells[cG2ImporveTargetDt].Text).Trim() != string.Empty)
                        {
                            txtImporveTargetDt.Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2ImporveTargetDt].Text).Trim(), 6);
                        }
                    }

                    // HR mode is view-only: every row input is disabled here, and
                    // GridView2_DataBound hides Save.
                    if (hdnCallFrm.Value == "hr")
                    {
                        if (chkItem != null)
                        {
                            chkItem.Enabled = false;
                        }
                        if (drpImproveStatus != null)
                        {
                            drpImproveStatus.Enabled = false;
                        }
                        if (txtImporveTargetDt != null)
                        {
                            txtImporveTargetDt.Enabled = false;
                        }
                        if (txtImproveMsr != null)
                        {
                            txtImproveMsr.Enabled = false;
                        }
                        if (imageButton != null)
                        {
                            imageButton.Enabled = false;
                        }
                    }

                }
            }


        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx"); }
    }


    #region SUBS

    /// <summary>
    /// The item values 0–3 are what btnSave_Click converts to a byte and stores as ImproveStatus.
    /// </summary>
    private void FillImproveStatus(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add(new ListItem("Pending", "0"));
        drp.Items.Add(new ListItem("Still Improving", "1"));
        drp.Items.Add(new ListItem("Improvement Done", "2"));
        drp.Items.Add(new ListItem("No Further Improvement Expected", "3"));
    }

    #endregion

    #endregion
    /// <summary>
    /// Edits in the detail grid are discarded; the list is reloaded and shown again.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }


    #region VALIDATE
    /// <summary>
    /// Only checked rows are examined. The first checked row with a blank measure, an unparsable
    /// target date, or a date on or before today stops the loop and returns false. A blank date is
    /// allowed. If no row is checked, the result is also false.
    /// </summary>
    private bool ValidateData()
    {
        bool booleanError = true;
        bool isChecked = false;
        DateTime chkDate;
        TextBox txtIMpDate = null;
        TextBox txtMesgr = null;
        CheckBox chkBox = null;

        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            // Reapplies the alternating row shade during the save postback.
            if (GridView2.Rows[i].RowIndex % 2 != 0)
            {
                GridView2.Rows[i].BackColor = System.Drawing.Color.FromName("rgb(248, 248, 248)");
            }
        }

        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            chkBox = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
            txtMesgr = (TextBox)GridView2.Rows[i].FindControl("txtImproveMsr");
            txtIMpDate = (TextBox)GridView2.Rows[i].FindControl("txtImporveTargetDt");

            if (chkBox != null)
            {
                if (chkBox.Checked)
                {
                    isChecked = true;
                    if (txtMesgr != null)
                    {
                        // Borders are reset to grey before each check, so a field marked red
                        // earlier clears once it is corrected.
                        txtMesgr.BorderColor = System.Drawing.Color.FromName("#d2d1d1");
                        if (txtMesgr.Text.Trim() == string.Empty)
                        {
                            booleanError = false;
                            Message.ShowError_UP(this, "* Measure for improvement can not be blank.", "Error");
                            txtMesgr.BorderColor = System.Drawing.Color.Red;
                            break;
                        }
                    }

                    if (txtIMpDate != null)
                    {
                        txtIMpDate.BorderColor = System.Drawing.Color.FromName("#d2d1d1");
                        if (txtIMpDate.Text.Trim() != string.Empty)
                        {
                            if (DateTime.TryParse(txtIMpDate.Text, out chkDate))
                            {
                                // For example, a target date of today fails and tomorrow passes,
                                // because the comparison is against today's date with no time
                                // part.
                                if (Convert.ToDateTime(txtIMpDate.Text) <= DateTime.Now.Date)
                                {
                                    booleanError = false;
                                    Message.ShowError_UP(this, "* Target date should be greater than today's date", "Error");
                                    txtIMpDate.BorderColor = System.Drawing.Color.Red;
                                    break;
                                }
                            }
                            else
                            {
                                booleanError = false;
                                Message.ShowError_UP(this, "* Target date should be in dd-MMM-yy format", "Error");
                                txtIMpDate.BorderColor = System.Drawing.Color.Red;
                                break;
                            }
                        }
                    }
                }
            }

        }
        if (!isChecked)
        {
            booleanError = false;
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        return booleanError;
    }
    #endregion
    /// <summary>
    /// Each checked row is written through one shared AppraisalTrans whose properties are
    /// overwritten per row before UpdateCompetencyDetail runs. The row is identified by the hidden
    /// AppId and emp_code cells.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                CheckBox chkBox = null;
                DropDownList drpSts = null;
                TextBox txtIMpDate = null;
                TextBox txtMesgr = null;
                bool isEnable = true;
                objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    // Control references are reset on each pass so a control found in an earlier
                    // row is never reused.
                    chkBox = null;
                    drpSts = null;
                    txtIMpDate = null;
                    txtMesgr = null;

                    chkBox = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                    if (chkBox != null)
                    {
                        if (chkBox.Checked)
                        {
                            drpSts = (DropDownList)GridView2.Rows[i].FindControl("drpImproveStatus");
                            txtIMpDate = (TextBox)GridView2.Rows[i].FindControl("txtImporveTargetDt");
                            txtMesgr = (TextBox)GridView2.Rows[i].FindControl("txtImproveMsr");

                            if (drpSts != null)
                            {
                                // If a row has no status dropdown, ImproveStatus keeps the
                                // previous row's value.
                                objAppraisalTrans.ImproveStatus = Convert.ToByte(Conversion.Val(drpSts.SelectedValue ?? ""));
                            }
                            // The date is cleared for every row so a blank date is saved as null
                            // instead of carrying over the previous row's date.
                            objAppraisalTrans.ImporveTargetDt = null;
                            if (txtIMpDate != null)
                            {
                                if (txtIMpDate.Text.Trim() != string.Empty)
                                {
                                    objAppraisalTrans.ImporveTargetDt = Convert.ToDateTime(txtIMpDate.Text);
                                }
                            }

                            if (txtMesgr != null)
                            {
                                objAppraisalTrans.ImproveMsr = txtMesgr.Text.Trim();
                            }
                            // Records the signed-in employee as the one making the update.
                            objAppraisalTrans.ImprApr_Emp_code = General.GetCurrentEmp();

                            isEnable = objAppraisalTrans.UpdateCompetencyDetail(Convert.ToInt32(Conversion.Val(GridView2.Rows[i].Cells[cG2AppId].Text ?? "")), Convert.ToInt32(Conversion.Val(GridView2.Rows[i].Cells[cG2emp_code].Text ?? "")));

                            // The loop stops at the first row that fails to save, so rows already
                            // written stay saved and the detail view stays open.
                            if (!isEnable)
                            {
                                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                                break;
                            }
                        }
                    }
                }

                // Only when every checked row saved does the page reload the list and return to
                // it.
                if (isEnable)
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx"); }

    }

    /// <summary>
    /// With no detail rows, Save is hidden and Cancel reads Back. Otherwise HR mode is view-only,
    /// so Save is hidden there too and shown in other modes.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Visible = false;
            btnCancel.Text = "Back";
        }
        else
        {
            if (hdnCallFrm.Value == "hr")
            {
                btnSave.Visible = false;
                btnCancel.Text = "Back";
            }
            else
            {
                btnSave.Visible = true;
                btnCancel.Text = "Cancel";
            }

        }
    }
    /// <summary>
    /// The employee code, trade code and designation columns are hidden but still read to build the
    /// name cell. For example, "Asha", "E12", "Analyst" becomes "&lt;b&gt;Asha -
    /// E12&lt;/b&gt;&lt;br/&gt;Analyst". Each count is wrapped in a countBox div whose second class
    /// names the column for styling.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cG1emp_code].Visible = false;
                e.Row.Cells[cG1emp_t_code].Visible = false;
                e.Row.Cells[cG1DesigName].Visible = false;

            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cG1emp_name].Text = "Employee Name";
                e.Row.Cells[cG1TotalCompetency].Text = "Total<br/>Competency";
                e.Row.Cells[cG1UnQualifyCompetency].Text = "Unqualified<br/>Competency";
                e.Row.Cells[cG1CheckedCompetency].Text = "Competency<br/>Reviewed";

                //Fill combo filter
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Emp Code", "emp_t_code"));
                    cboFields.Items.Add(new ListItem("Emp Name", "emp_name"));
                    cboFields.Items.Add(new ListItem("Designation", "DesigName"));
                    cboFields.Items.Add(new ListItem("Total Competency", "TotalCompetency"));
                    cboFields.Items.Add(new ListItem("Unqualified Competency", "UnQualifyCompetency"));
                    cboFields.Items.Add(new ListItem("Competency Reviewed", "CheckedCompetency"));
                }

                e.Row.Cells[cG1Edit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cG1emp_name].Width = new Unit(430, UnitType.Pixel);
                e.Row.Cells[cG1TotalCompetency].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cG1UnQualifyCompetency].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cG1CheckedCompetency].Width = new Unit(100, UnitType.Pixel);

            }
            else
            {
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cG1emp_name].Text = "<b>" + e.Row.Cells[cG1emp_name].Text + " - " + e.Row.Cells[cG1emp_t_code].Text + "</b>";
                    e.Row.Cells[cG1emp_name].Text += "<br/>" + e.Row.Cells[cG1DesigName].Text;
                    e.Row.Cells[cG1TotalCompetency].Text = "<div class='countBox TotalCompetency'>" + e.Row.Cells[cG1TotalCompetency].Text + "</div>";
                    e.Row.Cells[cG1UnQualifyCompetency].Text = "<div class='countBox UnQualifyCompetency'>" + e.Row.Cells[cG1UnQualifyCompetency].Text + "</div>";
                    e.Row.Cells[cG1CheckedCompetency].Text = "<div class='countBox CheckedCompetency'>" + e.Row.Cells[cG1CheckedCompetency].Text + "</div>";

                    e.Row.Cells[cG1TotalCompetency].HorizontalAlign = HorizontalAlign.Left;
                    e.Row.Cells[cG1UnQualifyCompetency].HorizontalAlign = HorizontalAlign.Left;
                    e.Row.Cells[cG1CheckedCompetency].HorizontalAlign = HorizontalAlign.Left;


                    if (e.Row.RowIndex % 2 != 0)
                    {
                        e.Row.BackColor = System.Drawing.Color.FromName("rgb(248, 248, 248)");
                    }


                }

            }
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx"); }
    }
    /// <summary>
    /// A change in search text reloads the list with the prefix filter applied.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search is cleared first so the new field starts unfiltered. The list is then
        // reloaded and sorted ascending on the chosen column.
        txtSearch.Text = string.Empty;
        this.FillGrid();
        this.GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// The filter panel is toggled by matching the first menu item's text, including its leading
    /// space. " Filter Data" shows MultiView2 view 0, and " Hide Filter" clears the search and
    /// hides the panel. Both paths reload the list, so hiding also drops the search condition.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                this.FillGrid();
                this.MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else
            {
                if (Menu1.Items[0].Text == " Hide Filter")
                {
                    this.txtSearch.Text = "";
                    this.FillGrid();
                    Menu1.Items[0].Text = " Filter Data";
                    this.MultiView2.ActiveViewIndex = -1;
                }
            }


        }
    }
    /// <summary>
    /// The no-data message appears only when a period is set, so an empty grid after a period
    /// change shows no message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            if (lPeriod.Text.Trim() != string.Empty)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    /// <summary>
    /// Toggling the checkbox adds or removes the unqualified-only condition in FillGrid.
    /// </summary>
    protected void chkShowUnCheckCompetency_CheckedChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Besides hiding the controls, the checkbox is unchecked and the search cleared, so hidden
    /// controls cannot keep narrowing later FillGrid calls.
    /// </summary>
    private void HideMenu()
    {
        Menu1.Visible = false;
        chkShowUnCheckCompetency.Visible = false;
        chkShowUnCheckCompetency.Checked = false;
        txtSearch.Text = string.Empty;
        MultiView2.ActiveViewIndex = -1;
    }
    /// <summary>
    /// Created and filled only in FillGrid's HR branch.
    /// </summary>
    System.Text.StringBuilder sb = null;
}
