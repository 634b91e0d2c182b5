/*
 * Manages a list of currencies on a web page. A grid shows the currencies, a second view edits one
 * of them, and a toolbar menu adds currencies, deletes them or shows and hides a filter panel.
 * Every grid refresh goes through GetCurrencyMast, which refills SqlDataSource1, applies the
 * optional prefix filter on the column chosen in ddlCurrency, and rebinds. Row binding then
 * formats the cells, and DataBound reports an empty result. Selecting a row loads its details and
 * stores their current values in a log table in ViewState["dtLog"]. Save adds its own entries to
 * that table and writes them through saveSettingsLog once the record is stored.
 */
using System;
using System.Data;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

/// <summary>
/// Page code-behind. A new instance handles each request, so only hidden fields, control state and
/// ViewState carry values between postbacks.
/// </summary>
public class Expense_CurrencyMast : System.Web.UI.Page
{
    /// <summary>
    /// Recreated from Session["Provider"] in each handler that reads or writes currency data. Its
    /// values do not survive between postbacks.
    /// </summary>
    RenlaFen.ExpenseEntry objCurrencyMaster = null;
    /// <summary>
    /// Used only on first load, to read the configured default currency into hdnDefaultCurrency.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    #region Constants

    /// <summary>
    /// Cell positions in each GridView1 row: checkbox, edit, id, name, symbol, alias, rate. They
    /// must match the grid's column order; the header captions, formatting, selection and delete
    /// code all index cells with them.
    /// </summary>
    const byte  cChk       = 0;
    const byte  cEdit      = 1;
    const byte  cCurrencyId = 2;
    const byte  cCurrencyName  = 3;
    const byte  cCurrSymbol     =  4;
    const byte  cCurrAlias = 5;
    const byte  cConvRate = 6;

    #endregion

    #region Controls

    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList ddlCurrency;
    protected Label Label3;
    protected TextBox txtFilterCurrency;
    protected ImageButton ImageButton2;
    protected View View1;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View ListView;
    protected TextBox txtCurrency;
    protected TextBox txtCSymbol;
    protected TextBox txtCAlias;
    protected TextBox txtConvRate;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    /// <summary>
    /// Id of the currency shown in the edit view. "0" marks a new record, and Save treats that as
    /// an insert.
    /// </summary>
    protected HiddenField hdnCurrencyId;
    /// <summary>
    /// Id of the default currency from settings, kept as text. Delete refuses to remove the row
    /// that matches it.
    /// </summary>
    protected HiddenField hdnDefaultCurrency;

    #endregion

    /// <summary>
    /// This event occurs before Page Init
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET allows a page theme to be assigned only at
        // or before this stage.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// This event occurs when the page loads
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so that text from an earlier postback does not
        // reappear through view state.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The header title is looked up from the "mnusr" query value, or from an empty string
            // when that value is absent.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            
            
