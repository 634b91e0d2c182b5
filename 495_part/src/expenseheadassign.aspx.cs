/*
 * Lets a user attach expense heads to an expense group for a chosen city type and travel type, and
 * edit the claim limits of heads already attached. GridView1 lists the heads that can still be
 * assigned, with checkboxes. GridView2 lists the assigned heads, with editable amounts, instance
 * counts, rate and unit. Choosing a group in cboExpenseGroup, or changing ddlCityType or
 * ddlTravelType, makes OtherExpense refresh SqlDataSource1 and SqlDataSource2 for that
 * combination. Assigning, removing and saving limits each write through OtherExpense and then
 * refresh those sources. Most handlers store any exception in GlobalFunctions.gException and
 * redirect to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using RenlaFen;
using System.Drawing;

/// <summary>
/// Code-behind page class. ASP.NET fills the protected control fields from the controls with
/// matching IDs, while the private fields below are scratch references reassigned inside handlers.
/// ASP.NET creates a new page instance for every request, so these private fields never carry
/// values from one postback to the next.
/// </summary>
public class ExpenseHeadAssign : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblMenueVal;
    protected Label Label2;
    protected DropDownList cboExpenseGroup;
    protected DropDownList ddlCityType;
    protected Label Label1;
    protected DropDownList ddlTravelType;
    protected Panel pnlCityType;
    protected LinkButton btnImportExpense;
    protected LinkButton lnkbtnAssignGroup;
    protected Label lblMsg1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Button btnSave;
    protected Button btnCancelAvailable;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected Label lblMsg2;
    protected Label lblErrMsg2;
    protected CheckBox chkValidateLim;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected Button btnSaveAssigned;
    protected Button btnRemove;
    protected Button btnCancelAssigned;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected UpdatePanel UpdatePanel1;
    protected HiddenField hdnBackPageMnue;

    /// <summary>
    /// Created anew with new in each handler that reads or writes data, so properties set on it in
    /// one request are never seen in another.
    /// </summary>
    OtherExpense objOtherExp;
    /// <summary>
    /// Holds the expense group list only during the first Page_Load.
    /// </summary>
    DataTable dt;
    /// <summary>
    /// Label references into the current GridView2 row (and, in btnRemove_Click, its ID labels).
    /// They are looked up again with FindControl for each row and only point at the row being
    /// processed.
    /// </summary>
    Label lblExpId;
    Label lblDesigId;
    Label lblExpenseGroupID;
    /// <summary>
    /// Textboxes of the current GridView2 row, shared by valueconversion and btnSaveAssigned_Click.
    /// Each of those reassigns every box it uses for each row before reading it.
    /// </summary>
    TextBox txtDailyAmt;
    TextBox txtMonthlyAmt;
    TextBox txtYearlyAmt;
    TextBox txtDayInstance;
    TextBox txtMonthInstance;
    TextBox txtYearInstance;
    TextBox txtRate;
    TextBox txtUnit;

    /// <summary>
    /// Created only on the first Page_Load to load city types and travel types; on postbacks it
    /// stays null.
    /// </summary>
    ExpenseEntry objExpense;
    /// <summary>
    /// Typed view of the HTTP application; the cast throws InvalidCastException if the running
    /// application is of another type.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Typed view of the current user's profile, with the same cast rule.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    #region EVENT HANDLERS

    #region Page_Load
    /// <summary>
    /// Clears the status labels on every request, postbacks included, so a message from an earlier
    /// action does not linger. The list controls are filled only on the first request; later
    /// requests rely on what the controls retained.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg1.Text = string.Empty;
            lblMsg1.ForeColor = System.Drawing.Color.FromName("#006699");
            lblMsg2.Text = string.Empty;
            lblMsg2.ForeColor = System.Drawing.Color.FromName("#006699");
            lblErrMsg2.Text = string.Empty;

            if (!IsPostBack)
            {
                DataTable objExp;
                // When mnusr is absent, an empty string is passed to GetMenuTitle and
                // hdnBackPageMnue stays empty.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "(Expense Group Wise Expense)");
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Kept as a ready query-string fragment, e.g. mnusr=5, which
                    // btnImportExpense_Click and lnkbtnAssignGroup_Click append after '?' when
                    // redirecting.
                    hdnBackPageMnue.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                objOtherExp = new OtherExpense();
                // Concatenating onto "" turns a missing session value into an empty string instead
                // of null.
                objExpense = new RenlaFen.ExpenseEntry("" + Session["Provider"]);
                dt = new DataTable();
                dt = objOtherExp.GetExpenseGroupNameList();

                // The "Select" placeholder is inserted at index 0 only when groups exist;
                // cboExpenseGroup_SelectedIndexChanged treats index 0 as no group chosen.
                if (dt.Rows.Count > 0)
                {
                    cboExpenseGroup.DataSource = dt;
                    cboExpenseGroup.DataTextField = "ExpenseGroupName";
                    cboExpenseGroup.DataValueField = "ExpenseGroupID";
                    cboExpenseGroup.DataBind();
                    cboExpenseGroup.Items.Insert(0, "Select");
                }
                General.ValidateRoleEmp("3,7");
                objExp = new DataTable();
                objExp = objExpense.GetCityTypeName();

                // City types get no placeholder, so the first city type is selected by default and
                // later handlers read its value without checking.
                if (objExp.Rows.Count > 0)
                {
                    ddlCityType.DataSource = objExp;
                    ddlCityType.DataTextField = "CityType";
                    ddlCityType.DataValueField = "CityTypeID";
                    ddlCityType.DataBind();
                }
                // SqlDataSource1 first supplies the travel types. Later, OthExpAssignAvailableView
                // is passed the same source for the available-expense list. ddlTravelType is bound
                // at once with DataBind, so its items are taken before that reuse.
                objExpense.GetTravelTypeMasterList(ref SqlDataSource1);
                ddlTravelType.DataSource = SqlDataSource1;
                ddlTravelType.DataTextField = "TravelType";
                ddlTravelType.DataValueField = "TravelTypeID";
                ddlTravelType.DataBind();
            }
        }
        catch (Exception exc)
        {
            // Passing false to Response.Redirect does not end the response at once, so the rest of
            // the page life cycle still runs before the browser reaches the error page. The
            // exception travels through GlobalFunctions.gException, not the URL.
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be changed up to PreInit; setting it later in the life cycle throws
        // InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }
    #region GridView1
    #region GridView1_DataBound
    /// <summary>
    /// Runs after GridView1 binds. With zero rows it shows an info message and hides the first
    /// tab's save and cancel buttons; otherwise it shows them again, so the buttons follow the
    /// current data.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available - Available to Assign", "Info");
                btnCancelAvailable.Visible = false;
                btnSave.Visible = false;
            }
            else
            {
                btnCancelAvailable.Visible = true;
                btnSave.Visible = true;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #endregion
    #region GridView2
    #region GridView2_DataBound
    /// <summary>
    /// Same toggle for the assigned grid, which has three buttons. When rows exist it also calls
    /// valueconversion, so freshly bound amounts and counts appear in their fixed format.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available - Already Assigned", "Info");
                btnCancelAssigned.Visible = false;
                btnRemove.Visible = false;
                btnSaveAssigned.Visible = false;
            }
            else
            {
                btnCancelAssigned.Visible = true;
                btnRemove.Visible = true;
                btnSaveAssigned.Visible = true;
                valueconversion();
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #endregion
    #endregion
    #region CHECKBOX-SELECT ALL
    #region chkAll1_CheckedChanged
    /// <summary>
    /// Header select-all for GridView1. Checking it ticks only rows whose first cell is enabled and
    /// leaves disabled rows as they were; unchecking it clears every row, enabled or not.
    /// </summary>
    protected void chkAll1_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            // chkbox first holds the header box and is then reused for each row's chkItem1, so the
            // branch is decided from the header state before the loop reassigns it.
            CheckBox chkbox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll1");

            if (chkbox.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                  
                    chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chkbox.Checked = true;
                    }
                }
            }

            else
            {
                if (chkbox.Checked == false)
                {
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");
                        chkbox.Checked = false;
                    }
                }
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region chkAll2_CheckedChanged
    /// <summary>
    /// Mirror of chkAll1_CheckedChanged for GridView2, with header box chkAll2 and row boxes
    /// chkItem2.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            CheckBox chkbox = (CheckBox)GridView2.HeaderRow.FindControl("chkAll2");

            if (chkbox.Checked == true)
            {
                for (i = 0; i < GridView2.Rows.Count; i++)
                {
                    chkbox = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");
                    if (GridView2.Rows[i].Cells[0].Enabled == true)
                    {
                        chkbox.Checked = true;
                    }
                }
            }

            else
            {

                if (chkbox.Checked == false)
                {
                    for (i = 0; i < GridView2.Rows.Count; i++)
                    {
                        chkbox = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");
                        chkbox.Checked = false;
                    }
                }

            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #endregion
    #region GRIDVIEW CELLS - TEXTCHANGED
    #endregion
    #region ACTION
    #region btnCancelAvailable_Click
    /// <summary>
    /// Returns the page to its start state: tabs and pnlCityType hidden and the group list back on
    /// the "Select" item at index 0. Nothing is saved.
    /// </summary>
    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
        TabContainer1.Visible = false;
        cboExpenseGroup.SelectedIndex = 0;
        pnlCityType.Visible = false;
    }
    #endregion
    #region btnSave_Click
    /// <summary>
    /// Assigns each enabled, checked head in GridView1 to the chosen group, city type and travel
    /// type. It makes one SaveOtherExpenseAssign call per row on a single OtherExpense instance,
    /// whose properties are overwritten for every row.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkbox;
            // chkflag records that at least one row was selected. chkflag2 ends true only when the
            // last attempted save succeeded, which, with the break below, means no row failed.
            bool chkflag = false;
            bool chkflag2 = false;

            objOtherExp = new OtherExpense();

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");
                if (chkbox.Enabled == true)
                {
                    if (chkbox.Checked == true)
                    {
                        chkflag = true;

                        // The expense ID is read from the text of cell 1, the column
                        // GridView1_RowDataBound hides for data rows, so this depends on the
                        // grid's column order.
                        objOtherExp.ExpenseID = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                        objOtherExp.ExpenseGroupID = Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString());
                        objOtherExp.CityType = Convert.ToInt32(ddlCityType.SelectedValue);
                        objOtherExp.TravelType = Convert.ToInt32(ddlTravelType.SelectedValue);
                        // On the first failure the error text from OtherExpense is shown and the
                        // loop stops. Later checked rows are not attempted, and this code does not
                        // undo rows saved before the failure.
                        if (!(objOtherExp.SaveOtherExpenseAssign()))
                        {
                            Message.ShowError_UP(this, objOtherExp.ErrMsg, "Error");
                            chkflag2 = false;
                            break;
                        }

                        chkflag2 = true;
                    }
                }
            }

            // Both lists are refreshed whether or not anything was saved, so they reflect any rows
            // saved before a failure.
            objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
            objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));

            // With nothing selected only the info message appears. After a failure no success
            // message follows, because the error was already shown inside the loop.
            if (!chkflag)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (chkflag2)
            {

                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
              
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region btnCancelAssigned_Click
    /// <summary>
    /// Same reset as btnCancelAvailable_Click, triggered from the assigned tab.
    /// </summary>
    protected void btnCancelAssigned_Click(object sender, EventArgs e)
    {
        TabContainer1.Visible = false;
        pnlCityType.Visible = false;
        cboExpenseGroup.SelectedIndex = 0;
    }
    #endregion
    #region btnRemove_Click
    /// <summary>
    /// Removes each enabled, checked head in GridView2 for the current city type and travel type
    /// and stops at the first failed delete; the two flags work as in btnSave_Click.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkbox;
            bool chkflag = false;
            bool chkflag2 = false;

            objOtherExp = new OtherExpense();

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                chkbox = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");
                if (chkbox.Enabled == true)
                {
                    if (chkbox.Checked == true)
                    {
                        chkflag = true;

                        // Both IDs come from hidden labels in the row rather than from
                        // cboExpenseGroup, so the group used for the delete is the one stored with
                        // the row.
                        lblExpId = (Label)GridView2.Rows[i].FindControl("lblExpenseID");
                        lblExpenseGroupID = (Label)GridView2.Rows[i].FindControl("lblExpenseGroupID");
                        objOtherExp.CityType = Convert.ToInt32(ddlCityType.SelectedValue);
                        objOtherExp.TravelType = Convert.ToInt32(ddlTravelType.SelectedValue);
                        if (!(objOtherExp.DeleteOtherExpenseAssign(Convert.ToInt32(lblExpId.Text), Convert.ToInt32(lblExpenseGroupID.Text))))
                        {
                            Message.ShowError_UP(this, objOtherExp.ErrMsg, "Error");
                            chkflag2 = false;
                            break;
                        }
                        chkflag2 = true;
                    }
                }
            }

            // These are two independent checks. When a delete fails chkflag2 is false, so only the
            // error shown in the loop remains.
            if (chkflag == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }

            if (chkflag == true && chkflag2 == true)
            {
                Message.ShowSuccess_UP(this, "Record removed successfully.", "Success");
            }

            // The refresh runs even after a failure, so the grids show the state left by any
            // deletes that did succeed.
            objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
            objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region GridView1_RowDataBound

    /// <summary>
    /// RowIndex is -1 for the header (and any footer or pager row), whose cells are matched by
    /// caption text: expenseid is hidden and expensename is renamed Expense Head. Data rows hide
    /// cell 1 by position, which lines up with the header only while expenseid is the second
    /// column.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowIndex == -1)
            {
                for (int colcnt = 0; colcnt < e.Row.Cells.Count; colcnt++)
                {
                    if (e.Row.Cells[colcnt].Text.ToLower() == "expenseid")
                    {
                        e.Row.Cells[colcnt].Visible = false;
                        e.Row.Cells[colcnt].Width = new Unit(2, UnitType.Percentage);
                    }
                    if (e.Row.Cells[colcnt].Text.ToLower() == "expensename")
                    {
                        e.Row.Cells[colcnt].Text = "Expense Head";
                        e.Row.Cells[colcnt].Width = new Unit(98, UnitType.Percentage);
                    }
                }
            }
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[1].Visible = false;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Value Format
    /// <summary>
    /// Rewrites the display text of every GridView2 row: amounts and rate to two decimals, instance
    /// counts to whole numbers. Conversion.Val reads the leading numeric part and returns 0 when
    /// there is none. So "12.5x" becomes "12.50", an empty box "0.00", and an instance of "3.7"
    /// shows as "4". txtUnit is left as typed.
    /// </summary>
    private void valueconversion()
    {
        try
        {
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                txtDailyAmt = (TextBox)GridView2.Rows[i].FindControl("txtDailyAmt");
                txtDailyAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtDailyAmt.Text));
                txtMonthlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtMonthlyAmt");
                txtMonthlyAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtMonthlyAmt.Text));
                txtYearlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtYearlyAmt");
                txtYearlyAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text));
                txtDayInstance = (TextBox)GridView2.Rows[i].FindControl("txtDayInstance");
                txtDayInstance.Text = string.Format("{0:0}", Microsoft.VisualBasic.Conversion.Val(txtDayInstance.Text));
                txtMonthInstance = (TextBox)GridView2.Rows[i].FindControl("txtMonthInstance");
                txtMonthInstance.Text = string.Format("{0:0}", Microsoft.VisualBasic.Conversion.Val(txtMonthInstance.Text));
                txtYearInstance = (TextBox)GridView2.Rows[i].FindControl("txtYearInstance");
                txtYearInstance.Text = string.Format("{0:0}", Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text));
                txtRate = (TextBox)GridView2.Rows[i].FindControl("txtRate");
                txtRate.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtRate.Text));
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region GridView2_RowDataBound

    /// <summary>
    /// Header cells are matched by caption: expenseid and desigid are hidden, and the Expense Head
    /// caption gets a 510-pixel width. In data rows the three ID labels stay in the row but
    /// invisible, so later handlers can still find them with FindControl and read their Text.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowIndex == -1)
            {
                for (int colcnt = 0; colcnt < e.Row.Cells.Count; colcnt++)
                {
                    if (e.Row.Cells[colcnt].Text.ToLower() == "expenseid")
                    {
                        e.Row.Cells[colcnt].Visible = false;
                    }

                    if (e.Row.Cells[colcnt].Text.ToLower() == "desigid")
                    {
                        e.Row.Cells[colcnt].Visible = false;
                    }
                    // The comparison is in lower case, so this matches Expense Head in any casing
                    // and the assignment only normalises that casing.
                    if (e.Row.Cells[colcnt].Text.ToLower() == "expense head")
                    {
                        e.Row.Cells[colcnt].Text = "Expense Head";
                        e.Row.Cells[colcnt].Width = new Unit(510, UnitType.Pixel);
                    }
                }
            }
            if (e.Row.RowIndex > -1)
            {
                lblExpId = (Label)e.Row.FindControl("lblExpenseID");
                lblExpId.Visible = false;
                lblDesigId = (Label)e.Row.FindControl("lblDesigId");
                lblDesigId.Visible = false;
                lblExpenseGroupID = (Label)e.Row.FindControl("lblExpenseGroupID");
                lblExpenseGroupID.Visible = false;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    /// <summary>
    /// Any edited amount re-runs the formatting over all rows of GridView2, not just the box that
    /// changed.
    /// </summary>
    protected void txtAmount_TextChanged(object sender, EventArgs e)
    {
        valueconversion();
    }

    #region btnSaveAssigned_Click

    /// <summary>
    /// Saves the limits of every GridView2 row in two passes. The first pass validates all rows and
    /// returns at the first bad value, marking that box red, so nothing is written unless every row
    /// passes. The second pass writes rows one by one and stops at the first failed save.
    /// </summary>
    protected void btnSaveAssigned_Click(object sender, EventArgs e)
    {
        try
        {
            objOtherExp = new OtherExpense();
            bool flag1 = false;
            bool flag2 = true;
            bool valt = false;

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                txtDailyAmt = (TextBox)GridView2.Rows[i].FindControl("txtDailyAmt");
                txtMonthlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtMonthlyAmt");
                txtYearlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtYearlyAmt");
                // Borders go back to neutral grey before the checks, so a red mark from an earlier
                // attempt does not stay on a box that is now valid.
                txtDailyAmt.BorderColor = Color.FromName("#d2d1d1");
                txtMonthlyAmt.BorderColor = Color.FromName("#d2d1d1");
                txtDayInstance = (TextBox)GridView2.Rows[i].FindControl("txtDayInstance");
                txtMonthInstance = (TextBox)GridView2.Rows[i].FindControl("txtMonthInstance");
                txtYearInstance = (TextBox)GridView2.Rows[i].FindControl("txtYearInstance");
                txtDayInstance.BorderColor = Color.FromName("#d2d1d1");
                txtMonthInstance.BorderColor = Color.FromName("#d2d1d1");
                txtYearInstance.BorderColor = Color.FromName("#d2d1d1");
                txtRate = (TextBox)GridView2.Rows[i].FindControl("txtRate");
                txtUnit = (TextBox)GridView2.Rows[i].FindControl("txtUnit");
                txtRate.BorderColor = Color.FromName("#d2d1d1");

                // Rate and unit go together: a non-blank unit needs a non-zero rate, and a
                // positive rate needs a non-blank unit. Rate passes through Val, so a rate of
                // "abc" counts as 0.
                if (txtUnit.Text.Trim() != "" && Microsoft.VisualBasic.Conversion.Val(txtRate.Text) == 0)
                {
                    Message.ShowError_UP(this, "* Rate Cannot be 0 When Unit Is Entered ", "Error");
                    return;
                }
                else if (Microsoft.VisualBasic.Conversion.Val(txtRate.Text) > 0 && txtUnit.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Unit Cannot be blank When Rate Is Entered ", "Error");
                    return;
                }

                // Instance counts must pass SpineValidators.ValidateInteger, checked day, month,
                // then year; only the first failing box is marked.
                valt = SpineValidators.ValidateInteger(txtDayInstance.Text);
                if (!valt)
                {
                    Message.ShowError_UP(this, "* Please Enter non decimal numeric values.", "Error");
                    txtDayInstance.BorderColor = Color.Red;
                    return;
                }

                valt = SpineValidators.ValidateInteger(txtMonthInstance.Text);
                if (!valt)
                {
                    Message.ShowError_UP(this, "* Please Enter non decimal numeric values. ", "Error");
                    txtMonthInstance.BorderColor = Color.Red;
                    return;
                }

                valt = SpineValidators.ValidateInteger(txtYearInstance.Text);
                if (!valt)
                {
                    Message.ShowError_UP(this, "* Please Enter non decimal numeric values.", "Error");
                    txtYearInstance.BorderColor = Color.Red;
                    return;
                }

                // A 0 in the longer period means no ceiling: day 5 with month 0 passes, day 5 with
                // month 3 fails. The same pattern follows for day against year and month against
                // year.
                if ((Microsoft.VisualBasic.Conversion.Val(txtDayInstance.Text) > Microsoft.VisualBasic.Conversion.Val(txtMonthInstance.Text)) && Microsoft.VisualBasic.Conversion.Val(txtMonthInstance.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Daily Claim Instance can not be greater than Monthly Claim Instance", "Error");
                    txtDayInstance.BorderColor = Color.Red;
                    return;
                }

                if ((Microsoft.VisualBasic.Conversion.Val(txtDayInstance.Text) > Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text)) && Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Daily Claim Instance can not be greater than Yearly Claim Instance", "Error");
                    txtDayInstance.BorderColor = Color.Red;
                    return;
                }

                if ((Microsoft.VisualBasic.Conversion.Val(txtMonthInstance.Text) > Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text)) && Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Monthly Claim Instance can not be greater than Yearly Claim Instance", "Error");
                    txtMonthInstance.BorderColor = Color.Red;
                    return;
                }

                // Amounts use the same zero-means-unlimited comparisons. For example, daily 100,
                // monthly 0 and yearly 50 skips the monthly check but fails daily against yearly.
                if ((Microsoft.VisualBasic.Conversion.Val(txtDailyAmt.Text) > Microsoft.VisualBasic.Conversion.Val(txtMonthlyAmt.Text)) && Microsoft.VisualBasic.Conversion.Val(txtMonthlyAmt.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Daily Claim Limit can not be greater than Monthly Claim Limit", "Error");
                    txtDailyAmt.BorderColor = Color.Red;
                    return;
                }

                if ((Microsoft.VisualBasic.Conversion.Val(txtDailyAmt.Text) > Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text)) && Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Daily Claim Limit can not be greater than Yearly Claim Limit", "Error");
                    txtDailyAmt.BorderColor = Color.Red;
                    return;
                }

                if ((Microsoft.VisualBasic.Conversion.Val(txtMonthlyAmt.Text) > Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text)) && Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text) != 0)
                {
                    Message.ShowError_UP(this, "* Monthly Claim Limit can not be greater than Yearly Claim Limit", "Error");
                    txtMonthlyAmt.BorderColor = Color.Red;
                    return;
                }
            }

            // These selections are set on the same instance before CheckIsExpensesDetlInProcess,
            // which takes no arguments.
            objOtherExp.TravelType = Convert.ToInt32(ddlTravelType.SelectedValue);
            objOtherExp.CityType = Convert.ToInt32(ddlCityType.SelectedValue);
            objOtherExp.ExpenseGroupID = Convert.ToInt32(cboExpenseGroup.SelectedValue);
            // With chkValidateLim ticked, the whole save is refused if
            // CheckIsExpensesDetlInProcess returns true. With it unticked the check is skipped and
            // flag2 keeps its initial true.
            if (chkValidateLim.Checked)
            {
                if (objOtherExp.CheckIsExpensesDetlInProcess())
                {
                    flag2 = false;
                }
                else
                {
                    flag2 = true;
                }
            }

            if (flag2)
            {
                // flag1 starts false, so an empty GridView2 ends with the "Record not saved or
                // modified" error even though no save failed.
                flag1 = false;
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    lblExpId = (Label)GridView2.Rows[i].FindControl("lblExpenseID");
                    lblDesigId = (Label)GridView2.Rows[i].FindControl("lblDesigId");
                    txtDailyAmt = (TextBox)GridView2.Rows[i].FindControl("txtDailyAmt");
                    txtMonthlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtMonthlyAmt");
                    txtYearlyAmt = (TextBox)GridView2.Rows[i].FindControl("txtYearlyAmt");
                    txtDayInstance = (TextBox)GridView2.Rows[i].FindControl("txtDayInstance");
                    txtMonthInstance = (TextBox)GridView2.Rows[i].FindControl("txtMonthInstance");
                    txtYearInstance = (TextBox)GridView2.Rows[i].FindControl("txtYearInstance");
                    lblExpenseGroupID = (Label)GridView2.Rows[i].FindControl("lblExpenseGroupID");
                    // Amounts and rate are stored as Val results. Instance counts go through
                    // Convert.ToInt32, which rounds halves to even, though the first pass has
                    // already required whole numbers.
                    objOtherExp.DailyAmt = Microsoft.VisualBasic.Conversion.Val(txtDailyAmt.Text);
                    objOtherExp.MonthlyAmt = Microsoft.VisualBasic.Conversion.Val(txtMonthlyAmt.Text);
                    objOtherExp.YearlyAmt = Microsoft.VisualBasic.Conversion.Val(txtYearlyAmt.Text);
                    objOtherExp.DayInstance = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtDayInstance.Text));
                    objOtherExp.MonthInstance = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtMonthInstance.Text));
                    objOtherExp.YearInstance = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtYearInstance.Text));
                    txtRate = (TextBox)GridView2.Rows[i].FindControl("txtRate");
                    txtUnit = (TextBox)GridView2.Rows[i].FindControl("txtUnit");
                    objOtherExp.Rate = Microsoft.VisualBasic.Conversion.Val(txtRate.Text);
                    objOtherExp.Unit = txtUnit.Text;
                    // The same chkValidateLim state is written to every row.
                    // cboExpenseGroup_SelectedIndexChanged and the two dropdown handlers read it
                    // back from the first assigned row only.
                    objOtherExp.IsCheckAttenProcess = Convert.ToInt32(chkValidateLim.Checked ? "1" : "0");
                    CheckBox chkAllowAdditionalAmt = (CheckBox)GridView2.Rows[i].FindControl("chkAllowAdditionalAmt");
                    objOtherExp.AllowAddAmt = Convert.ToInt32(chkAllowAdditionalAmt.Checked ? "1" : "0");

                    // Group ID comes from the row's hidden label, while city type and travel type
                    // come from the dropdowns. A false return sets flag1 false and stops the loop
                    // without touching rows already saved.
                    if ((objOtherExp.SaveOtherExpenseAssigned(Convert.ToInt32(lblExpId.Text), Convert.ToInt32(lblExpenseGroupID.Text), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue))) == true)
                    {
                        flag1 = true;
                    }
                    else
                    {
                        flag1 = false;
                        break;
                    }
                }
            }

            // Only a fully successful save refreshes the lists; after a failed save no refresh
            // runs.
            if (flag2)
            {
                if (flag1)
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                    objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
                    objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
            else
            {
                // The message is built from the checkbox's own caption text.
                Message.ShowError_UP(this, chkValidateLim.Text + " cannot be opted as few application(s) approval is pending. ", "Error");
                return;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region cboExpenseGroup_SelectedIndexChanged
    /// <summary>
    /// Index 0 is the "Select" placeholder, which hides the tabs and pnlCityType. Any real group
    /// shows them, switches to the first tab and refreshes both lists.
    /// </summary>
    protected void cboExpenseGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (cboExpenseGroup.SelectedIndex != 0)
            {
                TabContainer1.Visible = true;
                pnlCityType.Visible = true;
                TabContainer1.ActiveTabIndex = 0;
                objOtherExp = new OtherExpense();
                // Travel type passes through Val before Convert.ToInt32, so an empty or
                // non-numeric SelectedValue becomes 0 instead of throwing; the other handlers
                // convert it directly.
                objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlTravelType.SelectedValue)));
                objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlTravelType.SelectedValue)));
                // Selecting from SqlDataSource2 directly reads the assigned rows just set up. The
                // cast to DataView holds when the data source runs in DataSet mode.
                DataView dtgrid = (DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty);
                DataTable graddset = dtgrid.Table;
                // chkValidateLim follows the IsCheckAttenProcess value of the first assigned row;
                // with no assigned rows it keeps its current state.
                if (graddset.Rows.Count > 0)
                {
                    if (Convert.ToString(graddset.Rows[0]["IsCheckAttenProcess"]) == "1")
                    {
                        chkValidateLim.Checked = true;
                    }
                    else
                    {
                        chkValidateLim.Checked = false;
                    }
                }
            }
            else
            {
                TabContainer1.Visible = false;
                pnlCityType.Visible = false;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Same refresh as choosing a group, but without the placeholder check or the Val conversion.
    /// It has no try/catch, unlike the other data handlers.
    /// </summary>
    protected void ddlCityType_SelectedIndexChanged(object sender, EventArgs e)
    {
        objOtherExp = new OtherExpense();
        objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
        objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
        DataView dtgrid = (DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty);
        DataTable graddset = dtgrid.Table;
        if (graddset.Rows.Count > 0)
        {
            if (Convert.ToString(graddset.Rows[0]["IsCheckAttenProcess"]) == "1")
            {
                chkValidateLim.Checked = true;
            }
            else
            {
                chkValidateLim.Checked = false;
            }
        }
    }
    /// <summary>
    /// Same as ddlCityType_SelectedIndexChanged: a change in either filter reloads both lists for
    /// the new combination and resyncs chkValidateLim.
    /// </summary>
    protected void ddlTravelType_SelectedIndexChanged(object sender, EventArgs e)
    {
        objOtherExp = new OtherExpense();
        objOtherExp.OthExpAssignedView(ref SqlDataSource2, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
        objOtherExp.OthExpAssignAvailableView(ref SqlDataSource1, Convert.ToInt32(cboExpenseGroup.SelectedValue.ToString()), Convert.ToInt32(ddlCityType.SelectedValue), Convert.ToInt32(ddlTravelType.SelectedValue));
        DataView dtgrid = (DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty);
        DataTable graddset = dtgrid.Table;
        if (graddset.Rows.Count > 0)
        {
            if (Convert.ToString(graddset.Rows[0]["IsCheckAttenProcess"]) == "1")
            {
                chkValidateLim.Checked = true;
            }
            else
            {
                chkValidateLim.Checked = false;
            }
        }
    }
    /// <summary>
    /// Forwards the saved mnusr fragment; when it is empty the URL ends with a bare "?".
    /// </summary>
    protected void btnImportExpense_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Expense/Expenseheadlimitimport.aspx?" + hdnBackPageMnue.Value, false);
    }
    /// <summary>
    /// Same forwarding of the menu fragment, to the report page.
    /// </summary>
    protected void lnkbtnAssignGroup_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Expense/ExpenseHeadReport.aspx?" + hdnBackPageMnue.Value, false);
    }
    #endregion
}
