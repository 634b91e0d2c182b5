/*
 * Loads the current employee's policy records into GridView1 on first request, after page-access
 * and role checks, and formats each data row as it binds. Page_PreInit sets the theme, Page_Load
 * binds the table, and the two grid handlers then run during that bind.
 */
using System;
using System.Data;

public partial class PolicyDetails : System.Web.UI.Page
{
    BridaFen.EmpPersonalDetail obj;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A result of 0 ends the load here, so the grid is never bound on this request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            lblPolicy.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("1"); //roleid = 1, employee self service
            lblMsg.Text = "";
            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            DataTable dt = obj.CallFill_Policy(General.GetCurrentEmp());
            GridView1.DataSource = dt;
            GridView1.DataBind();
            
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after binding, so an empty policy table shows an info message.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Header and footer rows have index -1, so only data rows are reformatted.
        if (e.Row.RowIndex > -1)
        {            
            // Cells 4 and 5 are Amount and PremiumAmt, by column order in the markup. Val reads
            // only a leading number, so empty or non-numeric text, such as the "&nbsp;" a null
            // field renders, shows as 0.
            e.Row.Cells[4].Text = string.Format("{0}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[4].Text ?? ""));
            e.Row.Cells[4].Style.Add("text-align", "right");

            e.Row.Cells[5].Text = string.Format("{0}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[5].Text ?? ""));
            e.Row.Cells[5].Style.Add("text-align", "right");

            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 133);
            e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 133);

            // Only the exact text "1" becomes Yes; anything else, blank included, shows No.
            if (e.Row.Cells[11].Text == "1")
                e.Row.Cells[11].Text = "Yes";
            else
            {
                e.Row.Cells[11].Text = "No";
            }
            

        }
    }
    /// <summary>
    /// ASP.NET accepts a theme change only at PreInit or earlier.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

}