            // Role check with a fixed list passed as a string. It runs before any data is loaded.
            General.ValidateRoleEmp("3,7");
            
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
            objUserSetUp.getTESettings();
            // A null default currency becomes "". Delete later converts this value with
            // Convert.ToInt32, which throws on "", so the catch block sends the user to the error
            // page.
            hdnDefaultCurrency.Value = Convert.ToString(objUserSetUp.DefaultCurrency ?? "");
            GetCurrencyMast();
            // View 0 holds the grid list and view 1 holds the edit form. The first load starts on
            // the list.
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// This functions loads data from Database
    /// </summary>
    private void GetCurrencyMast()
    {
        try
        {
            objCurrencyMaster = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            // The data source is passed by ref so the business object can set its query. The
            // filter set below is then applied to the rows it returns.
            objCurrencyMaster.FillCurrencyMaster(ref SqlDataSource1);
            if (txtFilterCurrency.Text.Trim() != "")
            {
                // Builds a DataView-style filter on the column named by the dropdown value.
                // Convert to 'System.String' lets LIKE also work on the numeric ConvRate column,
                // doubled quotes keep a typed quote inside the literal, and the trailing % makes
                // it a prefix match. Example: column CurrSymbol with text "R" gives "Convert(
                // CurrSymbol,'System.String') like 'R%'".
                SqlDataSource1.FilterExpression = "Convert( " + ddlCurrency.Items[ddlCurrency.SelectedIndex].Value + ",'System.String') like '" + txtFilterCurrency.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                // Clears any earlier filter so an empty box shows all rows again.
                SqlDataSource1.FilterExpression = "";
            }
            // Binding raises RowDataBound for each row and then DataBound once.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false for endResponse lets the redirect happen without ending the response
            // by a thread abort. The exception is stored globally for the error page to read. The
            // other handlers use the same pattern.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Event: RowDataBound is fired when a row of the gridview is bound to data.
    /// It is used to change the column names 
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header row: hides the id column, sets the captions, and splits the widths
            // 5+5+50+10+15+15 = 100 percent across the visible columns.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cCurrencyId].Visible = false;
                e.Row.Cells[cCurrencyName].Text = "Currency Name";
                e.Row.Cells[cCurrSymbol].Text = "Currency Symbol";
                e.Row.Cells[cCurrAlias].Text = "Currency Alias";
                e.Row.Cells[cConvRate].Text = "Conversion Rate";
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cCurrencyName].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cCurrSymbol].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cCurrAlias].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cConvRate].Width = new Unit(15, UnitType.Percentage);

                // Fills the filter and sort dropdown only when it is empty. The items persist in
                // view state, so later bindings do not add duplicates. The item values are data
                // column names, used both in the filter expression and in GridView1.Sort.
                if (ddlCurrency.Items.Count == 0)
                {
                    ddlCurrency.Items.Add(new ListItem("Currency", "CurrencyName"));
                    ddlCurrency.Items.Add(new ListItem("Symbol", "CurrSymbol"));
                    ddlCurrency.Items.Add(new ListItem("Alias", "CurrAlias"));
                    ddlCurrency.Items.Add(new ListItem("Conversion Rate", "ConvRate"));
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The id cell is hidden from display, but its Text is still read during selection
                // and delete.
                e.Row.Cells[cCurrencyId].Visible = false;
                // Conversion.Val reads the leading number and gives 0 for text that is not
                // numeric. The result is shown with four decimals, for example "82.5" becomes
                // "82.5000".
                e.Row.Cells[cConvRate].Text = String.Format("{0:0.0000}", Conversion.Val(e.Row.Cells[cConvRate].Text ?? ""));
                // The row whose id text is "1" is rendered disabled.
                if (e.Row.Cells[cCurrencyId].Text == "1")
                {
                    e.Row.Enabled = false;
                }
                e.Row.Cells[cConvRate].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cCurrSymbol].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cCurrAlias].HorizontalAlign = HorizontalAlign.Center;
                // This later assignment replaces the right alignment set above, so the rate cell
                // ends up centered.
                e.Row.Cells[cConvRate].HorizontalAlign = HorizontalAlign.Center;

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// This event occurs after Gridview is binded with data
    /// Used to show the error message when the grid is empty
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Also shows when the filter matches no rows, because the grid is then empty.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowError(this, "No details available", "Error");
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Event: PageIndexChanged is fired when the gridview page is changed.
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

        // Rebinds after a page change so the new page is drawn with the current filter still
        // applied.
        GetCurrencyMast();
    }

    /// <summary>
    /// Event: SelectedIndexChanged is fired when the gridview rows are selected.
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedIndex is -1 when no row is selected, so nothing is loaded then.
            if (GridView1.SelectedIndex >= 0)
            {
                // The id comes from the hidden id cell of the selected row.
                hdnCurrencyId.Value = GridView1.SelectedRow.Cells[cCurrencyId].Text;
                ShowCurrencyMastData();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// This Function is used to Show Data
    /// </summary>

    private void ShowCurrencyMastData()
    {
        try
        {
            bool blnRecordFound = false;
            objCurrencyMaster = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Convert.ToInt32 throws on text that is not numeric, and the catch block then
            // redirects to the error page.
            objCurrencyMaster.CurrencyId = Convert.ToInt32(hdnCurrencyId.Value);
            // Loads the record for CurrencyId into the object's properties and returns whether it
            // was found.
            blnRecordFound = objCurrencyMaster.FillCurrencyMastDetails();
            if (blnRecordFound)
            {
                txtCurrency.Text = Convert.ToString(objCurrencyMaster.CurrencyName);
                txtCSymbol.Text = Convert.ToString(objCurrencyMaster.CurrencySymbol);
                txtCAlias.Text = Convert.ToString(objCurrencyMaster.CurrencyAlias);
                // Formatted to four decimals, the same way the grid shows the rate.
                txtConvRate.Text = String.Format("{0:0.0000}", Conversion.Val(objCurrencyMaster.ConversionRate));

                #region "log"
                DataTable dt = new DataTable();
                // Reset before the table is rebuilt, so a log from an earlier selection is not
                // left behind if building fails.
                ViewState["dtLog"] = null;
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Currency Master");
                // Records each field's value at load time, keyed by control ClientID. The
                // descriptions start with "For Currency : name", a prefix that Save later rewrites
                // to the current name.
                SettingsLog.InsertUpdateDt(dt, "For Currency : " + txtCurrency.Text + ", Symbol", txtCSymbol.ClientID, txtCSymbol.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "For Currency : " + txtCurrency.Text + ", Alias", txtCAlias.ClientID, txtCAlias.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "For Currency : " + txtCurrency.Text + ", Conversion Rate", txtConvRate.ClientID, txtConvRate.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Currency", txtCurrency.ClientID, txtCurrency.Text.Trim(), "I", "2");
                ViewState["dtLog"] = dt;
                #endregion

                // The name is locked while an existing currency is edited. Add New enables it
                // again.
                txtCurrency.Enabled = false;
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            // Switches to the edit view even when no record was found, showing whatever the text
            // boxes already hold.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// This function is used when a button on the toolbar is clicked
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">MenuEventArgs</param>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Any menu action discards a pending log from an earlier edit.
            ViewState["dtLog"] = null;
            if (e.Item.Text.Trim() == "Add New")
            {
                hdnCurrencyId.Value = "0";
                txtCurrency.Text = "";
                txtCSymbol.Text = "";
                txtCAlias.Text = "";
                txtConvRate.Text = "";
                MultiView1.ActiveViewIndex = 1;
                txtCurrency.Enabled = true;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DataTable dt = new DataTable();
                CheckBox chkItem = null;

                String strVal = "";
                bool blnChecked = false;
                bool blnDeleted = false;
                objCurrencyMaster = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));

                bool currencyInUse = false;
                // GridView.Rows holds only the rows of the current page, so only checked rows on
                // that page are processed.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                    if (chkItem.Enabled)
                    {
                        if (chkItem.Checked)
                        {
                            blnChecked = true;
                            currencyInUse = false;
                            // A checked default currency stops the loop at once. Rows checked
                            // earlier in the loop have already been deleted by then.
                            if (Convert.ToInt32(hdnDefaultCurrency.Value) == Convert.ToInt32(GridView1.Rows[i].Cells[cCurrencyId].Text))
                            {
                                currencyInUse = true;
                                break;
                            }
                            else
                            {
                                
                                // A new log table is built for each row, and it is saved only
                                // after that row's delete succeeds, so each deletion is logged on
                                // its own.
                                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Currency Master");
                                StringBuilder sb = new StringBuilder();
                                sb.Clear();
                                sb.Append("Currency : ");
                                sb.Append(Convert.ToString(GridView1.Rows[i].Cells[cCurrencyName].Text ?? ""));
                                sb.Append(", Deleted ");
                                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Currency" + i.ToString(), "Currency Master", "C", "3");

                                // The literal 2 is the same cell as cCurrencyId. The call reports
                                // success and fills strVal by ref, and a non-empty strVal is
                                // reported below as "already used".
                                blnDeleted = objCurrencyMaster.deleteCurrencyMast(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), ref strVal);

                                // The first failure stops the loop, so blnDeleted and strVal
                                // describe that row when the messages are chosen.
                                if (!blnDeleted) break;
                                saveSettingsLog(dt);
                            }
                        }
                    }
                }
                // Message order: no row checked, then default currency hit, then delete failure,
                // with strVal choosing the text. The grid is refreshed only when the last delete
                // succeeded.
                if (!blnChecked)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }
                else
                {
                    if (currencyInUse)
                    {
                        Message.ShowError(this, "Record can not be deleted as Currency is set to default Currency Type in Configuration", "Error");
                    }
                    else
                    {
                        if (!blnDeleted)
                        {
                            if (strVal != string.Empty)
                            {
                                Message.ShowError(this, "Record can not be deleted as Currency Already used with another Record", "Error");
                            }
                            else
                            {
                                Message.ShowError(this, "Record not deleted", "Error");
                            }
                        }
                        else
                        {
                            GetCurrencyMast();
                        }
                    }
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtFilterCurrency.Text = "";
                    GetCurrencyMast();
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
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
    /// This Function will invoke when a user click on Save Button
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // validateData shows its own message when it fails, so nothing more is shown here.
            if (validateData())
            {
                objCurrencyMaster = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
                objCurrencyMaster.CurrencyName = txtCurrency.Text.Trim();
                objCurrencyMaster.CurrencySymbol = txtCSymbol.Text.Trim();
                // Aliases are always stored in upper case.
                objCurrencyMaster.CurrencyAlias = txtCAlias.Text.Trim().ToUpper();
                // Rounds the rate to four decimals by formatting and then parsing again, for
                // example "1.23456" becomes "1.2346" and then 1.2346.
                objCurrencyMaster.ConversionRate = Convert.ToDouble(String.Format("{0:0.0000}", Conversion.Val(txtConvRate.Text.Trim() ?? "")));
                objCurrencyMaster.CurrencyId = Convert.ToInt32(hdnCurrencyId.Value);

                // The save goes ahead only when the name check reports that the name does not
                // already exist. Otherwise the name is shown in bold in an error.
                if (objCurrencyMaster.CheckCurrencyNameExist() == false)
                {

                    //Log For saving setting 
                    DataTable dt = new DataTable();
                    // Reuses the snapshot taken when the row was loaded, so the entries added
                    // below go into the same table. Add New clears that snapshot, so a new table
                    // is made instead.
                    if (ViewState["dtLog"] != null)
                    {
                        dt = (DataTable)ViewState["dtLog"];
                    }
                    else
                    {
                        dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Currency Master");
                    }
                    StringBuilder sb = new StringBuilder();
                    // Insert path: one summary entry. The symbol part is added only when a symbol
                    // was given.
                    if (objCurrencyMaster.CurrencyId == 0)
                    {
                        //insert
                        sb.Append("Currency : ");
                        sb.Append(objCurrencyMaster.CurrencyName);
                        if (objCurrencyMaster.CurrencySymbol != "")
                        {
                            sb.Append(", Symbol : ");
                            sb.Append(objCurrencyMaster.CurrencySymbol);
                        }
                        sb.Append(", Alias : ");
                        sb.Append(objCurrencyMaster.CurrencyAlias);
                        sb.Append(", Conversion Rate : ");
                        sb.Append(objCurrencyMaster.ConversionRate);
                        sb.Append(", Added ");
                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Currency", "Currency Master", "C", "1");
                    }
                    else
                    {
                        //Modify
                        if (txtCSymbol.Text != "")
                        {
                            SettingsLog.InsertUpdateDt(dt, "Symbol", txtCSymbol.ClientID, txtCSymbol.Text.Trim(), "U", "2");
                        }
                        SettingsLog.InsertUpdateDt(dt, "Alias", txtCAlias.ClientID, txtCAlias.Text.Trim(), "U", "2");
                        SettingsLog.InsertUpdateDt(dt, "Conversion Rate", txtConvRate.ClientID, txtConvRate.Text.Trim(), "U", "2");
                        SettingsLog.InsertUpdateDt(dt, "Currency", txtCurrency.ClientID, txtCurrency.Text.Trim(), "U", "2");

                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Rewrites every row's "For Currency : <old name>" prefix to the
                                // current name. The old name is the oldValue of the last row in
                                // the table.
                                dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Currency : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Currency : " + txtCurrency.Text);
                            }
                        }
                    }

                    //End Log

                    if (objCurrencyMaster.SaveCurrencyMast())
                    {
                        // The log is written only after the save succeeds. The list is then
                        // refreshed and shown.
                        saveSettingsLog(dt);
                        GetCurrencyMast();
                        MultiView1.ActiveViewIndex = 0;
                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                }
                else
                {
                    Message.ShowError(this, "<b>" + txtCurrency.Text + "</b> Currency Already Exist", "Error");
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
    /// This Function cancels the save event
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Only switches back to the list. Any pending log stays in ViewState until the next menu
        // action or row selection replaces it.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// This Function Validates the entered Data
    /// </summary>

    private bool validateData()
    {
        try
        {
            bool blnValid = true;
            // Checks run in order and stop at the first failure, so only one message is shown.
            if (txtCurrency.Text.Trim() == "")
            {
                Message.ShowError(this, "* Currency Name can not be Blank", "Error");
                blnValid = false;
            }
            else if (!General.SpecialChars(txtCurrency.Text.Trim()))
            {
                Message.ShowError(this, "* Special Characters are not allowed.", "Error");
                blnValid = false;
            }
            else if (txtCAlias.Text.Trim() == "")
            {
                Message.ShowError(this, "* Currency Alias can not be Blank.", "Error");
                blnValid = false;
            }
            else if (!General.SpecialChars(txtCAlias.Text.Trim()))
            {
                Message.ShowError(this, "* Special Characters are not allowed.", "Error");
                blnValid = false;
            }
            else if (txtConvRate.Text.Trim() == "")
            {
                Message.ShowError(this, "* Conversion Rate can not be Blank", "Error");
                blnValid = false;
            }
            else if (!Information.IsNumeric(txtConvRate.Text.Trim()))
            {
                Message.ShowError(this, "* Please enter Numeric values in Conversion Rate", "Error");
                blnValid = false;
            }
            else if (Conversion.Val(txtConvRate.Text.Trim()) <= 0)
            {
                Message.ShowError(this, "* Invalid Value for Conversion Rate", "Error");
                blnValid = false;
            }
           


            return blnValid;
        }
        catch (Exception)
        {
            // An exception during validation counts as invalid, and no message is shown for it.
            return false;
        }
    }

    /// <summary>
    /// This function is called when filter text box is changed
    /// calls the function to populate the grid
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void txtFilterCurrency_TextChanged(object sender, EventArgs e)
    {
        // Rebinds with the new filter text, as the filter button below also does.
        GetCurrencyMast();
    }

    /// <summary>
    /// This function is called when filter button is clicked
    /// calls the function to populate the grid
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        GetCurrencyMast();
    }

    /// <summary>
    /// This function is used to sort the available gridview on the 
    /// basis of the dropdown selection
    /// </summary>
    protected void ddlCurrency_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears the filter text, rebinds the full list, and then sorts ascending on the
            // column chosen in the dropdown.
            txtFilterCurrency.Text = string.Empty;
            GetCurrencyMast();
            GridView1.Sort(ddlCurrency.Items[ddlCurrency.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// This function is used to save the setting log.
    /// </summary>
    /// <param name="dt">DataTable</param>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Keeps only rows whose newValue is not null. Entries without a new value are
                // never written.
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    // One log object is reused for all rows. Its fields are set again before each
                    // saveUserWebLog call.
                    WebConnection.UserWebLog objUserLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserLog.Emp_code = General.GetCurrentEmp();
                        objUserLog.UserType = 2;
                        objUserLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val turns an ActionId that is not numeric into 0.
                        objUserLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserLog.UserIP = Request.UserHostAddress;
                        objUserLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch { }
    }
}
