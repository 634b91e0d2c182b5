/*
 * Shows achievement records in a paged grid, lets the user tick rows and delete them along with
 * any attached document files, and sends the user to AchiveMast.aspx to add or open entries. On
 * the first request Page_Load sets the title, keeps the back-link query and reads the past-days
 * cutoff into hidden fields, then calls FillGrid. FillGrid has a Sickness object configure
 * SqlDataSource1 and rebinds the grid. GridView1_RowDataBound renames and hides columns, formats
 * the date and amount cells, and locks the checkbox on rows dated on or before the cutoff. The
 * other handlers read those checkboxes or the selected row, set session keys and redirect.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BrasaRo;
using SpineCommon;

public class AchievementListAdd : System.Web.UI.Page
{
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblErr;
    protected Menu Menu1;
    protected Label Label2;
    protected DropDownList cboReports;
    protected Button btnMultipleEntry;
    protected Label lblMsg;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnAllowPastDaysEntry;
    /// <summary>
    /// Only GridView1_RowDataBound uses this field; the other handlers declare their own local
    /// chk1.
    /// </summary>
    private CheckBox chk1;

    /// <summary>
    /// A new instance is created with the session provider each time data is loaded or deleted.
    /// </summary>
    BrasaRo.Sickness obj = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Folder that General.GetUserDataPath combines with a row's document file name to locate the
    /// file to delete.
    /// </summary>
    string Achive_DocPath = "/eRecords/Achievements/";
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, postbacks included, so a message shows only
            // for the action that produced it.
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErr.Visible = false;

            if (IsPostBack == false)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Stored in a hidden field so it survives postbacks; for mnusr=12 the value
                    // "mnusr=12" is appended to every AchiveMast.aspx redirect.
                    this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetPMSSettings();
                // The cutoff is kept as text; an empty value turns off the past-date lock in
                // GridView1_RowDataBound.
                hdnAllowPastDaysEntry.Value = Convert.ToString(objUserSetUp.AllowPastDaysEntry);
                General.GetCurrentEmp();
                GridView1.PageSize = General.GridPageSize;
                FillGrid();
            }
            // Set on every request, not only the first.
            Session["CallType"] = "Achievement";
        }
        catch (Exception err)
        {
            // Any failure stores the exception globally and sends the user to the shared error
            // page.
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// To avoid css from getting changed based on browser
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    private void FillGrid()
    {
        try
        {
            obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            // The data source is passed by ref so the call can configure it; GridView1.DataBind
            // then pulls the rows from it.
            obj.AchievementsList(ref SqlDataSource1, 0, General.GetCurrentEmp());
            GridView1.DataBind();
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnAddNew_Click(object sender, ImageClickEventArgs e)
    {
        Session["SicknessID"] = 0;
        Session["AchievementViewCalledFrom"] = "AdminList";
        // Passing false to Redirect lets the current response finish instead of aborting the
        // thread.
        Response.Redirect("AchiveMast.aspx?" + this.hdnBackPageMnu.Value, false);
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            Session["AchievementViewCalledFrom"] = "AdminList";
            // SelectedValue is the data key of the clicked row, and it is stored so
            // AchiveMast.aspx can open that record.
            Session["SicknessID"] = Convert.ToInt32(GridView1.SelectedValue);
            Response.Redirect("AchiveMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;

        // Checking the header box ticks only rows whose checkbox and first cell are both enabled,
        // so rows locked as past-dated stay unticked; unchecking clears every row.
        CheckBox chk1 = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chk1.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chk1.Enabled == true)
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                        chk1.Checked = true;
            }
        }
        else
        {
            if (chk1.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chk1.Checked = false;
                }
            }
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 means a non-data row such as the header; its cells are matched on the
        // lowercased field name.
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
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "description":
                        e.Row.Cells[i].Text = "Description";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "narration":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Text = "Emp Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        break;
                    case "amount":
                        e.Row.Cells[i].Text = "Amount";
                        break;
                    case "achievdoc":
                        e.Row.Cells[i].Text = "Achivement Document";
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cells are addressed by position: 5 is the date, 2 the record ID read by
            // ReturnSelecteID, and 9 the document name read by the delete action. Cells 2, 3 and 9
            // are hidden but keep their text.
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);

            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[9].Visible = false;

            // Val reads the leading numeric part and gives 0 for non-numeric text, so "1234.5" is
            // shown as "1234.50".
            e.Row.Cells[8].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[8].Text));

            chk1 = e.Row.FindControl("chkItem") as CheckBox;
            //restrict users in editing past data
            if (Server.HtmlDecode(e.Row.Cells[5].Text).Trim() != string.Empty && this.hdnAllowPastDaysEntry.Value != "")
            {
                // A row dated on or before the cutoff gets a disabled checkbox and cannot be
                // selected for deletion.
                if (Convert.ToDateTime(e.Row.Cells[5].Text) <= Convert.ToDateTime(hdnAllowPastDaysEntry.Value))
                {
                    chk1.Enabled = false;
                }
            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid is rebound after a page change so the new page shows data.
        FillGrid();
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after each bind and reports an empty result in lblMsg.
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
    /// Builds a comma-separated list of IDs from hidden cell 2 of the ticked rows, keeping a
    /// trailing comma; for IDs 4 and 7 it returns "4,7,", and it returns "" when nothing is ticked.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk1;

        string strID = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

            if (chk1.Checked == true)
            {
                strID = strID + Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text) + ",";
            }
        }

        return strID;
    }

    /// <summary>
    /// "E" hides the first two grid columns and "A" or "S" shows them; any other mode leaves them
    /// as they are.
    /// </summary>
    private void UserRigths(string mMode)
    {
        switch (mMode)
        {
            case "E":
                GridView1.Columns[0].Visible = false;
                GridView1.Columns[1].Visible = false;
                break;
            case "A":
            case "S":
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu items are matched by their displayed text, so renaming an item in the markup
            // breaks this branch.
            if (e.Item.Text.Trim() == "Add New")
            {
                Session["SicknessID"] = 0;
                Session["AchievementViewCalledFrom"] = "AdminList";
                Response.Redirect("AchiveMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + this.hdnBackPageMnu.Value, false);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                if (ReturnSelecteID().Trim() == "")
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                    return;
                }
                else
                {
                    CheckBox chk1;
                    string strDoc = "";

                    // Document files are removed before the records. If a file deletion fails, the
                    // method stops with the error: files already removed stay removed and no
                    // record is deleted.
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chk1.Checked == true)
                        {
                            // An empty cell renders as &nbsp;, so stripping it leaves an empty
                            // string for rows with no attached document.
                            strDoc = (GridView1.Rows[i].Cells[9].Text).Replace("&nbsp;", "");
                            string strError = string.Empty;

                            if (strDoc != "")
                            {
                                if (General.CheckFileExists_Delete(General.GetUserDataPath(this.Achive_DocPath, strDoc), ref strError) == false)
                                {
                                    Message.ShowError_UP(this, strError, "Error");
                                    return;

                                }
                            }
                        }
                    }

                    obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
                    // The ID list is rebuilt from the same ticked rows, and the grid is then
                    // reloaded without the deleted rows.
                    obj.DeleteAchievements(ReturnSelecteID());
                    FillGrid();
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnMultipleEntry_Click(object sender, EventArgs e)
    {
        Session["OffenceID"] = 0;
        Session["OffenceViewCalledFrom"] = "AdminList";
        // Same target page as a single entry, but with "MEntry" encoded as the request type.
        Response.Redirect("AchiveMast.aspx?Reqfor=" + General.EncodeData("MEntry") + "&" + this.hdnBackPageMnu.Value, false);
    }
}
