/*
 * Web Forms page that keeps a register of visitors: a list view shows them in a grid, and an entry
 * view adds or edits one, with MultiView1 switching between the two. Each database action builds a
 * fresh VisiterLog from the session's Provider value, and the grid is refilled by pointing
 * SqlDataSource1 at the visitor list and rebinding. Editing loads a record into the form and keeps
 * a settings-log table in ViewState. Saving reuses that table, appends the new values and, once
 * the save succeeds, writes the rows that carry a new value to the user web log. Deletion walks
 * the checked grid rows and logs each successful removal.
 */
using SpineCommon;
using BrasaRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using HRUserSetup;
using WebConnection;


public class MISHR_VisitorRegistration : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell positions in each grid row, used by the row-bound handler and by the handlers that read
    /// cells back; changing the column order of GridView1 means changing these too.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mVisitorId = 2;
    private const int mVisitorName = 3;
    private const int mVisitorMobileNo = 4;
    private const int mVisitorFlag = 5;
    private const int mRemark = 6;
    private const int mEmail = 7;

    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label Label1;
    protected TextBox txtName;
    protected Label Label2;
    protected TextBox txtMobileNo;
    protected Label Label5;
    protected TextBox txtEmail;
    protected Label Label3;
    protected DropDownList drpType;
    protected Label Label4;
    protected TextBox txtRemark;
    protected Button btnSave;
    protected Button btnCancel;
    protected View lstEntry;
    protected Menu Menu1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View lstView;
    protected MultiView MultiView1;
    protected HiddenField hdnVisitorId;
    protected HiddenField hdnoldNo;
    protected HiddenField hdnAllowNoOfDigitforMobile;

    /// <summary>
    /// Replaced with a new instance by every operation that touches visitor data, so no state
    /// carries over from one call to the next.
    /// </summary>
    VisiterLog objVisiterlog = null;
    private StringBuilder sb;
    private WebSetUp objWebsetup;
    /// <summary>
    /// Reused inside the delete loop to hold each row's chkItem checkbox in turn.
    /// </summary>
    private CheckBox chk = null;

    /// <summary>
    /// Typed accessors that cast the current context's profile and application instance.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }
    #region "Event Handling"
    /// <summary>
    /// Messages are cleared on every request; setup runs only on the first load, because later
    /// postbacks restore the controls from view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
   {
       lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Request["mnusr"] == null ? "" : Convert.ToString(Request["mnusr"]), "");

            // A nonzero result ends setup here, leaving the grid unbound and the drop-down empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,14");
            
            objWebsetup = new WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.ReturnNotificationSetup();
            // The mobile digit limit is kept in a hidden field so that InputValidation can read it
            // on later postbacks without reloading the setup. A missing setting becomes Val("") =
            // 0, so the field holds "0".
            hdnAllowNoOfDigitforMobile.Value = Convert.ToString(Conversion.Val(objWebsetup.AllowNoOfDigitforMobile ?? ""));
           
            // These values 1 to 3 are saved as the visitor flag, and FillforEdit selects an item
            // by that flag's text.
            drpType.Items.Add(new ListItem("Normal Listed", "1"));
            drpType.Items.Add(new ListItem("Black Listed", "2"));
            drpType.Items.Add(new ListItem("VIP List", "3"));

            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }
    /// <summary>
    /// ASP.NET accepts a Theme assignment only during PreInit or earlier, which is why the theme is
    /// set here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        
        this.Page.Theme = General.LoadTheme();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool tValue = false;
        bool tDelete = false;
        DataTable dt = new DataTable();
        // Dropping the stored log table makes a later save build a fresh one instead of reusing
        // values kept from an earlier edit.
        ViewState["dtLog"] = null;

        if (e.Item.Text.Trim() == "Add New")
        {
            // EntryEmpty blanks hdnVisitorId, which Val turns into 0, so the next save takes the
            // add branch.
            EntryEmpty();

            MultiView1.SetActiveView(lstEntry);

        }
        else if (e.Item.Text.Trim() == "Delete")
        {

            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));

            for (var i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                // Disabled checkboxes are skipped even when they are ticked.
                if (chk.Enabled)
                {
                    if (chk.Checked == true)
                    {
                        tDelete = true;
                        tValue = true;


                        // Each deleted row gets its own log table, holding a single entry with
                        // action id 3.
                        dt = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Registration");

                        StringBuilder sb = new StringBuilder();
                        sb.Clear();

                        sb.Append("Name  : ");
                        sb.Append(Convert.ToString(GridView1.Rows[i].Cells[mVisitorName].Text));
                        sb.Append(", Deleted ");

                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Name " + i, "Name", "C", "3");

                        // The visitor id is read from the hidden id cell of the same row.
                        tValue = objVisiterlog.DeleteVisitorReg(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[mVisitorId].Text)));

                        // The first failed delete stops the loop. Rows deleted before it stay
                        // deleted, and the failed row is not logged, because the log is written
                        // only after a successful delete.
                        if (tValue == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }

                        saveSettingsLog(dt);
                    }
                }
            }

            // The grid is refilled whenever any row was ticked, including after a failed delete.
            if (tDelete == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {

        try
        {
            DataTable dt;
            StringBuilder sb;
            int i;
            if (InputValidation() == true)
            {

                objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
                objVisiterlog._VisitorMobileNo = txtMobileNo.Text.Trim();

                // hdnoldNo holds the number loaded by FillforEdit, so the check receives the
                // record's current number alongside the entered one.
                if (objVisiterlog.CheckVisitorReg(hdnoldNo.Value.Trim()) == true)
                {
                    Message.ShowError(this, "* Visitor Already Exist with the Entered Mobile No.", "Error");
                    return;
                }

                // An empty or non-numeric id evaluates to 0, which selects the add branch below; a
                // positive id means an update.
                objVisiterlog._VisitorId = Convert.ToInt32(Conversion.Val(hdnVisitorId.Value));
                objVisiterlog._VisitorName = txtName.Text.Trim();

                objVisiterlog._VisitorFlag = Convert.ToInt32(Conversion.Val(drpType.SelectedValue));
                objVisiterlog.Remark = txtRemark.Text;
                objVisiterlog.VisitorEmail = txtEmail.Text.Trim();

                dt = new DataTable();
                // When editing, FillforEdit has already stored a table holding the old values, and
                // this save appends the new values to it.
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Registration");
                }

                sb = new StringBuilder();

                // An add is logged as a single description row with action id 1. An update adds
                // one row each for name, mobile number and type, keyed by control ClientID, with
                // action id 2.
                if (objVisiterlog._VisitorId == 0)
                {
                    sb.Append("Name : ");
                    sb.Append(objVisiterlog._VisitorName);
                    sb.Append(", Mobile No  : ");
                    sb.Append(objVisiterlog._VisitorMobileNo);
                    sb.Append(", Type : ");
                    sb.Append(drpType.SelectedItem.Text);
                    sb.Append(", Added ");

                    SettingsLog.InsertUpdateDt(dt, sb.ToString(), "name", "name", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dt, "Name", txtName.ClientID, txtName.Text.Trim(), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Mobile No", txtMobileNo.ClientID, txtMobileNo.Text.Trim(), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Type", drpType.ClientID, drpType.SelectedItem.Text.Trim(), "U", "2");

                    if (dt != null)
                    {
                        // Each row's description starting with "For Name : " followed by the last
                        // row's oldValue is rewritten to use the newly entered name. In
                        // FillforEdit the name entry is added last, so a rename from Ann to Anne
                        // changes "For Name : Ann" to "For Name : Anne".
                        for (i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Name : " + dt.Rows[(dt.Rows.Count - 1)]["oldValue"], "For Name : " + txtName.Text);

                        }
                    }
                }

                // On a failed save the method returns before FillGrid and before logging, and the
                // entry view stays open.
                if (objVisiterlog.SaveVisitorReg() == false)
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                    return;
                }

                FillGrid();

                // The log is written only after the save has succeeded.
                saveSettingsLog(dt);
                MultiView1.SetActiveView(lstView);


            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false to Redirect ends the request without throwing ThreadAbortException;
            // the exception is stored in GlobalFunctions.gException for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion


    #region "Methods "

    /// <summary>
    /// Checks fields in a fixed order and stops at the first failure, showing only that one
    /// message. Any exception thrown while checking counts as invalid input.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            if ((txtName.Text.Trim() == ""))
            {
                Message.ShowError(this, "* Name can not be blank", "Error");
                return false;
            }

            // Names are limited to 40 characters of letters and spaces only, so digits, hyphens
            // and accented letters are all rejected.
            if ((txtName.Text.Trim().Length > 40))
            {
                Message.ShowError(this, "* Name should not be more than 40 Characters.", "Error");
                return false;
            }
            if ((Regex.IsMatch(txtName.Text.Trim(), "^[a-zA-Z ]+$") == false))
            {
                Message.ShowError(this, "* Name should allow Alphabets Only.", "Error");
                return false;

            }

            if ((txtMobileNo.Text.Trim() == ""))
            {
                Message.ShowError(this, "* Mobile can not be blank.", "Error");
                return false;
            }

            if ((txtMobileNo.Text.Trim().Length >= 0))
            {
                // The length is compared against the configured limit: with a limit of 10, an
                // 11-character number is rejected. Spaces count toward the length, because the
                // pattern below allows them.
                if ((Convert.ToString(txtMobileNo.Text.Trim()).Length > Conversion.Val(hdnAllowNoOfDigitforMobile.Value)))
                {
                    Message.ShowError(this, "* Mobile No. digits is less then or equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                    return false;
                }
            }
            if ((Regex.IsMatch(txtMobileNo.Text.Trim(), "^[0-9 ]+$") == false))
            {
                Message.ShowError(this, "* Mobile No. should allow Numbers Only.", "Error");
                return false;

            }

            if ((drpType.SelectedValue == ""))
            {
                Message.ShowError(this, "* Please select Type.", "Error");
                return false;

            }

            // Email is optional and is validated only when something was entered.
            if ((txtEmail.Text.Trim() != ""))
            {
                if (SpineValidators.ValidateEMail(txtEmail.Text.Trim()) == false)
                {
                    Message.ShowError_UP(this, "* Invalid E-mail address.", "Error");
                    return false;
                }
            }

            // Remark is optional; when present, it must pass the special-character check and stay
            // within 255 characters.
            if (txtRemark.Text.Trim() != "")
            {
                if (General.IsSpecialCharsAllow(txtRemark.Text.Trim()) == false)
                {
                    Message.ShowError(this, "Remark should not contain special characters (><%/).", "Error");
                    return false;
                }
                if ((txtRemark.Text.Length > 255))
                {
                    Message.ShowError(this, " Remark should not be more than 255 Characters.", "Error");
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

    

    /// <summary>
    /// The grid gets its rows by having VisiterLog configure SqlDataSource1, which is passed by
    /// ref, before DataBind runs. A failure redirects to the error page.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            objVisiterlog.GetVisitorReg(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EntryEmpty()
    {
        hdnVisitorId.Value = "";
        txtName.Text = "";
        txtMobileNo.Text = "";
        // SelectedIndex -1 clears the drop-down selection.
        drpType.SelectedIndex = -1;
        txtRemark.Text = "";
        txtEmail.Text = "";

        
    }
    /// <summary>
    /// Runs after every bind, so an empty result shows an info message each time the grid is
    /// refilled.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header widths add up to 100 percent: 3 + 3 + 15 + 10 + 15 + 44 + 10. The id column is
        // hidden in both header and data rows, but the cell itself stays in the row for the
        // handlers that read its text.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mVisitorId].Visible = false;
            e.Row.Cells[mVisitorName].Text = "Visitor Name";
            e.Row.Cells[mVisitorMobileNo].Text = "Mobile No.";
            e.Row.Cells[mVisitorFlag].Text = "Type";
            e.Row.Cells[mRemark].Text = "Remark";
            e.Row.Cells[mEmail].Text = "Email Id";

            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width =new Unit(3, UnitType.Percentage);
            e.Row.Cells[mVisitorName].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mVisitorMobileNo].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mVisitorFlag].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mRemark].Width = new Unit(44, UnitType.Percentage);
            e.Row.Cells[mEmail].Width = new Unit(10, UnitType.Percentage);

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            
            e.Row.Cells[mVisitorId].Visible = false;
            
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The id comes from the hidden cell of the selected row, and only a positive id opens
            // the entry view.
            hdnVisitorId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mVisitorId].Text;

            if (Convert.ToInt32(Conversion.Val(hdnVisitorId.Value)) > 0)
            {

                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebinding after a page change displays the rows for the new page index.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Fills the form from the stored record and records the old number in hdnoldNo for the
    /// duplicate check. It then stores in ViewState a log table of the current values (action id
    /// 2), which btnSave_Click later extends.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            objVisiterlog.GetVisitorRegDetails(Convert.ToInt32(Conversion.Val(hdnVisitorId.Value)));

            txtName.Text = objVisiterlog._VisitorName;
            txtMobileNo.Text = objVisiterlog._VisitorMobileNo;
            hdnoldNo.Value = objVisiterlog._VisitorMobileNo;
            // Setting SelectedValue selects the item whose value matches the flag text, such as
            // "2" for Black Listed.
            drpType.SelectedValue = Convert.ToString(objVisiterlog._VisitorFlag);
            txtRemark.Text = Convert.ToString(objVisiterlog.Remark);
            txtEmail.Text = Convert.ToString(objVisiterlog.VisitorEmail);
            

            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Registration");
            SettingsLog.InsertUpdateDt(dt, "For Name : " + txtName.Text + ", Mobile No", txtMobileNo.ClientID, txtMobileNo.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Name : " + txtName.Text + ", Type", drpType.ClientID, drpType.SelectedItem.Text.Trim(), "I", "2");
            // The name entry is added last on purpose, because btnSave_Click reads the old name
            // from the table's last row.
            SettingsLog.InsertUpdateDt(dt, "Name", txtName.ClientID, txtName.Text.Trim(), "I", "2");

            ViewState["dtLog"] = dt;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns to the list without saving, discarding whatever was typed into the form.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.SetActiveView(lstView);

    }
    /// <summary>
    /// Keeps only the rows whose newValue is set, so the entries FillforEdit added with only an old
    /// value are not written. Each remaining row becomes a user web log record stamped with the
    /// current employee, time and client IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] dr = dt.Select();

                if (dr != null)
                {
                    UserWebLog objUserWebLog = new UserWebLog();

                    for (var i = 0; i <= dr.Length - 1; i++)
                    {

                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);

                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;

                        // The same UserWebLog instance is reused for every row, with its fields
                        // overwritten before each save.
                        objUserWebLog.saveUserWebLog(false);

                    }


                }

            }

        }
        catch (Exception)
        {

        }
    }
    #endregion

}
