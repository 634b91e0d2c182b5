/*
 * Lists employees whose appraisal has reached a chosen workflow level in a chosen period, and
 * sends the checked employees to DoPMSRollBack. On first load, Page_Load fills drpLevel with the
 * workflow levels, adds "Self" first and "HR" last, and records how many workflow levels there
 * are. Client-side pickers write into hidden fields, and each ValueChanged handler copies the
 * value into a textbox and rebuilds hdnFilterCond through GetFilterCondition. fillGrid combines a
 * level flag condition with those employee conditions, binds GridView1 through SqlDataSource1, and
 * can narrow the rows with a search expression. RowDataBound relabels, reformats and hides cells
 * by the index constants, and btnSave later reads the hidden employee-code cell of each checked
 * row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SynoDor;
using SpineCommon;
using Microsoft.VisualBasic;

public partial class PMS_PMSResubmission : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Workflow rules object, created in Page_Load only to read the level list. A new page instance
    /// is built for every request, so this is null on postbacks.
    /// </summary>
    SpineWorkFlow.WorkFlowRules objWorkFlowRules = null;
    /// <summary>
    /// Appraisal data object, rebuilt from Session["Provider"] inside fillGrid and btnSave_Click
    /// just before each use.
    /// </summary>
    SynoDor.AppraisalTrans objAppraisalTrans = null;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblPeriod;
    protected TextBox lPeriod;
    protected ImageButton imgPeriod;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected ImageButton ImageButton2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected ImageButton ImageButton3;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected ImageButton ImageButton4;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected ImageButton ImageButton5;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected ImageButton ImageButton6;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected ImageButton ImageButton7;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected ImageButton ImageButton8;
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label Label14;
    protected TextBox lEmp;
    protected ImageButton ImageButton9;
    protected DropDownList drpLevel;
    protected Button btnView;
    protected Button btnReset;
    protected HtmlTableRow trFilter;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView2;
    protected Button btnback;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected HtmlTableRow trGridViewData;
    protected Button btnSave;
    protected HtmlTableRow trbtnSave;
    /// <summary>
    /// Hidden fields hold state across postbacks; HdnPeriod and the other Hdn* fields receive
    /// values from the client pickers, and hdnFilterCond keeps the last result of
    /// GetFilterCondition.
    /// </summary>
    protected HiddenField txtHFld;
    protected HiddenField HdnPeriod;
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Number of workflow levels loaded, counted before Self and HR are added; fillGrid compares
    /// the selected level against it.
    /// </summary>
    protected HiddenField hdnWFlowCount;
    /// <summary>
    /// Decoded calfrom query value. "HOD" makes fillGrid pass the current employee to the query and
    /// makes GetFilterCondition skip the session restrictions.
    /// </summary>
    protected HiddenField hdnCalfrom;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnCompany;
    /// <summary>
    /// Period id taken from the last segment of the period text; "0" when none can be read.
    /// </summary>
    protected HiddenField hdnperiodID;
    protected UpdatePanel UpdatePanel1;
 
    #region Constants
    /// <summary>
    /// Cell indexes into GridView1 rows, in the order the data source returns columns. RowDataBound
    /// and btnSave_Click address cells through these values and through matching literal indexes,
    /// so any change in column order has to be matched in both places.
    /// </summary>
    const int cchk = 0;
    const int cemp_code = 1;
    const int cemp_name = 2;
    const int cemp_t_code = 3;
    const int cPeriodAlias = 4;
    const int cPeriodId = 5;

    /// <summary>
    /// Each approval stage uses three cells in a row: a submitted flag, the head's employee code
    /// and a date. RowDataBound pairs each flag with the date cell just before it (7 with 6, 10
    /// with 9, up to 22 with 21). cCompletedByHRFlag is the exception and pairs with cSubmitDtHR at
    /// 25.
    /// </summary>
    const int cSubmitEmpDt = 6;
    const int cSubmitHODFlag1= 7;
    const int cHeadEmp_Code1 = 8;
    const int cSubmitDtHOD1 = 9;

    const int cSubmitHODFlag2 = 10;
    const int cHeadEmp_Code2 = 11;
    const int cSubmitDtHOD2 = 12;


    const int cSubmitHODFlag3 = 13;
    const int cHeadEmp_Code3 = 14;
    const int cSubmitDtHOD3 = 15;

    const int cSubmitHODFlag4 = 16;
    const int cHeadEmp_Code4 = 17;
    const int cSubmitDtHOD4 = 18;

    const int cSubmitHODFlag5 = 19;
    const int cHeadEmp_Code5 = 20;
    const int cSubmitDtHOD5 = 21;

    /// <summary>
    /// The HR block places its two flags side by side at 22 and 23, followed by the code and the
    /// date.
    /// </summary>
    const int cSubmitHRFlag = 22;
    const int cCompletedByHRFlag = 23;
    const int cHREmp_Code = 24;
    const int cSubmitDtHR = 25;

    /// <summary>
    /// Last column; RowDataBound always hides it.
    /// </summary>
    const int cSignOffByEmp = 26;
    
    #endregion
 

    #region Events

    /// <summary>
    /// Typed access to the current request's profile, cast from Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Typed access to the running application object; the cast throws InvalidCastException if the
    /// application is of another class.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// The theme is set here because ASP.NET only allows Page.Theme to change up to the PreInit
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, postbacks included, so a message appears only
            // for the request that set it.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            if (!IsPostBack)
            {
                // The title is looked up from the mnusr query value, or from an empty string when
                // that value is missing.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                // When the access check returns 0, setup stops here and drpLevel is left unfilled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                // When calfrom is given, its decoded value is kept for later calls. Without it,
                // the current employee is resolved and the role is checked against "3,9".
                if (Convert.ToString(Request.QueryString["calfrom"] ?? "").Trim() != "")
                {
                    hdnCalfrom.Value = General.DecodeData(Request.QueryString["calfrom"]);
                }
                else
                {
                    General.GetCurrentEmp();
                    General.ValidateRoleEmp("3,9");
                }
               
                // The client search popup fills HdnPeriod and txtHFld, and HdnPeriod_ValueChanged
                // picks up the choice on postback.
                imgPeriod.OnClientClick = "openSearch('HdnPeriod','txtHFld','AppraisalPeriodFltrCond')";

                DataTable dt = new DataTable();
                objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Workflow levels of workflow 9; each row supplies the display text Apr_level_Name
                // and the value w_Stage.
                dt = objWorkFlowRules.GetWorkFlowLevels(9);
                // Level stays disabled until HdnPeriod_ValueChanged sees a period.
                drpLevel.Enabled = false;

                drpLevel.Items.Clear();
                drpLevel.DataSource = dt;
                drpLevel.DataTextField = "Apr_level_Name";
                drpLevel.DataValueField = "w_Stage";
                drpLevel.DataBind();

                // The count is taken before "Self" (value 0) is inserted at the top and "HR"
                // (value 6) is added at the end. For example, 3 rows give a count of 3 and 5
                // items. With no rows, neither extra is added and the count stays empty, which
                // Conversion.Val reads as 0.
                if (drpLevel.Items.Count > 0)
                {
                    hdnWFlowCount.Value = Convert.ToString(drpLevel.Items.Count);
                    drpLevel.Items.Insert(0, new ListItem("Self", "0"));
                    drpLevel.Items.Add(new ListItem("HR", "6"));
                }

                // Resets every filter field and disables drpLevel again.
                ClearText();

                trGridViewData.Visible = false;
                trbtnSave.Visible = false;

                // With the filters just cleared, this holds only the session restrictions, when
                // they apply.
                hdnFilterCond.Value = GetFilterCondition();

            }
        }
        catch (Exception ex)
        {
            // Any failure during setup is stored for the error page and the user is redirected
            // there.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void HdnPeriod_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // A new period clears the search, selects the first level (Self), and enables the
            // level list only when the period text is not empty.
            txtSearch.Text = string.Empty;
            lPeriod.Text = HdnPeriod.Value;
            hdnFilterCond.Value = string.Empty;
            drpLevel.Enabled = true;

            if (drpLevel.Items.Count > 0)
            {
                drpLevel.SelectedIndex = 0;
            }

            if (lPeriod.Text.Trim() == string.Empty)
            {
                drpLevel.Enabled = false;
            }

            hdnFilterCond.Value = GetFilterCondition();

            // lPeriod is split by the shared separators and the id is read from the last segment.
            // Conversion.Val returns the leading number, or 0 for non-numeric text, so anything at
            // or below 0 is stored as "0". fillGrid and btnSave_Click read segment [1] of the same
            // split instead.
            string[] splitchar = GlobalFunctions.getSplitChar();
            string[] txtLPeriodArray = lPeriod.Text.Split(splitchar, StringSplitOptions.None);
            hdnperiodID.Value = Convert.ToString(Conversion.Val(txtLPeriodArray[txtLPeriodArray.Length - 1]));
            if (Conversion.Val(hdnperiodID.Value) <= 0)
            {
                hdnperiodID.Value = "0";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the page finish its lifecycle instead of ending the response
            // immediately.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnView_Click(object sender, System.EventArgs e)
    {
        fillGrid();

    }

    private void fillGrid()
    {

        try
        {

            // Both a period and a level are needed; otherwise the grid is bound to nothing.
            if (lPeriod.Text.Trim() != string.Empty && drpLevel.SelectedValue != string.Empty)
            {

                string[] splitchar = GlobalFunctions.getSplitChar();
                string[] txtLPeriodArray = lPeriod.Text.Split(splitchar, StringSplitOptions.None);

                String mFilter = string.Empty;

                // The selected level decides which flag must equal 1. Levels 1 to 4 use the next
                // HOD flag only when that many workflow levels exist, and otherwise fall back to
                // SubmitHRFlag. For example, with hdnWFlowCount 2, level "1" filters on
                // SubmitHODFlag2 and level "2" filters on SubmitHRFlag. A value not listed here
                // leaves only the employee conditions.
                if (drpLevel.SelectedValue == "0")
                {
                    mFilter = " AND AppraisalSubmit.SubmitHODFlag1 = 1 ";
                }
                else if (drpLevel.SelectedValue == "1")
                {
                    if (Conversion.Val(hdnWFlowCount.Value) >= 2)
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHODFlag2 = 1 ";
                    }
                    else
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHRFlag = 1 ";
                    }
                }
                else if (drpLevel.SelectedValue == "2")
                {
                    if (Conversion.Val(hdnWFlowCount.Value) >= 3)
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHODFlag3 = 1 ";
                    }
                    else 
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHRFlag = 1 ";
                    }
                }
                else if (drpLevel.SelectedValue == "3")
                {
                    if (Conversion.Val(hdnWFlowCount.Value) >= 4)
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHODFlag4 = 1 ";
                    }
                    else 
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHRFlag = 1 ";
                    }
                }
                else if (drpLevel.SelectedValue == "4")
                {
                    if (Conversion.Val(hdnWFlowCount.Value) >= 5)
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHODFlag5 = 1 ";
                    }
                    else 
                    {
                        mFilter = " AND AppraisalSubmit.SubmitHRFlag = 1 ";
                    }
                }
                else if (drpLevel.SelectedValue == "5")
                {
                    mFilter = " AND AppraisalSubmit.SubmitHRFlag = 1 ";
                }
                else if (drpLevel.SelectedValue == "6")
                {
                    mFilter = " AND AppraisalSubmit.CompletedByHRFlag = 1 ";
                }

                // Each fragment from GetFilterCondition starts with AND, so it chains directly
                // after the flag condition.
                mFilter = mFilter + GetFilterCondition();

                objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

                if (Convert.ToString(hdnCalfrom.Value) == "HOD")
                {
                    // The period id is segment [1] of the period text, read with Conversion.Val.
                    // HOD callers also pass "HOD" and the current employee code.
                    objAppraisalTrans.GetPMSResubmissionEmp(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(txtLPeriodArray[1])), mFilter, hdnCalfrom.Value, Convert.ToString(General.GetCurrentEmp()),hdnEmpStatus.Value);
                }
                else
                {
                    objAppraisalTrans.GetPMSResubmissionEmp(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(txtLPeriodArray[1])), mFilter, "","", hdnEmpStatus.Value);
                }

                // The search narrows the rows already fetched by setting FilterExpression, which
                // uses DataView row-filter syntax where # marks date literals.
                if (txtSearch.Text != string.Empty)
                {
                    // A date column matches the whole typed day: a date d becomes "field >= #d#
                    // and field <= #d 23:59:00#", formatted dd-MMM-yy. Text that is not a date
                    // clears the filter, so every row shows.
                    if (cboFields.SelectedValue == "SubmitEmpDt" || cboFields.SelectedValue == "SubmitDtHOD1" || cboFields.SelectedValue == "SubmitDtHOD2" || cboFields.SelectedValue == "SubmitDtHOD3" || cboFields.SelectedValue == "SubmitDtHOD4" || cboFields.SelectedValue == "SubmitDtHOD5" || cboFields.SelectedValue == "SubmitDtHR")
                    {
                        System.DateTime lDt;
                        if (DateTime.TryParse(txtSearch.Text, out lDt))
                        {
                            SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + lDt.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + lDt.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            SqlDataSource1.FilterExpression = "";
                        }
                    }
                    else if (cboFields.SelectedValue == "SubmitHODFlag1" || cboFields.SelectedValue == "SubmitHODFlag2" || cboFields.SelectedValue == "SubmitHODFlag3" || cboFields.SelectedValue == "SubmitHODFlag4" || cboFields.SelectedValue == "SubmitHODFlag5" || cboFields.SelectedValue == "SubmitHRFlag" || cboFields.SelectedValue == "CompletedByHRFlag")
                    {
                        if (txtSearch.Text.Trim().ToUpper() == "Y")
                        {
                            SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.Byte') = " + 1;

                        }
                        else if (txtSearch.Text.Trim().ToUpper() == "N")
                        {
                            SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.Byte') = " + 0;

                        }
                        else
                        {
                            SqlDataSource1.FilterExpression = "";
                        }
                    }
                    else
                    {
                        // Other columns get a prefix match on their string form, with quotes
                        // doubled so the text stays inside the literal; for example a'b becomes
                        // like 'a''b%'.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    SqlDataSource1.FilterExpression = "";
                }

                // Binding runs the select and applies the filter; RowDataBound and
                // GridView1_DataBound fire during this call.
                GridView1.DataBind();

            }
            else
            {
                GridView1.DataSource = null;
                GridView1.DataBind();
            }

            // Visibility is decided after binding. The grid and Save row appear, and the filter
            // row hides, only when at least one row was bound on the current page.
            trGridViewData.Visible = false;
            trbtnSave.Visible = false;
            trFilter.Visible = true;
            if (GridView1.Rows.Count > 0)
            {
                trGridViewData.Visible = true;
                trbtnSave.Visible = true;
                trFilter.Visible = false;
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");

        }


    }


    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        // No rows hides Save. The info message appears only when a period is set, so binding
        // without a period stays silent.
        if (GridView1.Rows.Count == 0)
        {
            if (lPeriod.Text != "")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            btnSave.Visible = false;
        }
        else
        {
            btnSave.Visible = true;
        }
        

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Header texts come from the drpLevel items with values "1" to "5". A level missing from
        // the list keeps its original header, and its column is hidden further down.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_name].Text = "Employee Name";
            
            if (drpLevel.Items.FindByValue("1") != null)
            {
                e.Row.Cells[cSubmitHODFlag1].Text = "Submitted to " + drpLevel.Items.FindByValue("1").Text;
            }
            if (drpLevel.Items.FindByValue("2") != null)
            {
                e.Row.Cells[cSubmitHODFlag2].Text = "Submitted to " + drpLevel.Items.FindByValue("2").Text;
            }
            if (drpLevel.Items.FindByValue("3") != null)
            {
                e.Row.Cells[cSubmitHODFlag3].Text = "Submitted to " + drpLevel.Items.FindByValue("3").Text;
            }
            if (drpLevel.Items.FindByValue("4") != null)
            {
                e.Row.Cells[cSubmitHODFlag4].Text = "Submitted to " + drpLevel.Items.FindByValue("4").Text;
            }
            if (drpLevel.Items.FindByValue("5") != null)
            {
                e.Row.Cells[cSubmitHODFlag5].Text = "Submitted to " + drpLevel.Items.FindByValue("5").Text;
            }
            e.Row.Cells[cSubmitHRFlag].Text = "Submitted to HR";
            e.Row.Cells[cCompletedByHRFlag].Text = "Final Submission";

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cemp_name].Width = new Unit(250, UnitType.Pixel);

            e.Row.Cells[cSubmitHODFlag1].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cSubmitHODFlag2].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cSubmitHODFlag3].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cSubmitHODFlag4].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cSubmitHODFlag5].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cSubmitHRFlag].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cCompletedByHRFlag].Width = new Unit(100, UnitType.Pixel);

            // The search field list is built only once, on the first header bound, and
            // DropDownList view state then keeps it. Its labels reuse the header texts just set,
            // adding " Date" for the date entry. Each date value follows the same flag-to-date
            // pairing the data rows use below.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Employee", "emp_name"));
                cboFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
                if (drpLevel.Items.FindByValue("1") != null)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag1].Text, "SubmitHODFlag1"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag1].Text + " Date", "SubmitEmpDt"));
                }
                if (drpLevel.Items.FindByValue("2") != null)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag2].Text, "SubmitHODFlag2"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag2].Text + " Date", "SubmitDtHOD1"));
                }
                if (drpLevel.Items.FindByValue("3") != null)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag3].Text, "SubmitHODFlag3"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag3].Text + " Date", "SubmitDtHOD2"));
                }
                if (drpLevel.Items.FindByValue("4") != null)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag4].Text, "SubmitHODFlag4"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag4].Text + " Date", "SubmitDtHOD3"));
                }
                if (drpLevel.Items.FindByValue("5") != null)
                {
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag5].Text, "SubmitHODFlag5"));
                    cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHODFlag5].Text + " Date", "SubmitDtHOD4"));
                }
                cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHRFlag].Text, "SubmitHRFlag"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[cSubmitHRFlag].Text + " Date", "SubmitDtHOD5"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[cCompletedByHRFlag].Text, "CompletedByHRFlag"));
                cboFields.Items.Add(new ListItem(e.Row.Cells[cCompletedByHRFlag].Text + " Date", "SubmitDtHR"));
                
            }

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // The employee code from cell 3 is appended to the name, for example "Name - E01";
            // cell 3 itself is hidden below.
            TableCell tableCell = e.Row.Cells[cemp_name];
            tableCell.Text += " - " + e.Row.Cells[3].Text;
            
            // A flag cell holding "1" becomes a bold Yes, followed by "On" and the formatted date
            // when the paired date cell is not empty; any other text becomes No. HtmlDecode and
            // Trim are used because GridView renders an empty value as &nbsp;, which decodes to a
            // no-break space that Trim removes. The same steps repeat for every flag below.
            if (e.Row.Cells[cSubmitHODFlag1].Text == "1")
            {
                e.Row.Cells[cSubmitHODFlag1].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitEmpDt].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHODFlag1];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitEmpDt].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cSubmitHODFlag1].Text = "No";
            }

            if (e.Row.Cells[cSubmitHODFlag2].Text == "1")
            {
                e.Row.Cells[cSubmitHODFlag2].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD1].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHODFlag2];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD1].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cSubmitHODFlag2].Text = "No";
            }

            if (e.Row.Cells[cSubmitHODFlag3].Text == "1")
            {
                e.Row.Cells[cSubmitHODFlag3].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD2].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHODFlag3];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD2].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cSubmitHODFlag3].Text = "No";
            }

            if (e.Row.Cells[cSubmitHODFlag4].Text == "1")
            {
                e.Row.Cells[cSubmitHODFlag4].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD3].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHODFlag4];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD3].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cSubmitHODFlag4].Text = "No";
            }

            if (e.Row.Cells[cSubmitHODFlag5].Text == "1")
            {
                e.Row.Cells[cSubmitHODFlag5].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD4].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHODFlag5];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD4].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cSubmitHODFlag5].Text = "No";
            }

            if (e.Row.Cells[cSubmitHRFlag].Text == "1")
            {
                e.Row.Cells[cSubmitHRFlag].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD5].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cSubmitHRFlag];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHOD5].Text), GlobalFunctions.DateTimeFormat.LongDateTime) ;
                }
            }
            else
			{
                e.Row.Cells[cSubmitHRFlag].Text = "No";
            }

            if (e.Row.Cells[cCompletedByHRFlag].Text == "1")
            {
                e.Row.Cells[cCompletedByHRFlag].Text = "<b>Yes</b>";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDtHR].Text).Trim() != string.Empty)
                {
                    TableCell tableCell7 = e.Row.Cells[cCompletedByHRFlag];
                    tableCell7.Text = tableCell7.Text + "<br/>On " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cSubmitDtHR].Text), GlobalFunctions.DateTimeFormat.LongDateTime);
                }
            }
            else
			{
                e.Row.Cells[cCompletedByHRFlag].Text = "No";
            }

            // These are the visible flag cells; wrapping is turned off so lines break only at the
            // inserted <br/>.
            e.Row.Cells[7].Wrap = false;
            e.Row.Cells[10].Wrap = false;
            e.Row.Cells[13].Wrap = false;
            e.Row.Cells[16].Wrap = false;
            e.Row.Cells[19].Wrap = false;
            e.Row.Cells[22].Wrap = false;
            e.Row.Cells[23].Wrap = false;

        }


        // Header and data rows hide the same cells so the columns stay aligned. The hidden cells
        // keep their text, and btnSave_Click reads the cemp_code cell after it is hidden here.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[20].Visible = false;
            e.Row.Cells[24].Visible = false;
            e.Row.Cells[26].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[21].Visible = false;
            e.Row.Cells[25].Visible = false;

            // Columns for workflow levels that drpLevel does not contain are hidden as well.
            if (drpLevel.Items.FindByValue("1") == null)
            {
                e.Row.Cells[cSubmitHODFlag1].Visible = false;
            }
            if (drpLevel.Items.FindByValue("2") == null)
            {
                e.Row.Cells[cSubmitHODFlag2].Visible = false;
            }
            if (drpLevel.Items.FindByValue("3") == null)
            {
                e.Row.Cells[cSubmitHODFlag3].Visible = false;
            }
            if (drpLevel.Items.FindByValue("4") == null)
            {
                e.Row.Cells[cSubmitHODFlag4].Visible = false;
            }
            if (drpLevel.Items.FindByValue("5") == null)
            {
                e.Row.Cells[cSubmitHODFlag5].Visible = false;
            }
        }

    }

    #endregion

    /// <summary>
    /// The period is checked before the level, and only the first failing check is reported.
    /// </summary>
    private bool ValidateData()
    {
        bool validate = true;
        if (lPeriod.Text.Trim() == string.Empty)
        {
            validate = false;
            Message.ShowError_UP(this, "* Please select a Appraisal Period.", "Error");
        }
        else if (drpLevel.SelectedValue == string.Empty)
        {
            validate = false;
            Message.ShowError_UP(this, "* Please select a Level.", "Error");
        }

        return validate;
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (ValidateData() == true)
            {
                List<Int32> EmpId = new List<Int32>();
                CheckBox chkItem = null;
                bool IsSelect = false;

                // Collects the emp_code of every checked row on the current page. Conversion.Val
                // turns the hidden cell text into a number, giving 0 for non-numeric text.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkItem != null)
                    {
                        if (chkItem.Checked)
                        {
                            IsSelect = true;
                            EmpId.Add(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text)));
                        }
                    }
                }
                if (EmpId.Count > 0)
                {
                    string[] splitchar = GlobalFunctions.getSplitChar();
                    string[] txtLPeriodArray = lPeriod.Text.Split(splitchar, StringSplitOptions.None);

                    objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

                    // Passes the period id from segment [1], the selected level value and the
                    // collected codes. On success, the grid is rebound before the success message
                    // so rows that changed state drop out or update.
                    if (objAppraisalTrans.DoPMSRollBack(Convert.ToInt32(Conversion.Val(txtLPeriodArray[1])), drpLevel.SelectedValue, EmpId))
                    {
                        fillGrid();
                        Message.ShowSuccess_UP(this, "Process completed successfully", "Success");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Process not completed", "Error");
                    }
                }
                else
                {
                    if (!IsSelect)
                    {
                        // Reached when no checkbox was ticked on the current page.
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }

                }
            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void drpLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
       
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The toggle compares the first menu item's text, leading space included, so the text set
        // in each branch has to match the other branch's test exactly.
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Hiding the filter clears the search and rebinds, so the old filter expression is
                // dropped.
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[0].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                fillGrid();
            }
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search is cleared first so fillGrid removes the previous filter. The grid is then
        // sorted ascending by the chosen field's value, which has to name a column in the data.
        txtSearch.Text = string.Empty;
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Copies the picker value into the visible textbox and strips one leading and one trailing
    /// comma, so ",G1,G2," becomes "G1,G2". A non-empty value also clears the explicit employee
    /// list. hdnFilterCond is rebuilt even when the value is empty. The branch, department,
    /// division, unit, category and group handlers below follow the same steps.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text !="")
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
        hdnFilterCond.Value = GetFilterCondition();
    }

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
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee status radio list is synced from the picker before the value is copied.
        // Unlike the group handlers, this one does not clear lEmp.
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
    /// Builds an SQL condition fragment, with each non-empty filter adding its own AND clause. Code
    /// lists go through BuiltSqlString as quoted strings, and id lists go through
    /// BuiltNumericSqlString as numbers. The session restrictions are appended as stored, but only
    /// for non-HOD callers and only when both are set.
    /// </summary>
    private String GetFilterCondition()
    {
        StringBuilder sbFilter = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
            sbFilter.Append(" and empinfo.CompId =" + BuiltNumericSqlString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));


        if (lGrade.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.GR_CODE IN (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.BR_CODE IN (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.DEPT IN (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.DIVISIONID IN (" + BuiltNumericSqlString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.GROUPID IN (" + BuiltNumericSqlString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.CATEGORYID IN (" + BuiltNumericSqlString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.UNITID IN (" + BuiltNumericSqlString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sbFilter.Append(" AND EMPINFO.EMP_CODE IN (" + BuiltNumericSqlString(lEmp.Text) + ")");
        }
        
        if (Convert.ToString(hdnCalfrom.Value) != "HOD")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sbFilter.Append(" AND ");
                sbFilter.Append(Convert.ToString(Session["AllowALL"]));
                sbFilter.Append(" AND ");
                sbFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sbFilter.ToString();
    }

    /// <summary>
    /// Turns "A,B" into "'A','B'", dropping empty entries and doubling quotes. The last Substring
    /// removes the trailing comma, so at least one non-empty entry is needed; with none, the length
    /// passed would be -1 and Substring would throw.
    /// </summary>
    private String BuiltSqlString(String mStr)
    {
        StringBuilder mBuildStr = new StringBuilder();
        string[] labelsArray = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (String mCh in labelsArray)
        {
            mBuildStr.Append("'" + mCh.Replace("'", "''") + "',");
        }
        if (mBuildStr.ToString() != "")
        {
            if (mBuildStr.ToString().Substring(mBuildStr.ToString().Length - 1, 1) == "")
            {
                mBuildStr = mBuildStr.Remove(mBuildStr.Length - 1, 1);
            }
        }

        String mString = mBuildStr.ToString().Substring(0, mBuildStr.ToString().Length - 1);
        return mString;
    }

    /// <summary>
    /// Keeps only entries that parse as whole numbers after trimming, using the invariant culture,
    /// so "3, x,7" becomes "3,7". When nothing parses, "NULL" is returned, and IN (NULL) then
    /// matches no rows.
    /// </summary>
    private String BuiltNumericSqlString(String mStr)
    {
        List<String> mValues = new List<String>();
        foreach (String mCh in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mVal;
            if (long.TryParse(mCh.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out mVal))
            {
                mValues.Add(mVal.ToString(CultureInfo.InvariantCulture));
            }
        }
        return mValues.Count > 0 ? String.Join(",", mValues) : "NULL";
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The status is stored and the employee picker is reset, since the chosen employees may
        // not fit the new status.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {

        // The company text is kept whole here; GetFilterCondition extracts the id. A company
        // choice clears the explicit employee list.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears the filters only; the grid, the level selection and the visible rows stay as they
        // are.
        ClearText();
    }

    /// <summary>
    /// Clears both the textboxes and their hidden fields, so choosing the same value again still
    /// counts as a change and its ValueChanged handler fires.
    /// </summary>
    private void ClearText()
    {

        //Employee Detail
        HdnPeriod.Value = "";
        lPeriod.Text = "";

        //Employee Filter
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = ""; 
        lCategory.Text = "";
        lGroup.Text = ""; 
        lEmp.Text = "";
        txtCompanyName.Text = "";

        HdnGrade.Value = "";
        HdnBranch.Value = ""; 
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = ""; 
        HdnCompany.Value = "";
        hdnFilterCond.Value = "";
        // Both default to "1"; setting SelectedValue throws if rdoEmp has no item with that value.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
        drpLevel.Enabled = false;
        hdnperiodID.Value = "0";
    }

    /// <summary>
    /// Only swaps visibility back to the filter row; the grid keeps its bound data for when it is
    /// shown again.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        trGridViewData.Visible = false;
        trbtnSave.Visible = false;
        trFilter.Visible = true;

    }
}
