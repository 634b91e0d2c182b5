/*
 * Shows a grid of offence records and lets the user open one for editing or start a new one.
 * Page_PreInit picks the master page and theme. On first load, Page_Load fills SqlDataSource1
 * through BrasaRo.Offence.OffenceList, either for the current employee or for the employee id
 * passed encoded in the MgrDesk query value. It also records that mode in hdnCallFrm, and
 * GridView1_RowDataBound reads that field to hide the two leading columns. Session values
 * (OffenceID, OffenceViewCalledFrom) and the mnusr value kept in hdnBackPageMnu carry the choice
 * over to OffenceMast.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using BrasaRo;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using System.Text;

public partial class OffenceList : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt on every request from the Provider session value, so it is never reused across
    /// requests.
    /// </summary>
    private BrasaRo.Offence obj;
    /// <summary>
    /// Folder prefix joined to the stored file name to build the document path in
    /// GridView1_RowDataBound.
    /// </summary>
    private string Offence_DocPath = "/eRecords/Offence/";

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErr.Visible = false;
            // A missing UserType session value throws here and ends in the catch block, which
            // redirects to the error page.
            UserRigths(Session["UserType"].ToString());
            obj = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
            if (IsPostBack == false)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
                {
                    Label1.Text = "Offence Details";
                }
                // Keeps the menu parameter so later redirects can pass it on; when it is empty,
                // those URLs end in a bare "?" or "&".
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                GridView1.PageSize = General.GridPageSize;
                // Without MgrDesk the list is for the logged-in employee. Otherwise the decoded
                // value goes through Val, so "42" gives employee 42 and non-numeric text gives 0.
                if (Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() == "")
                {
                    obj.OffenceList(ref SqlDataSource1, General.GetCurrentEmp(), 0);
                }
                else
                {
                    // The hidden field survives postbacks, so rows bound on later requests still
                    // hide the selection columns in this mode.
                    hdnCallFrm.Value = "MgrDesk";
                    obj.OffenceList(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(General.DecodeData(Request.QueryString["MgrDesk"]) ?? "")), 0);
                }

                // A non-null shared exception after the list is loaded means loading failed, and
                // the user is sent to the error page.
                if (SpineCommon.GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }

            }

        }

        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
    }
    protected void btnAddNew_Click(object sender, ImageClickEventArgs e)
    {
    }
    protected void btnDelete_Click(object sender, ImageClickEventArgs e)
    {
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["OffenceViewCalledFrom"] = "";
        // SelectedValue is the row's data key. Passing false to Redirect lets the current response
        // finish instead of being cut off.
        Session["OffenceID"] = Convert.ToInt32(GridView1.SelectedValue);
        Response.Redirect("OffenceMast.aspx?Reqfor=" + General.EncodeData("SEntry") + "&" + hdnBackPageMnu.Value, false);
    }
    //----------------check uncheck the functionality---------
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // When checked, only rows whose first cell is enabled are ticked. When unchecked, every
        // row's box is cleared whatever its state.
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked == true)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkAll.Checked = true;
                }
            }
        }
        else if (chkAll.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkAll.Checked = false;
            }
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = Unit.Pixel(5);
            e.Row.Cells[1].Width = Unit.Pixel(5);
            if (Convert.ToString(hdnCallFrm.Value ?? "") == "MgrDesk")
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
            for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                // Header cells still show the lower-cased source column names, so each name is
                // matched and given a display caption and width. Names not listed keep their raw
                // text.
                switch (e.Row.Cells[i].Text.ToLower())
                {

                    case "empname":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = Unit.Pixel(130);
                        break;
                    case "supname":
                        e.Row.Cells[i].Text = "Supervisor";
                        e.Row.Cells[i].Width = Unit.Pixel(130);
                        break;
                    case "tr_days":
                        e.Row.Cells[i].Text = "Duration";
                        break;
                    case "offencedt":
                        e.Row.Cells[i].Text = "Date";
                        e.Row.Cells[i].Width = Unit.Pixel(80);
                        break;
                    case "offencename":
                        e.Row.Cells[i].Text = "Offence";
                        e.Row.Cells[i].Width = Unit.Pixel(90);
                        break;
                    case "offencedesc":
                        e.Row.Cells[i].Text = "Desc";
                        e.Row.Cells[i].Width = Unit.Pixel(130);
                        break;
                    case "offenceexp":
                        e.Row.Cells[i].Text = "Explanation";
                        e.Row.Cells[i].Width = Unit.Pixel(130);
                        break;
                    case "action1":
                        e.Row.Cells[i].Text = "Action";
                        e.Row.Cells[i].Width = Unit.Pixel(50);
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
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;    
                    case "offencedoc":
                        e.Row.Cells[i].Text = "Document";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;                       
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (Convert.ToString(hdnCallFrm.Value ?? "") == "MgrDesk")
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
            // Data-row cells are reached by fixed position: 4 is the date, 9 to 12 are hidden, and
            // 14 holds the document file name. Changing the column order of the data source breaks
            // these indexes.
            e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;

            // GridView renders an empty value as "&nbsp;", so both forms mean no document.
            if (Convert.ToString(e.Row.Cells[14].Text) != "" && Convert.ToString(e.Row.Cells[14].Text) != "&nbsp;")
            {
                HyperLink hlnk = new HyperLink();
                hlnk.Text = "View";
                hlnk.NavigateUrl = "";
                // Once the cell has a child control it renders that control rather than its Text,
                // so the file name is replaced by the View link.
                e.Row.Cells[14].Controls.Add(hlnk);
                hlnk.Target = "_blank";

                StringBuilder sbUrl = new StringBuilder();
                sbUrl.Append("../fdm.aspx?fpath=");
                // The path and the name are encoded separately. For "a.pdf", fpath carries
                // "/eRecords/Offence/a.pdf" and fname carries "a.pdf".
                sbUrl.Append(General.EncodeData(Offence_DocPath + Convert.ToString(e.Row.Cells[14].Text)));
                sbUrl.Append("&fname=");
                sbUrl.Append(General.EncodeData(Convert.ToString(e.Row.Cells[14].Text)));
                hlnk.NavigateUrl = sbUrl.ToString();
            }
        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (SpineCommon.GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    public void ValidateSelection()
    {
    }
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // Runs after each binding, so an empty result shows the info message again on every
        // rebind.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void btnAddNew_Click(object sender, System.EventArgs e)
    {
        // Clears any previously selected offence so OffenceMast.aspx gets 0 instead of a stale id.
        Session["OffenceID"] = 0;
        Response.Redirect("OffenceMast.aspx?" + hdnBackPageMnu.Value);
    }
    private string ReturnSelecteID()
    {
        // Builds a comma-terminated list from cell 12 of checked rows, for example "5,9,". It
        // returns an empty string when nothing is checked.
        string lcustcode = "";
        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
            CheckBox chkConf = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkConf.Checked == true)
            {
                lcustcode = lcustcode + GridView1.Rows[i].Cells[12].Text + ",";
            }
        }

        return lcustcode;
    }
    private void UserRigths(string mMode)
    {
        // "E" hides the first two grid columns and "A" or "S" shows them. Any other value, or
        // null, leaves the markup's setting unchanged.
        switch (mMode ?? "")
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

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            // if it is manager desk- so change the masterpage
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }

        // Master page and theme can only be assigned during PreInit; setting them in Page_Load
        // would throw.
        Page.Theme = General.LoadTheme();
    }
}
