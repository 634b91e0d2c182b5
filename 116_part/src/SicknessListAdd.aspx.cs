/*
 * Lists sickness records in a grid and lets the user open, add or delete them. Page_Load applies
 * column visibility from the session user type on every request. On first load it also stores the
 * back-link menu value and the past-entry cutoff date before filling the grid. FillGrid binds the
 * data source to the employee scope that fits the user type. RowDataBound renames the header
 * cells, formats each data row and locks the checkbox of rows dated on or before the cutoff. The
 * Delete menu action reads those checkboxes, removes the attached documents first and then deletes
 * the records.
 */
using System;

public class SicknessListAdd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblErr;
    protected System.Web.UI.WebControls.Menu Menu1;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.DropDownList cboReports;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.Panel pnlGrid;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected System.Web.UI.WebControls.HiddenField hdnAllowPastDaysEntry;

    /// <summary>
    /// Created fresh in FillGrid and in the delete path, so it keeps no state between requests.
    /// </summary>
    BrasaRo.Sickness obj = null;
    /// <summary>
    /// Reassigned for each data row in GridView1_RowDataBound, so it only ever holds the checkbox
    /// of the row being bound.
    /// </summary>
    System.Web.UI.WebControls.CheckBox chk1;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Folder that General.GetUserDataPath combines with a row's document name when a record's
    /// attached file is deleted.
    /// </summary>
    private string Sick_DocPath = "/eRecords/Sickness/";

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErr.Visible = false;
            // Runs on postbacks too, before any binding. Session["UserType"] must be set, or
            // ToString throws and the catch redirects to the error page.
            UserRigths(Session["UserType"].ToString());
             
            if (!IsPostBack)
            {

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                if (((Convert.ToString(Request["mnusr"] ?? ""))).Trim() != String.Empty)
                {
                    // A hidden field keeps this across postbacks. It is appended as-is to the
                    // entry page URL, so the select and add actions produce "...&mnusr=<value>".
                    hdnBackPageMnu.Value = "mnusr=" + (Convert.ToString(Request["mnusr"] ?? ""));
                } 
                GridView1.PageSize  = General.GridPageSize;

                // The cutoff is read only on first load and kept in the hidden field. RowDataBound
                // on later postbacks reads the field, because objUserSetUp is only assigned on
                // this path.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                this.objUserSetUp.GetPMSSettings();
                hdnAllowPastDaysEntry.Value = Convert.ToString(this.objUserSetUp.AllowPastDaysEntry);


                FillGrid();
            }

            Session["CallType"] = "Sickness";
        }
        catch (System.Exception Ex)
        {
            // The exception is kept in a member reached through the type name, where the error
            // page can read it after the redirect.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // PreInit is the last stage at which ASP.NET accepts a Page.Theme assignment; setting it
        // later throws.
        Page.Theme = General.LoadTheme();
    }

    private void FillGrid()
    {
        try
        {
            obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            // Types "A" and "S" pass 0 as the last argument, and every other type passes the
            // current employee, so the list is scoped by user type.
            if (Session["UserType"].ToString() == "A" || Session["UserType"].ToString() == "S")
                obj.SicknessList(ref  SqlDataSource1, 0, 0);
            else
                obj.SicknessList(ref  SqlDataSource1, 0, General.GetCurrentEmp());
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            Session["SicknessViewCalledFrom"] = "AdminList";
            // SelectedValue comes from the grid's data key. A null key converts to 0, the same
            // value the Add New action stores.
            Session["SicknessID"] = Convert.ToInt32(GridView1.SelectedValue);
            // Passing false avoids the thread abort that ends the response, which the catch would
            // otherwise turn into an error page.
            Response.Redirect("AchiveMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + hdnBackPageMnu.Value, false);
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        System.Int32 l;
        System.Web.UI.WebControls.CheckBox chkAll;
        // The variable is reused below for each row's "chkItem" box, after the header box's state
        // has decided which branch runs.
        chkAll = (System.Web.UI.WebControls.CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked == true)
        {
            for (l = 0; l <= GridView1.Rows.Count - 1; l++)
            {
                chkAll = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[l].FindControl("chkItem");
                // A row is only checked when both its checkbox and its first cell are enabled, so
                // rows locked by the cutoff stay unchecked. Unchecking clears every row, locked
                // ones included.
                if (chkAll.Enabled == true)
                    if (GridView1.Rows[l].Cells[0].Enabled == true)
                    {
                        chkAll.Checked = true;
                    }
            }
        }
        else if (chkAll.Checked == false)
        {
            for (l = 0; l <= GridView1.Rows.Count - 1; l++)
            {
                chkAll = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[l].FindControl("chkItem");
                chkAll.Checked = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {

        // Non-data rows have RowIndex -1. Their cells are matched by lowercased text, so
        // "NoOfDays" becomes "No. Of Days" at 50 px. Names not listed keep their text.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "dt":
                        e.Row.Cells[i].Text = "Date";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "noofdays":
                        e.Row.Cells[i].Text = "No. Of Days";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "description":
                        e.Row.Cells[i].Text = "Description";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "narration":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Text = "Emp Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "sickdoc":
                        e.Row.Cells[i].Visible = false;
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data cells are read by fixed position, so the source column order must hold: 5 is
            // the date, 6 the day count, 2 the key used by ReturnSelecteID and 9 the document name
            // used by Delete.
            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, SpineCommon.GlobalFunctions.enumDateType.SqlDate);
            // Val parses the leading number and yields 0 for text such as "&nbsp;", so "3" shows
            // as "3.00" and a blank cell as "0.00".
            e.Row.Cells[6].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[6].Text ?? ""));
            e.Row.Cells[6].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[9].Visible = false;
            chk1 = e.Row.FindControl("chkItem") as System.Web.UI.WebControls.CheckBox;

            // HtmlDecode turns an empty cell's "&nbsp;" into a non-breaking space, which Trim
            // removes, so a blank date skips the check instead of failing in Convert.ToDateTime.
            // An empty setting also skips it, leaving every row selectable.
            if (Server.HtmlDecode(e.Row.Cells[5].Text).Trim() != String.Empty && this.hdnAllowPastDaysEntry.Value != "")
            {
                // The comparison is inclusive, so a row dated on the cutoff day itself is locked
                // too. Both strings are parsed with the current culture, so the formatted date
                // must parse back in it.
                if (Convert.ToDateTime(e.Row.Cells[5].Text) <= Convert.ToDateTime(this.hdnAllowPastDaysEntry.Value))
                {
                    chk1.Enabled = false;
                }
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // DataBound fires after every bind, so the message also appears when a delete leaves the
        // grid empty.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Joins the hidden key cell of each checked row with a trailing comma, so keys 12 and 15 give
    /// "12,15,". No checked rows give "".
    /// </summary>
    private string ReturnSelecteID()
    {
        System.Web.UI.WebControls.CheckBox chk;
        string str = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked == true)
            {
                str = str + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return str;
    }
    /// <summary>
    /// Only "E", "A" and "S" are handled. Any other type leaves columns 0 and 1 as declared in the
    /// markup.
    /// </summary>
    private void UserRigths(string mMode)
    {
        System.String strType = mMode;
        switch (strType)
        {
            case "E":
                GridView1.Columns[0].Visible = false;
                GridView1.Columns[1].Visible = false;
                break;
            case "A":
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
            case "S":
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
        }
    }
    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
    {
        try
        {
            // Menu items are matched by their display text, so an item renamed in the markup no
            // longer reaches its branch.
            if (e.Item.Text.Trim() == "Add New")
            {
                Session["SicknessID"] = 0;
                Session["SicknessViewCalledFrom"] = "AdminList";
                Response.Redirect("AchiveMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + hdnBackPageMnu.Value, false);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // The selection is read here only to detect an empty choice. It is read again
                // below when the records are deleted.
                if (ReturnSelecteID().Trim() == "")
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }
                else
                {
                    System.Web.UI.WebControls.CheckBox chk;
                    string str = "";
                    // Attached files are removed row by row before any record is deleted. The
                    // first file failure shows its message and returns before DeleteSickness,
                    // while files already removed for earlier rows stay removed.
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chk = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chk.Checked == true)
                        {
                            // Cells[9] holds the attached document name. A grid cell with no value
                            // renders as "&nbsp;", which is stripped here so that rows without a
                            // document skip the file step.
                            str = GridView1.Rows[i].Cells[9].Text.Replace("&nbsp;", "");
                            string fileName = String.Empty;
                            if (str != "")
                            {
                                if (General.CheckFileExists_Delete(General.GetUserDataPath(Sick_DocPath, str), ref fileName) == false)
                                {
                                    Message.ShowError_UP(this, fileName, "Error");
                                    return;
                                }
                            }
                        }
                    }
                    obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
                    obj.DeleteSickness(ReturnSelecteID());
                    // Rebinding drops the deleted rows and makes GridView1_DataBound refresh the
                    // empty-list message.
                    FillGrid();
                }
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
}
