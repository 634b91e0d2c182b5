/*
 * Lists achievement records in a grid whose data source a Sickness object fills, either for the
 * current employee or for the employee given by the encoded MgrDesk query value. Page_PreInit
 * picks the master page and theme first. Page_Load then resets the messages and binds the grid on
 * every request, and on first load it also sets the title, the page size and the saved menu value.
 * RowDataBound relabels header cells and turns each document name into a viewer link. Selecting a
 * row or clicking add stores a session key and redirects to AchiveMast.aspx with the saved menu
 * value.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BrasaRo;
using System.Text;

public partial class AchievementList : System.Web.UI.Page
{
    /// <summary>
    /// Folder prefix joined to each row's document file name to build the fpath value of the viewer
    /// link.
    /// </summary>
    string Achive_DocPath = "/eRecords/Achievements/";
    /// <summary>
    /// Created anew on every Page_Load from the provider held in session.
    /// </summary>
    Sickness obj;

    protected void Page_Load(object sender, EventArgs e)
    {
        hdnColor.Value = "#CC46F0";
        obj = new Sickness(Convert.ToString(Session["Provider"]));
        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErr.Visible = false;
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");               
                General.GetCurrentEmp();
                GridView1.PageSize = General.GridPageSize;
                // The menu value is kept in a hidden field so it survives postbacks and can be
                // appended to the redirects, e.g. mnusr=12 gives "AchiveMast.aspx?mnusr=12".
                if ((Convert.ToString(Request["mnusr"] ?? ""))!= string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // Without MgrDesk the current employee is listed; otherwise the decoded value goes
                // through Val, so non-numeric text becomes 0 before the int conversion.
                if ((Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    obj.AchievementsList(ref SqlDataSource1, General.GetCurrentEmp(), 0);
                }
                else
                {
                    obj.AchievementsList(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(General.DecodeData(Request.QueryString["MgrDesk"]) ?? "")), 0);
                }
                // A data call that fails records its exception globally instead of throwing, so
                // the page checks it and sends the user to the error page.
                if (SpineCommon.GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
            GridView1.DataBind();
            Session["CallType"] = "Achievement";
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    void Page_PreRender(object sender, EventArgs e)
    {
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void btnAddNew_Click(object sender, ImageClickEventArgs e)
    {
        // Stores 0 in place of a row key and clears the called-from marker before opening the
        // detail page.
        Session["SicknessID"] = 0;
        Session["AchievementViewCalledFrom"] = "";
        Response.Redirect("AchiveMast.aspx?" + hdnBackPageMnu.Value);
    }

    protected void btnDelete_Click(object sender, ImageClickEventArgs e)
    {
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["AchievementViewCalledFrom"] = "";
        // SelectedValue is the DataKey of the clicked row, which the detail page reads from
        // session.
        Session["SicknessID"] = Convert.ToInt32(GridView1.SelectedValue);
        Response.Redirect("AchiveMast.aspx?" + hdnBackPageMnu.Value);
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The same variable holds the header box and then each row box. Checking skips rows whose
        // first cell is disabled, but unchecking clears every row.
        CheckBox chkall = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkall.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkall = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkall.Checked = true;
                }
            }
        }
        else if (!chkall.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkall = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkall.Checked = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        // RowIndex -1 marks header and footer rows. Their column names are lowercased and mapped
        // to labels and widths, and srno and emp_code are hidden.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "dt":
                        e.Row.Cells[i].Text = "Date";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "description":
                        e.Row.Cells[i].Text = "Description";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "narration":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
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
                        e.Row.Cells[i].Text = "Document";
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows are addressed by position: cell 5 is the date, reformatted with style 6,
            // cells 2 and 3 are hidden, and cell 9 holds the document file name.
            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            // An empty field renders as "&nbsp;", so both forms count as no document.
            if ((e.Row.Cells[9].Text != "") && (e.Row.Cells[9].Text != "&nbsp;"))
            {
                HyperLink linkfdm = new HyperLink();
                linkfdm.Text = "View";
                linkfdm.NavigateUrl = "";
                HyperLink oHL = linkfdm;
                // Once the cell has a child control it renders the link instead of its text, but
                // the Text property can still be read below.
                e.Row.Cells[9].Controls.Add(oHL);
                oHL.Target = "_blank";
                StringBuilder strLink = new StringBuilder();
                strLink.Append("../fdm.aspx?fpath=");
                // The path and the name are each passed through General.EncodeData before going
                // into the query string.
                strLink.Append(General.EncodeData(Achive_DocPath + Convert.ToString(e.Row.Cells[9].Text)));
                strLink.Append("&fname=");
                strLink.Append(General.EncodeData(Convert.ToString(e.Row.Cells[9].Text)));
                oHL.NavigateUrl = strLink.ToString();
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (SpineCommon.GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With zero rows only an info message is shown; otherwise the first two declared columns
        // are hidden.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            GridView1.Columns[0].Visible = false;
            GridView1.Columns[1].Visible = false;
            lblMsg.Text = "";
        }
    }

    protected void btnAddNew_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Builds a comma-terminated list of the cell 2 text of the checked rows, e.g. "4,7," for two
    /// rows, or "" when none are checked.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk;
        int i;
        string retValue = "";

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked)
            {
                retValue = retValue + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return retValue;
    }

    /// <summary>
    /// Master page and theme can only be set at PreInit, before the page's controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Modes A and S show the first two columns, E hides them, and any other value leaves them
    /// unchanged.
    /// </summary>
    private void UserRigths(string mMode)
    {
        switch (mMode)
        {
            case "A":
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
            case "E":
                GridView1.Columns[0].Visible = false;
                GridView1.Columns[1].Visible = false;
                break;
            case "S":
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[1].Visible = true;
                break;
            default:
                break;
        }
    }
}
