/*
 * Code-behind for an ASP.NET page that lists sickness records in GridView1, either for the current
 * employee or, when the MgrDesk query value is present, for an employee id decoded from it.
 * Page_PreInit picks the master page and theme before anything loads. Page_Load then binds
 * SqlDataSource1 through Sickness.SicknessList on the first request only. RowDataBound relabels
 * header cells and formats data cells by fixed positions. Selecting a row or adding new stores
 * SicknessID in session and redirects to AchiveMast.aspx, carrying the mnusr back-link query.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon;
using BrasaRo;

public partial class SicknessList : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt on every request, postbacks included, from the Provider session value.
    /// </summary>
    Sickness obj;
    /// <summary>
    /// Prefixed to each document file name in RowDataBound to build the fpath argument for
    /// fdm.aspx.
    /// </summary>
    private string Sick_DocPath = "/eRecords/Sickness/";

    protected void Page_Load(object sender, EventArgs e)
    {
        obj = new Sickness(Convert.ToString(Session["Provider"]));
        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            lblErr.Visible = false;

            // The menu title, back link and data source binding are set up only on the first
            // request, not on postbacks.
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
                // A non-empty decoded MgrDesk value replaces the menu title with a fixed one.
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"])) != "")
                { Label1.Text = "Sickness Details"; }
                General.GetCurrentEmp();
                if (Convert.ToString(Request["mnusr"]).Trim() != string.Empty)
                {
                    // Kept in a hidden field so the mnusr value survives postbacks and can be
                    // appended to the AchiveMast.aspx redirects.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"]);
                }

                GridView1.PageSize = General.GridPageSize;

                if (Convert.ToString(Request.QueryString["MgrDesk"]).Trim() == "")
                {
                    obj.SicknessList(ref SqlDataSource1, General.GetCurrentEmp(), 0);
                }
                else
                {
                    // Val reads the leading number of the decoded text, e.g. "17" gives 17, while
                    // text with no leading digits gives 0.
                    obj.SicknessList(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(General.DecodeData(Request.QueryString["MgrDesk"]))), 0);
                }

                // SicknessList reports failure through this shared field rather than by throwing,
                // so it is checked after the call.
                if (GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
            // Set on every request, including postbacks.
            Session["CallType"] = "Sickness";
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
        Session["SicknessViewCalledFrom"] = "";
        // SelectedValue is the data key of the clicked row.
        Session["SicknessID"] = Convert.ToInt32(GridView1.SelectedValue);
         
        Response.Redirect("AchiveMast.aspx?" + hdnBackPageMnu.Value);

    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // The header checkbox drives the row checkboxes.
        CheckBox dChk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (dChk.Checked)
        {
            i = 0;
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                dChk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // When checking all, only rows whose first cell is enabled are ticked, but
                // unchecking clears every row.
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    dChk.Checked = true;
                }
            }
        }
        else if (dChk.Checked == false)
        {
            i = 0;
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                dChk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                dChk.Checked = false;
            }

        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1. Their cells carry the field names, which are
        // mapped to display captions or hidden.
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
                        break;
                    case "noofdays":
                        e.Row.Cells[i].Text = "No Of Days";
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "description":
                        e.Row.Cells[i].Text = "Description";
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Text = "Emp Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        break;
                    case "narration":
                        e.Row.Cells[i].Text = "Narration";
                        break;
                    case "sickdoc":
                        e.Row.Cells[i].Text = "Document";
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {               
            // Format Date
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);

            // Val turns the cell text into a number before formatting, e.g. "3" becomes "3.00" and
            // an empty "&nbsp;" cell becomes "0.00".
            e.Row.Cells[6].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[6].Text));
            e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
            // Hidden cells still keep their text on the server, which is how ReturnSelecteID can
            // read the id from cell 2.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            // If a document is attached, show a "View" link to it
            if (e.Row.Cells[9].Text != "" && e.Row.Cells[9].Text != "&nbsp;")
            {
                // "&nbsp;" is what an empty bound cell holds, so both checks are needed to detect
                // a missing document.
                HyperLink HLink = new HyperLink();
                HLink.Text = "View";

                HLink.NavigateUrl = "";
                e.Row.Cells[9].Controls.Add(HLink);
                HLink.Target = "_blank";
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("../fdm.aspx?fpath=");
                // The stored file name is joined to the folder and encoded, e.g. "a.pdf" becomes
                // "/eRecords/Sickness/a.pdf" before encoding.
                sb.Append(General.EncodeData(Sick_DocPath + Convert.ToString(e.Row.Cells[9].Text)));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(e.Row.Cells[9].Text)));

                HLink.NavigateUrl = sb.ToString();
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        // Runs once after all rows are bound. An empty result shows an info message instead of the
        // grid.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            // Whenever rows exist, the first two columns are hidden.
            GridView1.Columns[0].Visible = false;
            GridView1.Columns[1].Visible = false;
            lblMsg.Text = "";
        }
    }

    protected void btnAddNew_Click(object sender, EventArgs e)
    {
        // Zero is stored in place of a row key before redirecting.
        Session["SicknessID"] = 0;
        Response.Redirect("AchiveMast.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Builds a comma-terminated list of cell 2 values from checked rows, e.g. "4,9,". If no row is
    /// checked it returns an empty string.
    /// </summary>
    private string ReturnSelecteID()
    {
        string strA = "";
        CheckBox dChk;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            dChk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

            if (dChk.Checked)
            {
                strA = strA + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return strA;
    }

    /// <summary>
    /// "E" hides the first two grid columns, "A" and "S" show them, and any other code leaves them
    /// unchanged.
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

    #region " PageInit for Managers Desktop loading "
    /// <summary>
    /// PreInit is the last stage at which MasterPageFile and Theme can be assigned, so the MgrDesk
    /// check is repeated here rather than in Page_Load.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        //For Manager's Desktop we need different Master page
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"])) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }

        //For theme (skin)
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

}
