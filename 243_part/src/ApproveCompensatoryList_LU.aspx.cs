/*
 * Lists the current employee's compensatory-off applications awaiting or past approval, shows
 * per-status counts, and lets the approver approve or reject checked rows in bulk. Each listing
 * step reconfigures SqlDataSource1 through GetAdminSqlNew with a report name, applies an optional
 * filter, binds GridView1, and then row and grid events format cells, lock rows the workflow
 * marks, and toggle the approver panel. The status link buttons and cboReports share the report
 * name: lbtnIn_Click writes it into cboReports, and FillGrid reads it back. Saving checks every
 * selected row against workflow and policy rules, saves it, then reloads the grid and the counts.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

/// <summary>
/// Code-behind page, not a type in its own right; controls are declared below and bound by the
/// ASP.NET page.
/// </summary>
public class Cust_ApproveCompensatoryList_LU : System.Web.UI.Page
{
    #region-----Global Variables / Constants----

    /// <summary>
    /// Workflow, setup and compensatory-off objects are rebuilt from Session["Provider"] in each
    /// method that uses them, so no state carries over between requests.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private SpineAttendance.CompensatoryOff objCompensatoryOff = null;
    /// <summary>
    /// Shared checkbox reference used only by chkAll_CheckChanged; btnSave_Click declares its own
    /// local one.
    /// </summary>
    private CheckBox chk = null;

    /// <summary>
    /// GridView column positions; they must match the grid's column order, since every cell is read
    /// and hidden by these indexes.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTransNo = 2;
    const int cemp_code = 3;
    const int cemp_t_code = 4;
    const int cemp_name = 5;
    const int cAppDt = 6;
    const int cForDt = 7;
    const int cCatId = 8;
    const int cExtraWrkHrs = 9;
    const int cCOPlusHrs = 10;
    const int cApprRemark = 11;
    //Hidden
    const int cAction_Id = 12;
    #endregion

    #region-----Page Controls----

    protected Label Label2;
    protected Label lblErrMsg;
    protected ImageButton imgFilter;
    protected HtmlTableCell tdFil;
    protected HtmlGenericControl tdInVal;
    protected LinkButton lbtnIn;
    protected HtmlTableCell tdIn;
    protected HtmlGenericControl tdAprVal;
    protected LinkButton lbtnApr;
    protected HtmlTableCell tdApr;
    protected HtmlGenericControl tdRejVal;
    protected LinkButton lbtnRej;
    protected HtmlTableCell tdRej;
    protected HtmlGenericControl tdLapVal;
    protected LinkButton lbtnLap;
    protected HtmlTableCell tdLap;
    protected HtmlGenericControl tdallVal;
    protected LinkButton lbtnAll;
    protected HtmlTableCell tdAll;
    protected HtmlTable Table1;
    protected Label lblStatusSelected;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected DropDownList drpOperator;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView1;
    protected Label lblMsg;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected Label Label3;
    protected DropDownList ddlStatus;
    protected Label Label5;
    protected TextBox txtRemark;
    protected Button btnSave;
    protected Panel pnlApprover;
    protected HiddenField HiddenField1;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnNoDetailMsgShow;
    protected HtmlTable Table2;
    protected Menu Menu1;
    protected Label Label1;
    protected DropDownList cboReports;

    #endregion

    #region---Properties Define For MasterPage----

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    #endregion------End-----

    #region------Page Events--------

    /// <summary>
    /// Messages are cleared and the no-details message is re-enabled on every request;
    /// btnSave_Click turns the flag off after a save.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = ""; lblStatusSelected.Text = "";
        hdnNoDetailMsgShow.Value = "Y";
        if (IsPostBack == false)
        {
            // A result of 0 stops the first-load setup, so the grid, counts and lists stay empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            //Get current emp_code
            General.GetCurrentEmp();

            // An encoded ShwNoMsg query value overrides the default "Y", which controls whether an
            // empty grid shows "No details available".
            if (Convert.ToString(Request["ShwNoMsg"] ?? "") != string.Empty)
            {
                hdnNoDetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));
            }

            //Get Page Title
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");

            //Attach Page Size To Grid
            GridView1.PageSize = General.GridPageSize;

            // These five names are the report keys passed to GetAdminSqlNew; the status link
            // buttons' ToolTips are written into this list by lbtnIn_Click, so each ToolTip must
            // match one of them.
            cboReports.Items.Clear();

            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");
            
            cboReports.Text = "Recent Applications";
            // FillGrid binds before FillHeaderCount points SqlDataSource1 at "History", and
            // lbtnIn_Click runs last so the data source ends up configured for the In Process tab.
            FillGrid();
            FillHeaderCount();
            lbtnIn_Click(lbtnIn, e);

            // Added only on first load; view state keeps these items on postbacks, and FillGrid
            // treats any value other than "=" as a Contains search.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));

            
        }
    }

    /// <summary>
    /// Themes must be set no later than PreInit, or ASP.NET throws.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion-------End------

    #region-----Button Events------

    /// <summary>
    /// HiddenField1 holds the filter state, "0" hidden and "1" shown; hiding clears the search text
    /// and rebinds so the grid is no longer filtered.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            txtSearch.Text = "";
            FillGrid();
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }

    }

    /// <summary>
    /// Handles whichever status LinkButton is passed as sender; its ToolTip is the report name for
    /// the data source and its Text picks which cell is highlighted.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lbtnSelected = (LinkButton)sender;

        // Only reconfigures the data source; this method does not call DataBind itself.
        objCompensatoryOff = new SpineAttendance.CompensatoryOff(Convert.ToString(Session["Provider"]));
        objCompensatoryOff.GetAdminSqlNew(SqlDataSource1, lbtnSelected.ToolTip, General.GetCurrentEmp().ToString());

        //Approved NoChange
        lbtnApr.ForeColor = System.Drawing.Color.White;
        lbtnApr.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnRej.ForeColor = System.Drawing.Color.White;
        lbtnRej.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnLap.ForeColor = System.Drawing.Color.White;
        lbtnLap.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);

        lbtnIn.ForeColor = System.Drawing.Color.White;
        lbtnIn.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnAll.ForeColor = System.Drawing.Color.White;
        lbtnAll.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);

        // Keeps cboReports in step with the chosen tab so later FillGrid calls use the same
        // report; the DropDownList throws if the ToolTip matches no item.
        cboReports.Text = lbtnSelected.ToolTip;


        // Every cell is first reset to its plain class so only the selected tab keeps the Active
        // class.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");


        // The comparisons use the button's displayed Text, so renaming a button's text leaves no
        // tab highlighted.
        if (lbtnSelected.Text == "In Process")
        {
            lbtnSelected.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (lbtnSelected.Text == "Approved")
        {
            lbtnSelected.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (lbtnSelected.Text == "Rejected")
        {
            lbtnSelected.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (lbtnSelected.Text == "Lapsed")
        {
            lbtnSelected.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (lbtnSelected.Text == "All")
        {
            lbtnSelected.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }


        lblStatusSelected.Text = lbtnSelected.Text;
        Table2.Visible = true;

    }

    /// <summary>
    /// The chosen field's value is a data column name, so it doubles as the sort expression.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Same show/hide toggle as imgFilter_Click, but here the search is cleared and rebound when
    /// the filter is opened, not when it is closed.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
            txtSearch.Text = "";
            FillGrid();
        }
        else if (HiddenField1.Value == "1")
        {
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";

        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Action_Id comes from a hidden cell, which keeps its text even though it is not shown.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        String strAction_Id = GridView1.Rows[GridView1.SelectedIndex].Cells[cAction_Id].Text;

        //Forward The QueryString
        if(cboReports.Text != "Recent Applications")
        {
            Response.Redirect("CompensatoryTrans_LU.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[2].Text) + "&isedit=" + General.EncodeData((strAction_Id != "0" ? "A" : "I")) + "&sr=" + General.EncodeData("admin") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__14505");
        }
        else
        {
            Response.Redirect("CompensatoryTrans_LU.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[2].Text) + "&isedit=" + General.EncodeData("I") + "&sr=" + General.EncodeData("admin") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("0") + "&mnusr=menu__14505");
        }
      
    }

    /// <summary>
    /// TransNo, Action_Id and emp_code are hidden in both header and data rows, but other methods
    /// still read their text by index.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //Header
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //TransNo
            e.Row.Cells[cTransNo].Visible = false;

            //Action_ID
            e.Row.Cells[cAction_Id].Visible = false;

            //Emp code
            e.Row.Cells[cemp_code].Visible = false;

            //Change Text
            e.Row.Cells[cemp_t_code].Text = "Employee Code";
            e.Row.Cells[cemp_name].Text = "Employee Name";
            e.Row.Cells[cAppDt].Text = "App Date";
            e.Row.Cells[cForDt].Text = "Date";
            e.Row.Cells[cCatId].Text = "Purpose";
            e.Row.Cells[cExtraWrkHrs].Text = "Extra Hr(s)";
            e.Row.Cells[cCOPlusHrs].Text = "CO+ Hr(s)";
            e.Row.Cells[cApprRemark].Text = "Remark";

            //Width
            e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);   //chk
            e.Row.Cells[1].Width = new Unit(2, UnitType.Percentage);   //Edit
            e.Row.Cells[cemp_t_code].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[cemp_name].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cAppDt].Width = new Unit(6, UnitType.Percentage);
            e.Row.Cells[cForDt].Width = new Unit(6, UnitType.Percentage);
            e.Row.Cells[cCatId].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cExtraWrkHrs].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[cCOPlusHrs].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[cApprRemark].Width = new Unit(20, UnitType.Percentage);

            //FillSearch Field
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
                cboFields.Items.Add(new ListItem("Employee Name", "emp_name"));
                cboFields.Items.Add(new ListItem("App Date", "appDate"));
                cboFields.Items.Add(new ListItem("Date", "fordt"));
                cboFields.Items.Add(new ListItem("Purpose", "catid"));
                cboFields.Items.Add(new ListItem("Extra Hr(s)", "extrawrkhrs"));
                cboFields.Items.Add(new ListItem("CO+ Hr(s)", "coplushrs"));
                cboFields.Items.Add(new ListItem("Remark", "apprremark"));
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            //TransNo, Action_ID
            e.Row.Cells[cTransNo].Visible = false;
            e.Row.Cells[cAction_Id].Visible = false;

            //Emp Code
            e.Row.Cells[cemp_code].Visible = false;
            // Both date columns are reformatted by SpineCommon.GlobalFunctions.FormatDate with
            // style 6.
            e.Row.Cells[cAppDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cAppDt].Text, 6);
            e.Row.Cells[cForDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cForDt].Text, 6);
            
            // Conversion.Val reads the leading number and gives 0 for non-numeric text, so "2.5"
            // shows as "2.50" and an empty cell shows as "0.00".
            e.Row.Cells[cExtraWrkHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cExtraWrkHrs].Text ?? ""));
            e.Row.Cells[cCOPlusHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cCOPlusHrs].Text ?? ""));

            e.Row.Cells[cExtraWrkHrs].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cCOPlusHrs].HorizontalAlign = HorizontalAlign.Right;

           
        }
    }

    /// <summary>
    /// Runs after each bind; the approver panel is shown only when rows exist and the report is
    /// "Recent Applications".
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            CheckEditableEntry();
            if (cboReports.Text != "Recent Applications")
            {
                pnlApprover.Visible = false;
            }
            else
            {
                pnlApprover.Visible = true;
            }
            
        }
        else
        {
            lblMsg.Visible = true;
            pnlApprover.Visible = false;
            // After a save the flag is "N", so an empty grid then shows no message.
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
    }

    /// <summary>
    /// Rebinding after a page change also calls UpdateViewFlag for the rows on the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    #endregion-------End------

    #region------Procedure------

    /// <summary>
    /// Counts are taken from the "History" report, not the report currently shown, so they cover
    /// every status at once.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dtb = null;
            System.Web.UI.WebControls.SqlDataSource myDS = new System.Web.UI.WebControls.SqlDataSource();

            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            objCompensatoryOff = new SpineAttendance.CompensatoryOff(Convert.ToString(Session["Provider"]));
            objCompensatoryOff.GetAdminSqlNew(SqlDataSource1, "History", General.GetCurrentEmp().ToString());

            if (myDS != null)
            {
                // SqlDataSource1 now holds the History query, so whoever calls this must
                // reconfigure it afterwards, as Page_Load and btnSave_Click do through
                // lbtnIn_Click.
                DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
                dtb = dv.ToTable();
            }

            if (dtb != null)
            {
                // Action_ID 0, 2, 3 and 4 map to In Process, Approved, Rejected and Lapsed; rows
                // with any other Action_ID are not counted anywhere.
                tdInVal.InnerText = Convert.ToString(dtb.Compute("COUNT(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dtb.Compute("COUNT(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dtb.Compute("COUNT(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dtb.Compute("COUNT(TransNo)", "Action_ID=4"));
                // The All figure is the sum of the four counts, so 3 in process, 5 approved, 1
                // rejected and 0 lapsed give 9.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText ?? "") + Conversion.Val(tdAprVal.InnerText ?? "") + Conversion.Val(tdRejVal.InnerText ?? "") + Conversion.Val(tdLapVal.InnerText ?? ""));
            }
        }
        catch (Exception ex)
        {
            //Error Page
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds the query for the report named in cboReports, adds a filter when both a search text
    /// and a field are set, binds, and marks viewed rows. Exceptions are caught here without a
    /// message or redirect.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objCompensatoryOff = new SpineAttendance.CompensatoryOff(Convert.ToString(Session["Provider"]));
            objCompensatoryOff.GetAdminSqlNew(SqlDataSource1, cboReports.Text, General.GetCurrentEmp().ToString());
 
            if (txtSearch.Text != string.Empty && cboFields.SelectedValue != "")
            {

                DateTime tmpDate;
                // Single quotes are doubled so the text can sit inside the quoted LIKE pattern;
                // for example, ab'c becomes ab''c.
                string strSearch = txtSearch.Text.Replace("'", "''");

                // For the two date fields the parsed day D gives a range from D to D 23:59:00,
                // both written as dd-MMM-yy; text that does not parse as a date clears the filter
                // instead.
                if (cboFields.SelectedValue.ToLower() == "fordt" || cboFields.SelectedValue.ToLower() == "appdate")
                {
                    if (DateTime.TryParse(txtSearch.Text, out tmpDate))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + tmpDate.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + tmpDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }

                }
                else if (drpOperator.SelectedValue == "=")
                {
                    // Both branches convert the column to System.String so LIKE can match numbers
                    // and dates too; "=" becomes a prefix match such as 'ab%', and Contains
                    // becomes '%ab%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + strSearch + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + strSearch + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

            //Update the ViewFlag
            if (GridView1.Rows.Count > 0)
            {
                // Only rows on the current grid page are passed on.
                UpdateViewFlag(cboReports.Text);
            }

        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// For "Recent Applications" only, marks each listed TransNo as viewed in the CompOffApproval
    /// workflow; for other reports the loop runs without doing anything.
    /// </summary>
    private void UpdateViewFlag(String cboReport)
    {
        //Automatic OnClick Of Recent Request
        try
        {
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                //Get Only Recent Application
                if (cboReport == "Recent Applications")
                {
                    objWorkFlow.UpdateViewFlag((int)SpineWorkFlow.WorkFlowRules.Modules.CompOffApproval, Convert.ToInt32(GridView1.Rows[i].Cells[cTransNo].Text));
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Each TransNo returned in the first column of IsEditableEntry's first table greys its
    /// matching grid row and disables the checkbox cell. The match compares text and checks every
    /// pair of rows.
    /// </summary>
    private void CheckEditableEntry()
    {
        try
        {
            System.Data.DataSet dsVal;
            int i = 0;
            int j = 0;


            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            dsVal = objWorkFlow.IsEditableEntry((int)SpineWorkFlow.WorkFlowRules.Modules.CompOffApproval, General.GetCurrentEmp());
            if (dsVal != null)
            {
                for (i = 0; i <= dsVal.Tables[0].Rows.Count - 1; i++)
                {
                    for (j = 0; j <= GridView1.Rows.Count - 1; j++)
                    {
                        if (Convert.ToString(dsVal.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[cTransNo].Text)
                        {
                            GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                            GridView1.Rows[j].Cells[cChk].Enabled = false;
                        }
                    }
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion------End------

    #region---------Region For Next Screen-------

    /// <summary>
    /// Checking selects only rows whose checkbox and checkbox cell are both enabled, so rows locked
    /// by CheckEditableEntry stay clear; unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckChanged(object sender, EventArgs e)
    {
        CheckBox chkAll = (CheckBox)(GridView1.HeaderRow.FindControl("ChkAll"));

        if (chkAll.Checked)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

                if (chk.Enabled && GridView1.Rows[i].Cells[cChk].Enabled)
                {
                    chk.Checked = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                chk.Checked = false;
            }
        }
    }

    /// <summary>
    /// Each checked row is validated and saved in turn; the first failing check shows a message and
    /// returns, so rows saved before it stay saved and the grid is not refreshed.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk = null;
            bool blnRecAffect = false;
            int intMaxStage;
            
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

                if (chk.Checked == true)
                {

                    blnRecAffect = true;
                    objCompensatoryOff = new SpineAttendance.CompensatoryOff(Convert.ToString(Session["Provider"]));
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetCustomSett();
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                    // Fetch Max Stage
                    intMaxStage = objWorkFlow.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.CompOffApproval,
                                                       Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cTransNo].Text ?? "")));
                    //Validate Whether The current Emp Is Approving Person Or Not
                    if (intMaxStage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.CompOffApproval, intMaxStage))
                    {
                        //Show Error If Approver Is Not Found
                        Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".
                                                    Replace("#EmployeeName", GridView1.Rows[i].Cells[cemp_name].Text).
                                                    Replace("#EmployeeCode", GridView1.Rows[i].Cells[cemp_t_code].Text), "Error");
                        return;
                    }

                    // Called for this TransNo on the same objCompensatoryOff instance that then
                    // gets the approval fields and is saved.
                    objCompensatoryOff.GetCompoffTrans_CUDetails(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cTransNo].Text ?? "")));

                    //''Check For Hrs Atleast One Hrs
                    if (Convert.ToDouble(Conversion.Val(GridView1.Rows[i].Cells[cCOPlusHrs].Text ?? "")) < 1)
                    {
                        lblErrMsg.Text = "* Extra Working Hrs should be greater than or equal to one.";
                        return;
                    }

                    //Check For Remark
                    if (txtRemark.Text.Trim() != string.Empty && txtRemark.Text.Trim().Length > 255)
                    {
                        lblErrMsg.Text = "* can not save Remark too long.";
                        return;
                    }

                        // The policy limit applies only to approvals, and only when the setup flag
                        // is "Y": the employee's total CO+ hours over the configured date range
                        // must not exceed the configured value.
                        if (Convert.ToString(ddlStatus.SelectedValue ?? "") == "A")
                    {
                        //''Check For Hrs For Restriction From Employee Company Policy.
                        if (Convert.ToString(objUserSetUp.CoEnchRestrictHrs_CU ?? "") == "Y")
                        {
                            double dclCOPlusHrs = objCompensatoryOff.GetTotCOPlusHrs(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text ?? "")), Convert.ToDateTime(objUserSetUp.CoEnchRestrictHrsFrmDt_CU), Convert.ToDateTime(objUserSetUp.CoEnchRestrictHrsToDt_CU), 0);
                            if (dclCOPlusHrs > Convert.ToDouble(objUserSetUp.CoEnchRestrictHrsVal_CU))
                            {
                                lblErrMsg.Text = "* Can not save record as CO+ Hr(s) exceeds setup limit.";
                                return;
                            }
                        }
                    }

                    objCompensatoryOff.TransNo = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cTransNo].Text ?? ""));
                    // Approver contact and identity details are taken from the session for each
                    // saved row.
                    objCompensatoryOff.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                    objCompensatoryOff.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                    objCompensatoryOff.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                    objCompensatoryOff.ApproverName = Convert.ToString(Session["EmpName"]);

                    objCompensatoryOff.AppStatus = ddlStatus.SelectedValue;
                    objCompensatoryOff.ApprCode = General.GetCurrentEmp();
                    objCompensatoryOff.ApprRemark = txtRemark.Text;

                    //Save Compensatory Off Details                        
                    if (!objCompensatoryOff.SaveCompensatoryOff(false, false))
                    {
                        lblErrMsg.Text = "can not saved record.";
                        return;
                    }
                }
            }

            if (!blnRecAffect)
            {
                lblErrMsg.Text = "* Please select a record.";
            }
            else
            {
                // The flag suppresses the empty-grid message; the counts are refreshed after the
                // grid, and lbtnIn_Click then restores the In Process data source and tab.
                hdnNoDetailMsgShow.Value = "N";
                FillGrid();
                txtRemark.Text = "";
                ddlStatus.SelectedIndex = -1; 
                FillHeaderCount();
                lbtnIn_Click(lbtnIn, e);
            }
        }
        catch (Exception ex)
        {
            //Error Page
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion ---------End---------

}
