/*
 * Lets users record achievement entries against appraisal goals and review them. In the normal
 * flow, a period and an employee are picked through popups that write to hidden fields.
 * btnRefresh_Click then binds the goals to GridView1 through SqlDataSource1. Selecting a goal
 * copies its cells into the detail labels, and FillDetailGrid binds that goal's entries to
 * GridView2 through SqlDataSource2. When the query string has reqSelf=slfGoal, the page opens
 * straight on the detail view for one goal taken from encoded parameters. Because page fields are
 * rebuilt on every request, state that must survive postbacks is kept in hidden fields: hdnAppId,
 * hdnCallFrm, hdnEmp and hdnReqTask_Measures.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Microsoft.VisualBasic;
using SpineCommon;
using HRUserSetup;
using SpineWorkFlow;
using SynoDor;

public partial class PMS_GoalAchieve : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in GridView1 rows. The handlers below use the same positions as literal
    /// numbers (Cells[2] for the goal definition, Cells[5] for the target value, and so on), so a
    /// change to the column order must be made in both places.
    /// </summary>
    private const int cAppId = 1;
    private const int cGoalDef = 2;
    private const int cGoalCategoryName = 3;
    private const int ctargetDt = 4;
    private const int cempValue = 5;
    private const int cAchieved = 6;
    private const int cVariance = 7;
    private const int cMeasureVal = 8;
    private const int cMeasureFreq = 9;
    private const int cGoalDesc = 10;
    private const int cWtgValue = 11;
    private const int cCompWtgValue = 12;
    /// <summary>
    /// Cell positions in GridView2 rows. They match the literal indexes used in
    /// GridView2_RowDataBound and the Delete loop, for example Cells[7] for the achieved value and
    /// Cells[11] for the document file name.
    /// </summary>
    private const int cSrNo = 1;
    private const int cAppraisalAppId = 2;
    private const int cEmp_code = 3;
    private const int cEntryDt = 4;
    private const int cRemark = 5;
    private const int cEmp_Name = 6;
    private const int cEmp_Value = 7;
    private const int cHod_EmpCode = 8;
    private const int cCompDt = 9;
    private const int cEntryType = 10;
    private const int cGoalAchievDoc = 11;

    /// <summary>
    /// These helper objects are created inside each handler that needs them; they hold nothing from
    /// one request to the next.
    /// </summary>
    WorkFlowRules objWorkflow = null;
    AppraisalTarget objAppTarget = null;
    PayslipUserSetUp objUserSetUp = null;

    DataTable dt = null;
    /// <summary>
    /// Decoded "$"-separated parameter lists from the query string, read only during the first load
    /// in self-goal mode.
    /// </summary>
    string Paralist1 = "";
    string Paralist2 = "";

    #region Page Specific
    /// <summary>
    /// On first load, chooses the mode (self-goal detail or goal list) and sets up the controls for
    /// it. On postbacks it only clears the four message labels.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so a message from an earlier action is not shown
        // again.
        lblMsg.Text = ""; lblErrMsg.Text = "";
        lblMsg2.Text = ""; lblErrMsg2.Text = "";
        string IsEdit = "";
        // Multipart encoding is needed so the txt_GoalAchieveDoc upload control posts the file
        // content that btnSave_Click reads.
        Page.Form.Attributes.Add("enctype", "multipart/form-data");



        // Setup runs only on the first GET; later requests rely on view state and the hidden
        // fields set here.
        if (!IsPostBack)
        {
            try
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                GridView1.PageSize = General.GridPageSize;
                Menu1.Visible = false;
                // reqSelf=slfGoal skips the goal list: the goal comes from Paralist2, and the page
                // opens on the detail view with achieved-value and completion-date inputs hidden.
                if (Request.QueryString["reqSelf"] != null)
                {
                    if (Request.QueryString["reqSelf"].ToString() == "slfGoal")
                    {
                        // "yes" also makes GridView2_RowDataBound hide the Entered by, Achieved
                        // Value and Completion Date columns.
                        hdnReqTask_Measures.Value = "yes";
                        lbldispAchievedvalue.Visible = false;
                        txtAchievedValue.Visible = false;
                        lbldispCompDate.Visible = false;
                        txtCompletionDt.Visible = false;
                        imagebtn1.Visible = false;
                        lblAchievedValueTotal.Visible = false;

                        // Each list alternates key and value, so a key at position i has its value
                        // at i+1; for example "employee$X$IsEdit$1" sets lblEmployee to X and
                        // IsEdit to "1".
                        string[] delimstr = { "$" };
                        string[] strpar;
                        if (Request.QueryString["Paralist1"] != null)
                        {
                            Paralist1 = General.DecodeData(Convert.ToString(Request.QueryString["Paralist1"]));
                            if (Paralist1 != null)
                            {
                                strpar = Paralist1.Split(delimstr, StringSplitOptions.None);
                                for (int i = 0; i < strpar.Length; i++)
                                {
                                    if (strpar[i] == "employee")
                                        lblEmployee.Text = strpar[i + 1];
                                    else if (strpar[i] == "appraisalperiod")
                                        lblAppraisalPeriod.Text = strpar[i + 1];
                                    else if (strpar[i] == "IsEdit")
                                        IsEdit = strpar[i + 1];
                                }
                            }
                        }
                        if (Request.QueryString["Paralist2"] != null)
                        {
                            Paralist2 = General.DecodeData(Request.QueryString["Paralist2"]);
                            if (Paralist2 != null)
                            {
                                strpar = Paralist2.Split(delimstr, StringSplitOptions.None);
                                // Reset first, so the flag is "1" only when this request's
                                // Paralist2 marks the goal definition as exactly "Confidential".
                                hdnConfidentialGoalVal.Value = "";
                                for (int i = 0; i < strpar.Length; i++)
                                {
                                    if (strpar[i] == "appid")
                                    {
                                        hdnAppId.Value = strpar[i + 1];
                                    }
                                    else if (strpar[i] == "goaldefination" && strpar[i + 1] == "Confidential")
                                    {
                                        hdnConfidentialGoalVal.Value = "1";
                                    }
                                }
                            }

                        }

                        // IsEdit "1" disables Menu2, which removes Add New and Delete for this
                        // goal.
                        if (IsEdit == "1")
                        {
                            Menu2.Enabled = false;
                        }

                        // "self" makes btnSave_Click store a HOD code of 0, and makes GridView2
                        // disable the checkbox on rows entered by someone else.
                        hdnCallFrm.Value = "self";
                        objAppTarget = new AppraisalTarget();
                        // Binds the goal's achievement entries. Convert.ToInt32 on the next line
                        // throws if appid was missing, which sends the user to the error page
                        // through the catch block.
                        objAppTarget.GetGoalAchieveList(ref SqlDataSource2, hdnAppId.Value);
                        // ShowGoalDetails fills the properties of objAppTarget that are read
                        // below; a false result leaves every detail label empty and shows an
                        // error.
                        if (objAppTarget.ShowGoalDetails(Convert.ToInt32(hdnAppId.Value)))
                        {
                            lblGoalCategory.Text = objAppTarget.GoalCategoryName;
                            if (hdnConfidentialGoalVal.Value == "1")
                            {
                                lblGoalDefinition.Text = "Confidential";
                            }
                            else
                            {
                                // Decoding twice turns text that was HTML-encoded twice back into
                                // readable text.
                                lblGoalDefinition.Text = Server.HtmlDecode(Server.HtmlDecode(objAppTarget.GoalDef));
                            }
                            // Formats to two decimals, for example 12.5 becomes "12.50".
                            lblEmpValue.Text = String.Format("{0:0.00}", objAppTarget.empValue);

                            if (objAppTarget.targetDt == null)
                            {
                                lblTargetDt.Text = "";
                            }
                            else
                            {
                                lblTargetDt.Text = GlobalFunctions.FormatDate(Convert.ToString(objAppTarget.targetDt), 6);
                            }
                            // An empty measure value or frequency is shown as "N.A" rather than
                            // left blank.
                            if (objAppTarget.MeasureVal == "")
                            {
                                lblMeasureVal.Text = "N.A";
                            }
                            else
                            {
                                lblMeasureVal.Text = objAppTarget.MeasureVal;
                            }
                            if (objAppTarget.MeasureFreq == "")
                            {
                                lblMeasureFreq.Text = "N.A";
                            }
                            else
                            {
                                lblMeasureFreq.Text = objAppTarget.MeasureFreq;
                            }
                            // For a confidential goal the evaluation parameter label is left
                            // unset, so the description is never shown.
                            if (hdnConfidentialGoalVal.Value != "1")
                            {
                                lblEvalParameter.Text = Server.HtmlDecode(Server.HtmlDecode(objAppTarget.GoalDesc));
                            }
                            lblWeightageValue.Text = String.Format("{0:0.00}", objAppTarget.CompWtgValue);

                        }
                        else
                        {
                            Message.ShowError_UP(this, "*Can not display details.", "Error");
                        }

                        // Shows the entries list, not the entry form.
                        pnlEntry.Visible = false;
                        pnlView.Visible = true;


                        lnkBtnBack.Visible = false;

                    }
                    // Self-goal entries can be typed as Task (1) or Measures (2). The chosen value
                    // is saved as EntryType, and GridView2 maps 1 and 2 back to these names.
                    drpEntryType.Items.Clear();
                    drpEntryType.Items.Add("Task");
                    drpEntryType.Items.Add("Measures");
                    drpEntryType.Items[0].Value = "1";
                    drpEntryType.Items[1].Value = "2";

                    // View 1 is the goal detail and achievement view; view 0 is the goal list.
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    if (Request.QueryString["req"] != null)
                    {
                        // The decoded req value decides the caller: "self", "HOD" or "HR". Each
                        // one changes how the employee is chosen and who is recorded as the
                        // entrant.
                        hdnCallFrm.Value = General.DecodeData(Request["req"]);
                    }

                    // to hide export/back link
                    lnkBtnClose.Visible = false;
                    hdnReqTask_Measures.Value = "no";
                    hdnFilterCond.Value = "";
                    imgEmp.Enabled = true; // set to false if logged in by employee

                    objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // Stores the highest workflow stage in a hidden field so it survives
                    // postbacks.
                    hdnMaxwStage.Value = Convert.ToString(objWorkflow.GetMaxStage(9, 0, "workflow_rule", "", 0));

                    if (hdnCallFrm.Value == "self")
                    {
                        // In self mode the employee is fixed to the logged-in user as "name-code".
                        // btnRefresh_Click and btnSave_Click later split this text with
                        // getSplitChar and read part [1] as the employee code.
                        hdnEmp.Value = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]);
                        lEmployee.Text = hdnEmp.Value;
                        imgEmp.Enabled = false;
                        lnkImport.Visible = false;
                        objAppTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));
                        hdnEmpPMSCategoryID.Value = objAppTarget.GetEmpPMSCategoryID(Convert.ToInt32(Conversion.Val(Session["EmpCode"]))).ToString();
                    }
                    if (hdnCallFrm.Value == "HOD")
                    {
                        // HOD and HR open the same single-select search popup over different
                        // lists. It writes into hdnEmp and txtHFld, filtered by hdnFilterCond.
                        imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','AppraisalTargetEmployee','hdnFilterCond');";
                    }
                    if (hdnCallFrm.Value == "HR")
                    {
                        imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','Employee','hdnFilterCond');";
                    }

                    // check login window
                    if (String.IsNullOrEmpty(hdnCallFrm.Value.Trim()))
                    {
                        Server.Transfer("~/ErrorPage.aspx", false);
                        return;
                    }

                    // to hide E/A/P type distinction
                    drpEntryType.Items.Clear();
                    drpEntryType.Items.Add("0");
                    drpEntryType.Items[0].Value = "0";
                    drpEntryType.Visible = false;
                    lblEntryType.Visible = false;
                    MultiView1.ActiveViewIndex = 0;
                }
                // Attaches the client-side keyPressChk handler to the remark box on each key
                // release.
                txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");

                //----------to ret back to proper menu-------------//
                if ((Convert.ToString(Request["mnusr"] ?? "")).Trim() != string.Empty)
                {
                    // Keeps the menu parameter as "mnusr=..." so lnkImport_Click can append it to
                    // the import page URL.
                    hdnBackPageMnu.Value = "mnusr=" + (Convert.ToString(Request["mnusr"] ?? ""));
                }
                //----------to ret back to proper menu-------------//


            }
            catch (Exception ex)
            {
                // The exception is kept in GlobalFunctions.gException for the error page. Redirect
                // with false lets the request finish instead of aborting the thread.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    /// <summary>
    /// The theme and master page can only be changed in PreInit, before the controls are built.
    /// Self-goal mode uses MasterPage1.master.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
        if (Request.QueryString["reqSelf"] != null)
        {
            if (Convert.ToString(Request.QueryString["reqSelf"] ?? "")  == "slfGoal")
                Page.MasterPageFile = "~/MasterPage1.master";
        }
    }
    #endregion

    #region "Hidden Control Events"
    /// <summary>
    /// Raised when the period popup writes HdnPeriod; copies the value to the visible label and
    /// clears the employee search filter.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lPeriod.Text = HdnPeriod.Value;
            hdnFilterCond.Value = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Raised when the employee popup writes hdnEmp; the label text is what btnRefresh_Click later
    /// splits to get the employee code.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmployee.Text = hdnEmp.Value;
    }
    #endregion


    #region "Main View : GridView1 Events"

    /// <summary>
    /// Validates the period and employee, blocks periods already submitted for self appraisal, then
    /// binds GridView1. Paging, filter and sort handlers also call it with null arguments to
    /// rebind.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        try
        {

            if (lPeriod.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Please select Appraisal period.", "Error");
                return;
            }
            if (lEmployee.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Please select Employee.", "Error");
                return;
            }
            // The selectors stay locked until GridView1_DataBound finds no rows or btnCancel_Click
            // resets them.
            Img1.Disabled = true;
            imgEmp.Enabled = false;

            if (lPeriod.Text != "" && lEmployee.Text != "")
            {
                string[] spl, spEmp;
                // spl first holds the separator array, then it is overwritten with the parts of
                // the period text; part [1] is used as the period id.
                spl = SpineCommon.GlobalFunctions.getSplitChar();
                spl = lPeriod.Text.Split(spl, StringSplitOptions.None);
                spEmp = lEmployee.Text.Split(SpineCommon.GlobalFunctions.getSplitChar(), StringSplitOptions.None);

                objAppTarget = new AppraisalTarget();

                // Once self appraisal is submitted for this period and employee, no more
                // achievements can be added, so the grid is not loaded.
                if (objAppTarget.CheckGoalPeriodSubmitted(Convert.ToInt32(spl[1]), Convert.ToInt32(spEmp[1])))
                {
                    Message.ShowError_UP(this, "* You Cannot Add Achievement Now, As You Have Already Done Self Appraisal For This Period", "Error");
                    return;
                }
                
                bool booIsHR = false;

                if (hdnCallFrm.Value == "HR")
                {
                    booIsHR = true;
                }
                
                // HR callers pass true, which lets getGoalList choose the HR form of the query.
                objAppTarget.getGoalList(ref SqlDataSource1, spl[1], spEmp[1], booIsHR);


                // Builds a prefix LIKE filter on the chosen column, with single quotes doubled.
                // For example, goaldef and O'Neil gives "Convert(goaldef,'System.String') like
                // 'O''Neil%'".
                if (cboFields.SelectedValue != string.Empty && txtSearch.Text.Trim() != string.Empty)
                    SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                else
                    SqlDataSource1.FilterExpression = "";

                // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound,
                // which fills the totals.
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Opens the detail view for the selected goal. Values are copied from the row's cells, already
    /// formatted, rather than read from the database again.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            MultiView1.ActiveViewIndex = 1;

            // lblAppId is a template control in the row that holds the goal's appraisal id; it
            // becomes hdnAppId for the detail grid and for saving.
            Label lblAppId = (Label)GridView1.SelectedRow.FindControl("lblAppId");

            lblEmployee.Text = lEmployee.Text;
            lblAppraisalPeriod.Text = lPeriod.Text;

            hdnAppId.Value = lblAppId.Text;

            lblGoalDefinition.Text = Server.HtmlDecode(Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text));
            lblGoalCategory.Text = GridView1.SelectedRow.Cells[3].Text;
            lblEmpValue.Text = GridView1.SelectedRow.Cells[5].Text;
            lblTargetDt.Text = GridView1.SelectedRow.Cells[4].Text;


            // An empty cell renders as "&nbsp;". HtmlDecode turns it into a non-breaking space,
            // which Trim removes, so the test catches empty values and shows "N.A".
            if (Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text).Trim() == "")
            {
                lblMeasureVal.Text = "N.A";
            }
            else
            {
                lblMeasureVal.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text).Trim();
            }
            if (Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text).Trim() == "")
            {
                lblMeasureFreq.Text = "N.A";
            }
            else
            {
                lblMeasureFreq.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text).Trim();
            }
            if (Server.HtmlDecode(GridView1.SelectedRow.Cells[10].Text).Trim() == "")
            {
                lblEvalParameter.Text = "N.A";
            }
            else
            {
                lblEvalParameter.Text = Server.HtmlDecode(Server.HtmlDecode(GridView1.SelectedRow.Cells[10].Text)).Trim();
            }
            if (Server.HtmlDecode(GridView1.SelectedRow.Cells[12].Text).Trim() == "")
            {
                lblWeightageValue.Text = "N.A";
            }
            else
            {
                // Conversion.Val reads the leading number, so "15" is shown as "15.00".
                lblWeightageValue.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.SelectedRow.Cells[12].Text.Trim()));
            }
            // The detail filter is cleared and hidden so the new goal's entries are listed
            // unfiltered.
            txtSearch1.Text = string.Empty;
            MultiView3.ActiveViewIndex = -1;
            FillDetailGrid();

            // to show main view and hide Entry view

            pnlEntry.Visible = false;
            pnlView.Visible = true;

            // Clears the selection so the goal list shows no selected row when the user goes back.
            GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebinds SqlDataSource2 to the entries of the goal in hdnAppId and applies the detail filter
    /// from cboFields1 and txtSearch1. An empty search removes the filter.
    /// </summary>
    private void FillDetailGrid()
    {
        // The initial value is only a placeholder; TryParse overwrites it.
        DateTime temp_Date = General.getDateTimeNow();
        objAppTarget = new AppraisalTarget();
        objAppTarget.GetGoalAchieveList(ref SqlDataSource2, hdnAppId.Value);
        if (txtSearch1.Text.Trim() != string.Empty)
        {
            // For the completion and entry date columns, a parsed date matches every row from the
            // start of that day up to 23:59 the same day. Text that does not parse removes the
            // filter.
            if (cboFields1.SelectedValue == "CompDt" || cboFields1.SelectedValue == "EntryDt")
            {
                if (DateTime.TryParse(txtSearch1.Text, out temp_Date))
                {
                    SqlDataSource2.FilterExpression = cboFields1.Items[cboFields1.SelectedIndex].Value + " >= #" + temp_Date.ToString("dd-MMM-yy") + "# and " + cboFields1.Items[cboFields1.SelectedIndex].Value + "  <= #" + temp_Date.ToString("dd-MMM-yy") + " 23:59:00 #";
                }
                else
                {
                    SqlDataSource2.FilterExpression = "";
                }
            }
            else
            {
                // GridView2 shows entries with no entrant name as "Self", so searching "self"
                // matches rows where the chosen column is null.
                if (txtSearch1.Text.ToLower() == "self")
                {
                    SqlDataSource2.FilterExpression = "Convert( " + cboFields1.Items[cboFields1.SelectedIndex].Value + ",'System.String') IS NULL";
                }
                else
                {
                    SqlDataSource2.FilterExpression = "Convert( " + cboFields1.Items[cboFields1.SelectedIndex].Value + ",'System.String') like '" + txtSearch1.Text.Replace("'", "''") + "%'";
                }
            }
        }
        else
        {
            SqlDataSource2.FilterExpression = "";
        }
    }
    /// <summary>
    /// A page change rebinds through btnRefresh_Click so the select command and filter are applied
    /// again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        btnRefresh_Click(null, null);
    }
    /// <summary>
    /// Sets up GridView1 headers and row formatting. The header pass fills the filter list once and
    /// applies the configured column captions.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Filled only while empty, so repeated bindings do not add duplicates. The values are
            // the column names used by the filter and sort.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Goal Definition", "goaldef"));
                cboFields.Items.Add(new ListItem("Goal Category", "goalcategoryname"));
                cboFields.Items.Add(new ListItem("Target Value", "empvalue"));
                cboFields.Items.Add(new ListItem("Target Date", "targetdt"));
                cboFields.Items.Add(new ListItem("Achieved Value", "Achieved"));
                cboFields.Items.Add(new ListItem("Variance Value", "Variance"));
            }
            // Columns 1 and 8 to 12 are hidden. The selection handler still reads cells 8 to 12
            // for the detail labels.
            e.Row.Cells[1].Visible = false; e.Row.Cells[8].Visible = false; e.Row.Cells[9].Visible = false; e.Row.Cells[10].Visible = false; e.Row.Cells[11].Visible = false;e.Row.Cells[12].Visible = false;

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(260, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(255, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[6].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[7].Text = e.Row.Cells[7].Text + " <span data-newfeature='407_442_354'></span>";
            e.Row.Cells[5].CssClass = "thRight";
            e.Row.Cells[6].CssClass = "thRight";
            e.Row.Cells[7].CssClass = "thRight";
            // TO SET COLUMN HEADER TEXT//
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSLblSett();
            e.Row.Cells[2].Text = (objUserSetUp.lblGoalDefinition == null) ? "Goal Definition" : objUserSetUp.lblGoalDefinition;
            e.Row.Cells[5].Text = (objUserSetUp.lblTargetValue == null) ? "Target Value" : objUserSetUp.lblTargetValue;
            e.Row.Cells[4].Text = (objUserSetUp.lblTargetDate == null) ? "Target Date" : objUserSetUp.lblTargetDate;
            e.Row.Cells[6].Text = (objUserSetUp.lblAchievedValue == null) ? "Achieved Value" : objUserSetUp.lblAchievedValue;

            // TO SET HEADER TEXT IN DETAIL SECTION //
            lblGoalDefinitionT.Text = e.Row.Cells[2].Text + " :";
            // The detail section labels reuse the header captions, so both views show the same
            // wording.
            lblEmpValueT.Text = e.Row.Cells[5].Text + " :";
            lblTargetDtT.Text = e.Row.Cells[4].Text + " :";
            lblWeightageValueT.Text = ((objUserSetUp.lblWtgValue == null) ? "Weightage Value" : objUserSetUp.lblWtgValue) + " :";
            lblEvalParameterT.Text = ((objUserSetUp.lblGoalDesc == null) ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc) + " :";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false; e.Row.Cells[8].Visible = false; e.Row.Cells[9].Visible = false; e.Row.Cells[10].Visible = false; e.Row.Cells[11].Visible = false; e.Row.Cells[12].Visible = false;
            e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
            // Double-decodes the goal definition before the "Confidential" check at the end of
            // this method.
            e.Row.Cells[2].Text = Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[2].Text));
            // "&nbsp;" marks an empty cell, which is left as is.
            if (e.Row.Cells[5].Text != "&nbsp;")
            {
                e.Row.Cells[5].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[5].Text));
            }
            e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
            if (e.Row.Cells[6].Text != "&nbsp;")
            {
                e.Row.Cells[6].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[6].Text));
            }
            e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
            // The shared field is reset for each row so a value from the row above is never
            // reused.
            tempVarianceVal = 0;
            if (e.Row.Cells[7].Text != "&nbsp;")
            {
                tempVarianceVal = Conversion.Val(e.Row.Cells[7].Text);
                // A positive variance smaller than the target is shown in red with a minus sign;
                // any other value is shown in green as an absolute value. With a target of 100, a
                // variance of 40 shows red "-40.00" and a variance of -10 shows green "10.00".
                if (tempVarianceVal > 0 && tempVarianceVal < Conversion.Val(e.Row.Cells[5].Text))
                {
                    e.Row.Cells[7].Text = "<span style='color:red'>"+ String.Format("{0:0.00}", tempVarianceVal.ToString("-#.00")) +"</span>";
               }
                else
                {
                    e.Row.Cells[7].Text = "<span style='color:#03AF03'>"+ String.Format("{0:0.00}", Math.Abs(tempVarianceVal)) +"</span>";
                }
            }
            e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Center;
            if (e.Row.Cells[4].Text != "&nbsp;")
            {
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            }
            // Confidential goals are disabled so their row cannot be selected to open the details.
            if (e.Row.Cells[2].Text == "Confidential")
            {
                e.Row.Enabled = false;
            }
        }
    }
    /// <summary>
    /// After binding, an empty grid re-enables the selectors. Otherwise it sums the target and
    /// achieved values of the rows on the current page and shows the totals.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // The "no details" message is shown only once a period has been chosen, not on an
            // empty first load.
            if (lPeriod.Text.Trim() != string.Empty)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            Img1.Disabled = false;
            // In self mode the employee stays fixed, so only other callers get the picker back.
            if (hdnCallFrm.Value != "self")
            {
                imgEmp.Enabled = true;
            }
            if (MultiView1.ActiveViewIndex != 0)
            {
                Menu1.Visible = false;
            }
        }
        else
        {
            lblMsg.Text = "";
            Menu1.Visible = true;

            // to calculate total variance
            lblAchievedValueTotal.Text = "";
            lblVarianceValue.Text = string.Empty;
            double tempCol1Val = 0;
            double tempCol2Val = 0;
            // GridView1.Rows holds only the current page, so the totals cover that page.
            // Conversion.Val reads the "0.00" text written by RowDataBound.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                tempCol2Val = tempCol2Val + Convert.ToDouble(Conversion.Val(GridView1.Rows[i].Cells[5].Text));
                tempCol1Val = tempCol1Val + Convert.ToDouble(Conversion.Val(GridView1.Rows[i].Cells[6].Text));
            }
            // Variance is target minus achieved, coloured by the same rule as the rows. Targets of
            // 100 and 50 with 90 achieved give 60, shown as red "-60.00".
            double Var = tempCol2Val - Conversion.Val(tempCol1Val);
            lbltrgvalue.Text = "Target Value: " + String.Format("{0:0.00}", tempCol2Val) + " |";
            lblAchvalue.Text = "Total Achieved value : " + String.Format("{0:0.00}", tempCol1Val) + " |";
            if (Var > 0 && Var < Conversion.Val(tempCol2Val))
            {
                lblVarvalue.Text = "Variance Value : <span data-newfeature='407_442_354' style='color:red'>"+ String.Format("{0:0.00}", Var.ToString("-#.00")) +"</span> &nbsp;&nbsp;";
            }
            else
            {
                lblVarvalue.Text = "Variance Value : <span data-newfeature='407_442_354' style='color:#0CBB0C'>"+ String.Format("{0:0.00}", Math.Abs(Var)) +"</span> &nbsp;&nbsp;";
            }
        }
    }
    /// <summary>
    /// Resets the list view to its starting state. In self mode the employee is kept, because it
    /// comes from the session.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        #region "left part clear"

        hdnFilterCond.Value = "";
        HdnPeriod.Value = "";
        txtHFld.Value = "";

        GridView1.DataBind();
        lblMsg.Text = "";
        lPeriod.Text = "";
        Menu1.Visible = false;
        MultiView2.ActiveViewIndex = -1;
        txtSearch.Text = string.Empty;
        Img1.Disabled = false;
        if (hdnCallFrm.Value != "self")
        {
            lEmployee.Text = "";
            hdnEmp.Value = "";
            imgEmp.Enabled = true;
        }
        lbltrgvalue.Text = "";
        lblAchvalue.Text = "";
        lblVarvalue.Text = "";
        #endregion
    }
    #endregion


    #region "Manage Achievement : Common Events"
    /// <summary>
    /// Returns from the detail view to the goal list.
    /// </summary>
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Handles Add New, which opens an empty entry form, and Delete, which removes each checked
    /// entry along with its document file.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                txtRemark.Text = "";
                txtAchievedValue.Text = "";
                // The entry form starts at 0 for the achieved value and today's date for
                // completion.
                txtAchievedValue.Text = "0";// Achieved value should be added 0 by default.
                txtCompletionDt.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
                pnlEntry.Visible = true;
                pnlView.Visible = false;
                imgDelFile.Visible = false;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                bool IsDel = false;
                objAppTarget = new AppraisalTarget();
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    CheckBox chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                    Label lbl = (Label)GridView2.Rows[i].FindControl("lblSrNo");
                    // Cell 11 holds the stored document file name; "&nbsp;" is stripped so an
                    // empty cell means no file.
                    string GoalDocFile = GridView2.Rows[i].Cells[11].Text.Replace("&nbsp;", "");

                    if (chk.Checked)
                    {
                        IsDel = true;
                        string Message_display = string.Empty;
                        if (GoalDocFile != "")
                        {
                            // The file is removed before its record. If the record delete then
                            // fails, the file is already gone.
                            General.CheckFileExists_Delete(General.GetUserDataPath(GoalAchieveDoc_DocPath, GoalDocFile), ref Message_display);
                        }

                        // The loop stops at the first failed delete; entries deleted before it
                        // stay deleted.
                        if (!objAppTarget.DeleteGoalAchieveList(Convert.ToInt32(lbl.Text)))
                        {
                            Message.ShowError_UP(this, "Record not deleted", "Error");
                            break;
                        }
                    }
                }
                if (!IsDel)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    // Rebinds only when at least one row was checked, so the grid shows the
                    // remaining entries.
                    objAppTarget.GetGoalAchieveList(ref SqlDataSource2, hdnAppId.Value);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Closes the entry form without saving and rebinds the entries for the current goal.
    /// </summary>
    protected void btnCancelAdd_Click(object sender, EventArgs e)
    {
        pnlEntry.Visible = false;
        pnlView.Visible = true;
        objAppTarget = new AppraisalTarget();
        objAppTarget.GetGoalAchieveList(ref SqlDataSource2, hdnAppId.Value);
    }
    /// <summary>
    /// After GridView2 binds, shows the goal target, the total achieved over the listed entries,
    /// and the variance.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            lblAchievedValueTotal.Text = "";
            lblVarianceValue.Text = string.Empty;
            if (MultiView3.ActiveViewIndex != 0)
            {
                Menu3.Visible = false;
            }
        }
        else
        {
            Menu3.Visible = true;
            lblMsg.Text = "";

            // to calculate total variance
            lblAchievedValueTotal.Text = "";
            lblVarianceValue.Text = string.Empty;
            double tempCol1Val = 0;
            // The target is the value from the detail label, not a sum over the entries.
            lblTargetValue.Text = "Target Value: " + lblEmpValue.Text + " &nbsp;&nbsp;|&nbsp;&nbsp;";

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                tempCol1Val = tempCol1Val + Convert.ToDouble(GridView2.Rows[i].Cells[7].Text);
            }
            // The total is not rounded, so 12.5 is shown as "12.5".
            lblAchievedValueTotal.Text = "Total Achieved value : " + tempCol1Val.ToString() + " &nbsp;&nbsp;|&nbsp;&nbsp;";

            // Uses the same colour rule as GridView1: a target of 100 with entries of 30 and 20
            // gives 50, shown as red "-50.00".
            double Var = Conversion.Val(lblEmpValue.Text) - tempCol1Val;
            if (Var > 0 && Var < Conversion.Val(lblEmpValue.Text))
            {
                lblVarianceValue.Text = "Variance Value : <span data-newfeature='407_442_354' style='color:red'>"+ String.Format("{0:0.00}", Var.ToString("-#.00")) +"</span> &nbsp;&nbsp;";
            }
            else
            {
                lblVarianceValue.Text = "Variance Value : <span data-newfeature='407_442_354' style='color:#0CBB0C'>"+ String.Format("{0:0.00}", Math.Abs(Var)) +"</span> &nbsp;&nbsp;";
            }
        }
    }
    /// <summary>
    /// Builds an achievement entry from the form, stores any uploaded document under a new file
    /// name, saves the entry, then rebinds the entries and closes the form.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objAppTarget = new AppraisalTarget();

            objAppTarget.GARemark = txtRemark.Text;

            string[] strspl = SpineCommon.GlobalFunctions.getSplitChar();
            // The employee code is part [1] of the "name-code" label, split by getSplitChar.
            string[] strspEmp = lblEmployee.Text.Split(strspl, StringSplitOptions.None);

            objAppTarget.AppraisalAppId = Convert.ToInt32(hdnAppId.Value);
            objAppTarget.emp_code = Convert.ToInt32(strspEmp[1]);
            objAppTarget.empValue = Convert.ToDouble(txtAchievedValue.Text);
            // Self entries store HOD code 0; HOD and HR entries store the logged-in employee as
            // the entrant.
            if (hdnCallFrm.Value == "self")
            {
                objAppTarget.hod_empCode = 0;
            }
            else
            {
                objAppTarget.hod_empCode = General.GetCurrentEmp();
            }
            objAppTarget.CompDt = Convert.ToDateTime(txtCompletionDt.Text);
            // The value is 1 or 2 in self-goal mode and 0 otherwise, as set up in Page_Load.
            objAppTarget.EntryType = Convert.ToByte(drpEntryType.SelectedValue);
            if (txt_GoalAchieveDoc.FileName != "")
            {
                objAppTarget.GoalAchieveDoc = txt_GoalAchieveDoc.FileName;
                // File Format changed to avoid conflict with same file name.
                FileInfo finfo = new FileInfo(txt_GoalAchieveDoc.FileName);
                // The existence check uses the uploaded name as given, before the prefix is added
                // on the next branch.
                if (General.CheckFileExists(General.GetUserDataPath(GoalAchieveDoc_DocPath, objAppTarget.GoalAchieveDoc)))
                {
                    Message.ShowError(this, Message.GetFileExistsError(txt_GoalAchieveDoc.FileName), "Error");
                    return;
                }
                else
                {
                    // The stored name gets a "GoalAchieve_" prefix and a timestamp, so
                    // "report.pdf" becomes "GoalAchieve_<timestamp>_report.pdf".
                    objAppTarget.GoalAchieveDoc = "GoalAchieve_" + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + txt_GoalAchieveDoc.FileName;
                }

                string Message1 = string.Empty;
                 // Checks the upload against the generated name: a size limit of MB2, extensions
                 // from DocExtensions3, and a name length of up to 100.
                 if (!General.ValidateUploadDocument(txt_GoalAchieveDoc, objAppTarget.GoalAchieveDoc, 
                    new DocOption
                    {
                        DocSize = DocOption.Size.MB2,
                        DocExtensions = General.DocExtensions3,
                        DocLength = 100
                    }, ref Message1))
                {
                    Message.ShowError(this, Message1, "Error");
                    return;
                }
                // The file is written, creating the folder if needed, before the record is saved.
                // A save failure after this point leaves the file on disk.
                if (!General.SaveFile_CreateDir(txt_GoalAchieveDoc, General.GetUserDataPath(GoalAchieveDoc_DocPath, objAppTarget.GoalAchieveDoc), ref Message1))
                {
                    Message.ShowError(this, Message1, "Error");
                    return;
                }
            }
            else
            {
                string Message1 = string.Empty;
                objAppTarget.GoalAchieveDoc = "";
            }
            // On success, the link to the saved document goes through fdm.aspx with the encoded
            // path and file name.
            if (objAppTarget.SaveGoalAchieveList())
            {
                if (Convert.ToString(objAppTarget.GoalAchieveDoc ?? "") != "")
                {
                    lnktxt_GoalAchieveDoc.Target = "_blank";
                    StringBuilder Url = new StringBuilder();
                    Url.Append("../fdm.aspx?fpath=");
                    Url.Append(General.EncodeData(GoalAchieveDoc_DocPath + Convert.ToString(objAppTarget.GoalAchieveDoc)));
                    Url.Append("&fname=");
                    Url.Append(General.EncodeData(Convert.ToString(objAppTarget.GoalAchieveDoc)));
                    lnktxt_GoalAchieveDoc.NavigateUrl = Url.ToString();
                }
                // Rebinds the entries and switches back from the form to the list.
                objAppTarget.GetGoalAchieveList(ref SqlDataSource2, hdnAppId.Value);
                pnlEntry.Visible = false;
                pnlView.Visible = true;
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Sets up GridView2 captions from the PMS label settings and formats entry rows: entrant,
    /// value, dates, entry type and document link.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // TO SET COLUMN HEADER TEXT//
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSLblSett();
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[6].Width = new Unit(130, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[9].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[10].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[11].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[5].Text = (objUserSetUp.lblRemark == null) ? "Remark" : objUserSetUp.lblRemark;
            e.Row.Cells[6].Text = (objUserSetUp.lblEnteredby == null) ? "Entered by" : objUserSetUp.lblEnteredby;
            e.Row.Cells[7].Text = (objUserSetUp.lblAchievedValue == null) ? "Achieved Value" : objUserSetUp.lblAchievedValue;
            e.Row.Cells[9].Text = (objUserSetUp.lblCompDate == null) ? "Completion Date" : objUserSetUp.lblCompDate;
            e.Row.Cells[10].Text = (objUserSetUp.lblEntryType == null) ? "Entry Type" : objUserSetUp.lblEntryType;
            e.Row.Cells[4].Text = (objUserSetUp.lblEntryDate == null) ? "Entry Date" : objUserSetUp.lblEntryDate;

            // The entry form labels reuse the column captions so both show the same wording.
            lbldispRemark.Text = e.Row.Cells[5].Text;
            lbldispAchievedvalue.Text = e.Row.Cells[7].Text;
            lbldispCompDate.Text = e.Row.Cells[9].Text;
            lblEntryType.Text = e.Row.Cells[10].Text;



            e.Row.Cells[1].Visible = false; e.Row.Cells[2].Visible = false; e.Row.Cells[3].Visible = false; e.Row.Cells[8].Visible = false;
            // In self-goal mode the Entered by, Achieved Value and Completion Date columns are
            // hidden, matching the inputs hidden in Page_Load.
            if(hdnReqTask_Measures.Value == "yes")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[9].Visible = false;
            }
            // Filled only while empty. The values are the column names that FillDetailGrid uses in
            // filter expressions.
            if (cboFields1.Items.Count == 0)
            {
                cboFields1.Items.Add(new ListItem("Remark", "Remark"));
                cboFields1.Items.Add(new ListItem("Entered by", "Emp_Name"));
                cboFields1.Items.Add(new ListItem("Achieved Value", "EmpValue"));
                cboFields1.Items.Add(new ListItem("Completion Date", "CompDt"));
                cboFields1.Items.Add(new ListItem("Entry Type", "EntryType"));
                cboFields1.Items.Add(new ListItem("Entry Date", "EntryDt"));
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false; e.Row.Cells[2].Visible = false; e.Row.Cells[3].Visible = false; e.Row.Cells[8].Visible = false;
         
            e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Center;

            // An entry with no entrant name is shown as "Self", which is why FillDetailGrid maps a
            // "self" search to IS NULL.
            if (e.Row.Cells[6].Text == "&nbsp;" || e.Row.Cells[6].Text == "")
            {
                e.Row.Cells[6].Text = "Self";
            }
            else
            {
                // In self mode, the checkbox cell of entries made by someone else is disabled, so
                // employees cannot select those entries for deletion.
                if (hdnCallFrm.Value == "self")
                {
                    e.Row.Cells[0].Enabled = false;
                }
            }
            if (e.Row.Cells[7].Text != "&nbsp;")
            {
                e.Row.Cells[7].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[7].Text));
            }
            if (e.Row.Cells[9].Text != "&nbsp;")
            {
                e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6);
            }
            // Maps the stored entry type: 1 is Task, 2 is Measures, and any other value, including
            // the 0 saved from list mode, is Achievement.
            if (e.Row.Cells[10].Text == "1")
            {
                e.Row.Cells[10].Text = "Task";
            }
            else if (e.Row.Cells[10].Text == "2")
            {
                e.Row.Cells[10].Text = "Measures";
            }
            else
            {
                e.Row.Cells[10].Text = "Achievement";
            } 
            
            if (e.Row.Cells[4].Text != "&nbsp;")
            {
                // The entry date is shown with both its date and its time.
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
            }
            if (hdnReqTask_Measures.Value == "yes")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[9].Visible = false;
            }
            // A non-empty file name adds a "View" link that opens the document through fdm.aspx in
            // a new window.
            if (e.Row.Cells[11].Text != "" && e.Row.Cells[11].Text != "&nbsp;")
            {
                HyperLink hp = new HyperLink();
                hp.Text = "View";
                hp.NavigateUrl = "";

                hp.Target = "_blank";
                e.Row.Cells[11].Controls.Add(hp);
                StringBuilder sb = new StringBuilder();
                sb.Append("../fdm.aspx?fpath=");
                sb.Append(General.EncodeData(GoalAchieveDoc_DocPath + Convert.ToString(e.Row.Cells[11].Text)));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(e.Row.Cells[11].Text)));

                hp.NavigateUrl = sb.ToString();

            }
        }
    }
    #endregion


    #region "Main View : GridView_Button/Control Events"

    /// <summary>
    /// Clears the search, rebinds, then sorts ascending on the chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        btnRefresh_Click(null, null);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        btnRefresh_Click(null, null);
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        btnRefresh_Click(null, null);
    }
    /// <summary>
    /// The first menu item toggles between " Filter Data" and " Hide Filter". The comparison
    /// includes the leading space, and hiding the filter clears the search and rebinds.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                btnRefresh_Click(null, null);
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                txtSearch.Text = "";
                btnRefresh_Click(null, null);
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }

    #endregion


    #region "Manage Achievement : GridView_Button/Control Events"
    /// <summary>
    /// Same toggle as Menu1, applied to the detail grid through FillDetailGrid.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu3.Items[0].Text == " Filter Data")
            {
                FillDetailGrid();
                MultiView3.ActiveViewIndex = 0;
                Menu3.Items[0].Text = " Hide Filter";
            }
            else if (Menu3.Items[0].Text == " Hide Filter")
            {
                txtSearch1.Text = "";
                FillDetailGrid();
                Menu3.Items[0].Text = " Filter Data";
                MultiView3.ActiveViewIndex = -1;
            }
        }
    }
    /// <summary>
    /// Clears the detail search, reapplies the filter, then sorts GridView2 ascending on the chosen
    /// column.
    /// </summary>
    protected void cboFields1_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch1.Text = string.Empty;
        FillDetailGrid();
        GridView2.Sort(cboFields1.Items[cboFields1.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch1_TextChanged(object sender, EventArgs e)
    {
        FillDetailGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillDetailGrid();
    }
    #endregion


    /// <summary>
    /// Opens the import page for HOD and HR callers only, passing the encoded caller and the saved
    /// menu parameter. In self mode the link is hidden.
    /// </summary>
    protected void lnkImport_Click(object sender, EventArgs e)
    {

        if (hdnCallFrm.Value == "HOD")
        {
            Response.Redirect("~/PMS/GoalAchieveImport.aspx?req=" + General.EncodeData("HOD") + "&" + hdnBackPageMnu.Value + "");
        }
        else if (hdnCallFrm.Value == "HR")
        {
            Response.Redirect("~/PMS/GoalAchieveImport.aspx?req=" + General.EncodeData("HR") + "&" + hdnBackPageMnu.Value + "");
        }
    }
    /// <summary>
    /// Scratch value for each row's variance in GridView1_RowDataBound; it is reset for every data
    /// row.
    /// </summary>
    private double tempVarianceVal = 0;
    /// <summary>
    /// Virtual folder for achievement documents, used when saving, deleting and linking files.
    /// </summary>
    private string GoalAchieveDoc_DocPath = "/EmpDoc/GoalAchievement/";
    
}
