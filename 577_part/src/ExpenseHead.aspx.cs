/*
 * Manages expense head records: a grid lists them, and the user can add, edit, delete, filter and
 * sort them while each change is written to a user log. The OtherExpense object sets up
 * SqlDataSource1 for the grid and runs the save and delete calls. Add New and a grid selection
 * both switch MultiView1 to the edit form; btnSave_Click copies the form into a new OtherExpense,
 * and btnCancel_Click returns to the grid. For edits, the selection handler stores a log table of
 * the current values in ViewState["dtLog"], and the save handler later adds the new values to it
 * and passes it to saveSettingsLog. Grid reloads go through FillGrid, which reapplies the search
 * filter each time.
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

using RenlaFen;
using SpineCommon;
using WebConnection;

public partial class ExpenseHead : System.Web.UI.Page
{
    #region  ColNumConstants
    /// <summary>
    /// Positions of grid cells. The handlers below use matching literal indexes: cell 2 holds the
    /// expense id, 3 the name, 4 the display order, 5 and 6 the account codes, 7 the document flag
    /// and 8 the additional account code.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cExpid = 2;
    private const int cExpOrder = 4;
    private const int cAccCode = 5;
    private const int cOppAccCode = 6;
    private const int cIsDocMandatory = 7;
    #endregion

    /// <summary>
    /// Each handler that needs this field creates a new OtherExpense, so no values carry from one
    /// handler to the next.
    /// </summary>
    private OtherExpense objOtherExp;

    #region" Page Load & Init Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, so text from an earlier postback does not
            // show again.
            lblMsg.Text = "";
            lblNotify1.Text = "";
            if (!IsPostBack)
            {
                // The ?? "" turns a missing mnusr query value into an empty string before
                // conversion.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                GridView1.PageSize = General.GridPageSize;
                FillGrid();
                General.ValidateRoleEmp("3,7");
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // The menu value is kept in a hidden field so it survives postbacks. If mnusr
                    // is blank, the field is left as it is and the link below uses whatever value
                    // it already holds.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                lnkbtn.PostBackUrl = "~/Expense/ExpenseHeadAssign.aspx?" + hdnBackPageMnu.Value;
            }
        }
        catch(Exception ex)
        {
            // The exception is stored for the error page to use. Redirect with false does not end
            // the response at once, so no thread abort is raised inside this catch.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// ASP.NET only lets a page set its theme up to PreInit, which is why this runs here and not in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
            Page.Theme = General.LoadTheme();
    }
    #endregion

    #region" Grid Events"

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // This runs after every bind, so a search that matches nothing also shows the info
        // message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int cnt = 0;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[4].CssClass = "thRight";
            }

            // RowIndex is -1 for rows outside the data, such as the header. Here the cell text is
            // still the raw data field name, so the lowercase matching below works on field names.
            if (e.Row.RowIndex == -1)
            {
                // The field list is filled only while it is empty; otherwise each later bind would
                // add every field again. Each item is inserted at position 0, so the final order
                // is the reverse of the columns. With columns in the order name, order, account
                // code, opposite code and doc flag, the list reads Is Doc. Mandatory, Opposite
                // Account Code, Account Code, Display Order, Expense Head. Each item's Value is
                // the field name that FillGrid filters on and cboFields_SelectedIndexChanged sorts
                // on.
                if (cboFields.Items.Count == 0)
                {
                    for (cnt = 0; cnt <= e.Row.Cells.Count - 1; cnt++)
                    {
                        string cellValue = e.Row.Cells[cnt].Text.ToLower();
                        switch (cellValue)
                        {
                           
                            case "expensename":
                                cboFields.Items.Insert(0, "Expense Head");
                                cboFields.Items[0].Value = "ExpenseName";
                                break;
                            case "exporder":
                                cboFields.Items.Insert(0, "Display Order");
                                cboFields.Items[0].Value = "expOrder";
                                break;

                            case "acccode":
                                cboFields.Items.Insert(0, "Account Code");
                                cboFields.Items[0].Value = "AccCode";
                                break;
                            case "oppacccode":
                                cboFields.Items.Insert(0, "Opposite Account Code");
                                cboFields.Items[0].Value = "OppAccCode";
                                break;
                            case "isdocmandatory":
                                cboFields.Items.Insert(0, "Is Doc. Mandatory");
                                cboFields.Items[0].Value = "IsDocMandatory";
                                break;
                                
                               
                        }

                    }
                }

                // Swaps the field names for display captions and sets column widths. The header is
                // rebuilt from field names on every bind, so this runs each time. The id column's
                // header is hidden here by name.
                for (cnt = 0; cnt <= e.Row.Cells.Count - 1; cnt++)
                {
                    string cellValue = e.Row.Cells[cnt].Text.ToLower();
                    switch (cellValue)
                    {
                        case "edit":
                            e.Row.Cells[cnt].Width = new Unit(25, UnitType.Pixel);
                            break;
                        case "expenseid":
                            e.Row.Cells[cnt].Visible = false;
                            break;
                        case "expensename":
                            e.Row.Cells[cnt].Text = "Expense Head";
                            e.Row.Cells[cnt].Width = new Unit(300, UnitType.Pixel);
                            break;
                        case "exporder":
                            e.Row.Cells[cnt].Text = "Display Order";
                            e.Row.Cells[cnt].Width = new Unit(100, UnitType.Pixel);
                            break;
                        case "acccode":
                            e.Row.Cells[cnt].Text = "Account Code<span data-newfeature='expenseHeadAccCode'></span>";
                            e.Row.Cells[cnt].Width = new Unit(200, UnitType.Pixel);
                            break;
                        case "oppacccode":
                            e.Row.Cells[cnt].Text = "Opposite Account Code<span data-newfeature='expenseHeadAccCode'></span>";
                            e.Row.Cells[cnt].Width = new Unit(200, UnitType.Pixel);
                            
                            break;
                        case "isdocmandatory":
                            e.Row.Cells[cnt].Text = "Is Doc. Mandatory";
                            e.Row.Cells[cnt].Width = new Unit(100, UnitType.Pixel);
                            break;

                    
                    
                    }
                
                }
            }

            // Data rows hide the id cell to match the hidden header, and right-align the display
            // order.
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The stored flag is shown as text: "1" becomes "Yes" and any other value, such as
                // "0", becomes "No". GridView1_SelectedIndexChanged accepts both "1" and "Yes"
                // when it reads the flag back.
                e.Row.Cells[7].Text = e.Row.Cells[7].Text == "1" ? "Yes" : "No";
            }
        }
        
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
            
    }
    #endregion

    #region " Events"
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Clears any old-value log table left by an earlier grid selection. Without it, a save
            // that follows Add New would not start from a fresh table.
            ViewState["dtLog"] = null;
            DataTable XDT = new DataTable();
            if (e.Item.Text.Trim() == "Add New")
            {
                // Add New hides the menu, the back link and the filter panel, then shows the edit
                // form. An empty hdExpenseId tells btnSave_Click to insert a new record.
                Menu1.Visible = false;
                lnkbtn.Visible = false;
                MultiView2.ActiveViewIndex = -1;
                MultiView1.ActiveViewIndex = 1;
                lblNotify.Text = "";
                hdExpenseId.Value = "";
                txtExpName.Text = "";
                txtExpOrder.Text = "";
                objOtherExp = new OtherExpense();
                // The display order is prefilled from getmaxexpOrder on a new OtherExpense.
                txtExpOrder.Text = Convert.ToString(objOtherExp.getmaxexpOrder());
                txtAccountCode.Text = "";
                txtOppAccountCode.Text = "";
                txtExpName.Enabled = true;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objOtherExp = new OtherExpense();
                CheckBox chk;
                bool atleastOneSelected = false;
                // Only rows on the current grid page are visited. A row counts only if its
                // checkbox is both enabled and checked.
                for (int intCntr = 0; intCntr < GridView1.Rows.Count; intCntr++)
                {
                    chk = (CheckBox)GridView1.Rows[intCntr].FindControl("chkItem");
                    if (chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            atleastOneSelected = true;
                            // Each checked row gets its own log table holding one "C" entry.
                            // "Name" + intCntr gives each row a distinct key.
                            XDT = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Head");
                            StringBuilder strLogdesc = new StringBuilder();
                            strLogdesc.Clear();
                            strLogdesc.Append("Expense Head Name : ");
                            strLogdesc.Append(Convert.ToString(GridView1.Rows[intCntr].Cells[3].Text));
                            strLogdesc.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(XDT, strLogdesc.ToString(), "Name" + intCntr, "Expense Head", "C", "3");
                            // The id is read from the hidden cell 2. The log for a row is written
                            // only after its delete succeeds.
                            if (objOtherExp.DeleteOtherExpense(Convert.ToInt32(GridView1.Rows[intCntr].Cells[2].Text)) == false)
                            {
                                Message.ShowError_UP(this, objOtherExp.ErrMsg,"Error");
                                // The first failed delete shows its error and stops the loop. Rows
                                // before it stay deleted and logged, and rows after it are not
                                // touched.
                                break;
                            }
                            else
                            {
                                saveSettingsLog(XDT);
                            }
                        }
                    }

                }
                if (atleastOneSelected == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.","Info");
                }

                // The grid is reloaded in every case, so deleted rows disappear and a failure
                // leaves the grid current.
                FillGrid();

            }
            else if (e.Item.Text.Trim() == "Filter Data" || e.Item.Text.Trim() == "Hide Filter")
            {
                // Menu1.Items[2] is the filter toggle. Its text is set with a leading space, and
                // the comparisons above trim it, so both labels still match.
                if (e.Item.Text.Trim() == "Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                    txtSearch.Text = "";

                }
                else
                {
                    // Hiding the filter clears the search text and rebinds, so the grid returns
                    // unfiltered. Showing it only clears the text box and does not rebind.
                    MultiView2.ActiveViewIndex = -1;
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text = string.Empty;

                    FillGrid();
                }

            }

            
        }

        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
            
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears the selection and returns to the grid without saving. ViewState["dtLog"]
            // keeps its contents until the next menu click or selection replaces it.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 0;
            Menu1.Visible = true;
            lnkbtn.Visible = true;
        }
        
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
            
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        
        try
        {
            objOtherExp = new OtherExpense();
            // An empty hidden id means an insert, sent to SaveOtherExpense as ExpenseID 0. Any
            // other value is the id of the selected row being updated.
            if (hdExpenseId.Value == "")
            {
                objOtherExp.ExpenseID = 0;
            }
            else
            {
                objOtherExp.ExpenseID = Convert.ToInt32(hdExpenseId.Value);
            }
            objOtherExp.ExpenseName = txtExpName.Text.Trim();
            // A blank order leaves expOrder at whatever value a new OtherExpense holds. A
            // non-numeric order makes Convert.ToInt32 throw, which leads to the error page.
            if (txtExpOrder.Text.Trim() != "")
            {
                objOtherExp.expOrder = Convert.ToInt32(txtExpOrder.Text.Trim());
            }

            objOtherExp.AccCode = txtAccountCode.Text;
            objOtherExp.OppAccCode = txtOppAccountCode.Text;
            objOtherExp.IsDocMandatory = Convert.ToByte(chkIsDocMandatory.Checked? 1 : 0);
            objOtherExp.AddAccountCode = txtAddAccountCode.Text.Trim();
            DataTable XDT = new DataTable();
            // When editing, this reuses the table filled at selection, which holds the old values;
            // otherwise it starts a new one.
            if (ViewState["dtLog"] != null)
            {
                XDT = (DataTable)ViewState["dtLog"];
            }
            else
            {
                XDT = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Head");
            
            }
            StringBuilder strLogdesc = new StringBuilder();
            // A new record gets a single log description, and optional codes appear only when they
            // are not empty. For example, name Travel, order 3, no codes and the box unchecked
            // give "Expense Head Name : Travel, Order : 3, Is Doc. Mandatory : No, Added ".
            if (objOtherExp.ExpenseID == 0)
            {
                
                strLogdesc.Append("Expense Head Name : ");
                strLogdesc.Append(objOtherExp.ExpenseName);
                strLogdesc.Append(", Order : ");
                strLogdesc.Append(objOtherExp.expOrder);
                if (objOtherExp.AccCode != "")
                {
                    strLogdesc.Append(", Account Code : ");
                    strLogdesc.Append(objOtherExp.AccCode);
                }
                if (objOtherExp.OppAccCode != "")
                {
                    strLogdesc.Append(", Opposite Account Code : ");
                    strLogdesc.Append(objOtherExp.OppAccCode);
                }
                strLogdesc.Append(", Is Doc. Mandatory : ");
                strLogdesc.Append(objOtherExp.IsDocMandatory == 1 ? "Yes" : "No");
                if (objOtherExp.AddAccountCode != "")
                {
                    strLogdesc.Append(", Add Account Code : ");
                    strLogdesc.Append(objOtherExp.AddAccountCode);
                }
                strLogdesc.Append(", Added ");
                SettingsLog.InsertUpdateDt(XDT, strLogdesc.ToString(), "Expense", "Expense Group", "C", "1");
            }
            else
            {
                // Each "U" call passes the same ClientID key that GridView1_SelectedIndexChanged
                // used for that field with "I". This lets the new value sit beside the old one
                // stored at selection.
                SettingsLog.InsertUpdateDt(XDT, "Order", txtExpOrder.ClientID, txtExpOrder.Text.Trim(), "U", "2");
                if (txtAccountCode.Text != "")
                {
                    SettingsLog.InsertUpdateDt(XDT, "Account Code", txtAccountCode.ClientID, txtAccountCode.Text.Trim(), "U", "2");
                }
                if (txtOppAccountCode.Text != "")
                {
                    SettingsLog.InsertUpdateDt(XDT, "Opposite Account Code", txtOppAccountCode.ClientID, txtOppAccountCode.Text.Trim(), "U", "2");
                }
                SettingsLog.InsertUpdateDt(XDT, "Is Doc. Mandatory", chkIsDocMandatory.ClientID, chkIsDocMandatory.Checked == true ? "Yes" : "No", "U", "2");
                if (txtAddAccountCode.Text != "")
                {
                    SettingsLog.InsertUpdateDt(XDT, "Add Account Code", txtAddAccountCode.ClientID, txtAddAccountCode.Text.Trim(), "U", "2");
                }
                SettingsLog.InsertUpdateDt(XDT, "Expense Head Name", txtExpName.ClientID, txtExpName.Text.Trim(), "U", "2");
                if(XDT != null)
                {
                    for (int i = 0; i < XDT.Rows.Count; i++)
                    {
                        // The old name is taken from the oldValue of the last row, which assumes
                        // the name entry is last. The selection handler adds it last for this
                        // reason. Every "For Expense Head Name : old" prefix is rewritten with the
                        // current name text.
                        XDT.Rows[i]["LogDesc"] = Convert.ToString(XDT.Rows[i]["LogDesc"]).Replace("For Expense Head Name : " + XDT.Rows[XDT.Rows.Count - 1]["oldValue"].ToString(), "For Expense Head Name : " + txtExpName.Text);
                    }
                }
            }
            
            // The log is written only after the record saves. On failure, the error is shown and
            // the form stays open with the user's input.
            if (objOtherExp.SaveOtherExpense() == true)
            {
                saveSettingsLog(XDT);
                FillGrid();
                GridView1.SelectedIndex = -1;
                MultiView1.ActiveViewIndex = 0;
                Menu1.Visible = true;
                lnkbtn.Visible = true;

            }
            else
            {
                Message.ShowError_UP(this, objOtherExp.ErrMsg,"Error");
            }
        }
            
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
 
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedIndex is -1 when nothing is selected; the else branch then resets the form
            // and returns to the grid.
            if (GridView1.SelectedIndex != -1)
            {
                MultiView1.ActiveViewIndex = 1;
                lblNotify.Text = "";
                hdExpenseId.Value = GridView1.SelectedRow.Cells[2].Text;
                // Cell text is HTML-encoded, and an empty value renders as "&nbsp;". HtmlDecode
                // turns that into a non-breaking space, which Trim then removes, so blank fields
                // load as "".
                txtExpName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text).Trim();
                txtExpOrder.Text = GridView1.SelectedRow.Cells[4].Text;
                txtAddAccountCode.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text).Trim();
                txtAccountCode.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[5].Text).Trim();
                txtOppAccountCode.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[6].Text).Trim();
                chkIsDocMandatory.Checked = false;
                // Accepts "1" or "Yes", since RowDataBound rewrites the flag to "Yes" or "No"
                // before the row is selected.
                if (Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text).Trim() == "1" || Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text).Trim() == "Yes")
                {
                    chkIsDocMandatory.Checked = true;
                }
                DataTable XDT = new DataTable();
                ViewState["dtLog"] = null;
                XDT = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Head");
                // Records the values just loaded as old values marked "I" and stores the table in
                // ViewState for btnSave_Click. The name entry must stay the last call, because the
                // save handler reads the old name from the last row.
                SettingsLog.InsertUpdateDt(XDT, "For Expense Head Name : " + txtExpName.Text + ", Order", txtExpOrder.ClientID, txtExpOrder.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(XDT, "For Expense Head Name : " + txtExpName.Text + ", Account Code", txtAccountCode.ClientID, txtAccountCode.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(XDT, "For Expense Head Name : " + txtExpName.Text + ", Opposite Account Code", txtOppAccountCode.ClientID, txtOppAccountCode.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(XDT, "For Expense Head Name : " + txtExpName.Text + ", Is Doc. Mandatory", chkIsDocMandatory.ClientID, chkIsDocMandatory.Checked == true ? "Yes" : "No", "I", "2");
                SettingsLog.InsertUpdateDt(XDT, "For Expense Head Name : " + txtExpName.Text + ", Add Account Code", txtAddAccountCode.ClientID, txtAddAccountCode.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(XDT, "Expense Head Name", txtExpName.ClientID, txtExpName.Text.Trim(), "I", "2");
                ViewState["dtLog"] = XDT;
                // The name box is disabled during an edit, so the user can change only order,
                // codes and the flag.
                txtExpName.Enabled = false;
  
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                lblNotify.Text = "";
                hdExpenseId.Value = "";
                txtExpName.Text = "";
                txtExpOrder.Text = "";
                chkIsDocMandatory.Checked = false;
            }
        }
            
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
 
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing the field clears the search and reloads the grid unfiltered. The grid is
            // then sorted ascending on the chosen field name.
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
            
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
 
    }
   
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // FillGrid reads the current search text, so typing and clicking the image button both
        // apply the filter.
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int cnt = 0;
            CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            // Checking the header box ticks only rows whose first cell is enabled. Unchecking it
            // clears every row's box.
            if (chk.Checked)
            {
                for (cnt = 0; cnt <= GridView1.Rows.Count - 1; cnt++)
                {
                    chk = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
                    if (GridView1.Rows[cnt].Cells[0].Enabled == true)
                    {
                        chk.Checked = true;
                    }
                }

            }
            else if (chk.Checked == false)
            {
                for (cnt = 0; cnt <= GridView1.Rows.Count - 1; cnt++)
                {
                    chk = (CheckBox)GridView1.Rows[cnt].FindControl("chkItem");
                    chk.Checked = false;
                }

            }
        }

        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
 
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds so the new page shows with the current filter applied.
        FillGrid();
    }
    #endregion

    #region" Functions"

    private void FillGrid()
    {
        try
        {
            objOtherExp = new OtherExpense();
            // OtherExpenseView sets up SqlDataSource1, passed by ref, before any filter is added.
            objOtherExp.OtherExpenseView(ref SqlDataSource1);
            // A filter is applied only when there is both search text and a selected field;
            // otherwise any earlier filter is removed.
            if ((txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty))
            {
                // Convert makes numeric fields such as expOrder match by text prefix. Quotes are
                // doubled so they stay literal; for example, field AccCode and search O'B give
                // "Convert( AccCode,'System.String') like 'O''B%'".
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }

        catch(Exception)
        {
            // On failure the filter is cleared, but the grid is not rebound here.
            SqlDataSource1.FilterExpression = "";
        }

    }
    private void saveSettingsLog( DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Keeps only entries with a newValue, so fields logged at selection without a
                // later "U" value produce no log record.
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] rows;
                // Select() with no arguments returns every remaining row.
                rows = dt.Select();
                if (rows != null)
                {
                    // One UserWebLog object is reused, with its properties overwritten for each
                    // row before saveUserWebLog.
                    UserWebLog objUserWeblog = new UserWebLog();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        objUserWeblog.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        objUserWeblog.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        objUserWeblog.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        objUserWeblog.Emp_code = General.GetCurrentEmp();
                        objUserWeblog.UserType = 2;
                        objUserWeblog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text, so "3" gives 3 and text
                        // without a leading number gives 0.
                        objUserWeblog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        objUserWeblog.UserIP = Request.UserHostAddress;
                        objUserWeblog.saveUserWebLog(false);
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
