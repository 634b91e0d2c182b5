/*
 * Lists the current employee's offence records in a paged grid and lets the user open one, add
 * records one at a time or in bulk, or delete the checked rows. Page_Load clears the messages and
 * sets column visibility from the session user type. On first load it also stores a past-entry
 * cutoff in a hidden field and binds the grid. RowDataBound renames headers, formats the date and
 * amount, hides the internal columns, and locks rows dated on or before the cutoff. Delete first
 * passes each checked row's document through a file helper, then deletes the records by ID and
 * rebinds the grid.
 */
using System;
using HRUserSetup;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BrasaRo;
using SpineCommon;
using Microsoft.VisualBasic;

public partial class OffenceListAdd : System.Web.UI.Page
{
    /// <summary>
    /// Each method that uses this creates a new instance with the session provider, so nothing
    /// carries over between requests.
    /// </summary>
    Offence obj = null;
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Relative folder that General.GetUserDataPath combines with a row's document name to build
    /// the path handed to the file helper.
    /// </summary>
    string Offence_DocPath = "/eRecords/Offence/";
    CheckBox chk1;
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErr.Visible = false;
            // Runs on every request, postbacks included, before the IsPostBack check. A missing
            // UserType session value throws here, and the catch sends the user to the error page.
            UserRigths(Session["UserType"].ToString());
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                int EmpID = General.GetCurrentEmp();
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // The hidden field keeps the "mnusr=..." pair across postbacks so every
                    // redirect to OffenceMast.aspx can append it. It stays empty when no menu
                    // value was passed.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                GridView1.PageSize = General.GridPageSize;
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetPMSSettings();
                // The cutoff is kept in a hidden field because RowDataBound also runs on later
                // rebinds, such as after a delete, when this block does not run.
                hdnAllowPastDaysEntry.Value =Convert.ToString(objUserSetUp.AllowPastDaysEntry);

                FillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    private void FillGrid()
    {
        try
        {
            obj = new Offence(Convert.ToString(Session["Provider"]));
            // OffenceList configures SqlDataSource1 for the current employee, and the DataBind
            // that follows pulls rows from it.
            obj.OffenceList(ref SqlDataSource1, 0, General.GetCurrentEmp());
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["OffenceViewCalledFrom"] = "AdminList";
        Session["OffenceID"] = Convert.ToInt32(GridView1.SelectedValue);
        // Passing false to Redirect lets the request finish instead of aborting the thread. The
        // selected key and the caller tag go to the editor through the session.
        Response.Redirect("OffenceMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + hdnBackPageMnu.Value, false);
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox's new state decides whether every row is checked or cleared.
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chk.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Checking skips rows whose checkbox or first cell is disabled, so rows locked by
                // the cutoff stay unchecked. Clearing, below, clears every row.
                if (chk.Enabled)
                {
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chk.Checked = true;
                    }
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 marks the header and footer. The header cells hold the data field
        // names, which this switch turns into display captions and uses to hide the internal
        // columns.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "empname":
                        e.Row.Cells[i].Text = "Employee Name";
                        break;
                    case "supname":
                        e.Row.Cells[i].Text = "Supervisor";
                        break;
                    case "tr_days":
                        e.Row.Cells[i].Text = "Duration";
                        break;
                    case "offencedt":
                        e.Row.Cells[i].Text = "Date";
                        break;
                    case "offencename":
                        e.Row.Cells[i].Text = "Offence";
                        break;
                    case "offencedesc":
                        e.Row.Cells[i].Text = "Desc";
                        break;
                    case "offenceexp":
                        e.Row.Cells[i].Text = "Explanation";
                        break;
                    case "action1":
                        e.Row.Cells[i].Text = "Action";
                        break;
                    case "empid":
                        e.Row.Cells[i].Text = "EmpId";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "supid":
                        e.Row.Cells[i].Text = "SupID";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "offenceid":
                        e.Row.Cells[i].Text = "OffenceID";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "comments":
                        e.Row.Cells[i].Text = "Comments";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "amount":
                        e.Row.Cells[i].Text = "Amount";
                        break;
                    case "offencedoc":
                        e.Row.Cells[i].Text = "Offence Document";
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cell 4 is the offence date, which the cutoff test below reads back after this
            // formatting.
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            // These hide the same internal columns by index in each data row. Cell 12 holds the ID
            // read by ReturnSelecteID, and cell 14 holds the document name read by Delete.
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[14].Visible = false;
            // Conversion.Val reads the leading number, so "125.5" shows as "125.50", and empty or
            // non-numeric text shows as "0.00".
            e.Row.Cells[13].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[13].Text ?? ""));

            chk1 = e.Row.FindControl("chkItem") as CheckBox;
            // The check is skipped when the date cell is empty (after decoding "&nbsp;") or when
            // no cutoff was loaded.
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() != string.Empty  && hdnAllowPastDaysEntry.Value !="")
            {
                // The comparison uses <=, so a record dated exactly on the cutoff is also locked.
                // A disabled checkbox keeps the row out of select-all.
                if (Convert.ToDateTime(e.Row.Cells[4].Text) <= Convert.ToDateTime(hdnAllowPastDaysEntry.Value))
                {
                    chk1.Enabled = false;
                }
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // DataBound fires after each bind, so the message also updates after a delete leaves the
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
    /// Builds a comma-terminated ID list from cell 12 of the checked rows. For example, rows with
    /// IDs 7 and 9 give "7,9,". It returns an empty string when nothing is checked, and Delete uses
    /// that to detect no selection.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk;
        string ID = "";

        for (int i = 0; i < GridView1.Rows.Count ; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked)
            {
                ID = ID + GridView1.Rows[i].Cells[12].Text + ",";
            }
        }
        return ID;
    }
    /// <summary>
    /// "E" hides the first two grid columns, while "A" and "S" show them. Any other value leaves
    /// them as the markup declares.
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
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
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
            if (e.Item.Text.Trim() == "Add New")
            {
                // An OffenceID of 0 tells the editor to start a new record, in single-entry mode.
                Session["OffenceID"] = 0;
                Session["OffenceViewCalledFrom"] = "AdminList";
                Response.Redirect("OffenceMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + hdnBackPageMnu.Value, false);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // The ID list is rebuilt again before DeleteOffence from the same checkboxes, so
                // the selection is read twice in one request.
                if (ReturnSelecteID().Trim() == "")
                {
                    Message.ShowInfo(this,"Please select a record.","Info");
                    return;
                }
                else
                {

                    CheckBox chk;
                    string strFilePath;
                    string MsgExists;
                    //Delete the doc file from server
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chk.Checked)
                        {
                            // Cells[14] is the hidden document column; an empty value renders as
                            // "&nbsp;", so stripping it makes an empty cell compare equal to ""
                            // and skip the file step.
                            strFilePath = GridView1.Rows[i].Cells[14].Text.Replace("&nbsp;", "");
                            MsgExists = string.Empty;
                            if (strFilePath != "")
                            {
                                // If the helper fails for any row, its message is shown and the
                                // method returns before any record is deleted. Documents of rows
                                // handled earlier in the loop have already gone through the
                                // helper.
                                if (!General.CheckFileExists_Delete(General.GetUserDataPath(Offence_DocPath, strFilePath), ref MsgExists))
                                {
                                    Message.ShowError_UP(this, MsgExists, "Error");
                                    return;
                                }
                            }

                        }
                    }


                    obj = new Offence(Convert.ToString(Session["Provider"]));
                    // Deletion takes the comma-terminated ID string as is, trailing comma
                    // included, and the grid is rebound afterwards to drop the removed rows.
                    obj.DeleteOffence(ReturnSelecteID());
                    FillGrid();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnMultipleEntry_Click(object sender, EventArgs e)
    {
        Session["OffenceID"] = 0;
        Session["OffenceViewCalledFrom"] = "AdminList";
        // Same as Add New, but the editor opens in multiple-entry mode.
        Response.Redirect("OffenceMast.aspx?Reqfor=" + General.EncodeData("MEntry") + "&" + hdnBackPageMnu.Value, false);
    }
}
