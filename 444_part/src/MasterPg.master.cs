/*
 * Fills in the shared header of pages that use this master. It finds controls on its own parent
 * master, reads a user ID from a hidden field there, and shows or hides links depending on the
 * current page's title. The welcome text and the breadcrumb line are built from session values.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

public partial class MasterPg : System.Web.UI.MasterPage
{
    int userId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // This connection only supplies its connection string to the adapter below.
        // SqlDataAdapter.Fill opens and closes its own connection.
        SqlConnection DBQ=new SqlConnection(CommonFuction.Connection.ConnectionString);

        MasterPage m = this.Master;

        HiddenField hdnid = (HiddenField)m.FindControl("hdnid");
        // Convert.ToInt32 throws if hdnid holds empty or non-numeric text.
        userId = Convert.ToInt32(hdnid.Value);

        Label lbluser=(Label)m.FindControl("lbluser");
        Label lblmenu=(Label)m.FindControl("lblmenu");

        HyperLink genlgrid = null;  
        if (!Page.Title.EndsWith("Summary"))
        {
            
            // Any page whose title does not end in "Summary" hides genlgrid.
            genlgrid = (HyperLink)m.FindControl("genlgrid");
            genlgrid.Visible = false;
           
        }

        if (Page.Title == "Payment Advice")
        {
            SqlDataAdapter SDA = new SqlDataAdapter(" SELECT A.TranNo From fi_SPEND_ADVICE A LEFT OUTER JOIN FI_BANK_TRANSFER_MASTER B ON A.TransferAutoId = B.TransferAutoid WHERE A.TransferAutoId > 0 AND B.AbstractRegd = 0 ", DBQ.ConnectionString);
            DataTable Dtt = new DataTable();
            SDA.Fill(Dtt);
            // Any row from the transfer query makes LinkButton1 visible. With no rows, its
            // visibility is left unchanged.
            if (Dtt.Rows.Count > 0)
            {
                LinkButton LinkButton1 = (LinkButton)m.FindControl("LinkButton1");
                LinkButton1.Visible = true;
            }
        }

        if (Page.Title == "Report Menu")
        {
            HyperLink HyperLink1 = (HyperLink)m.FindControl("HyperLink1"); 
            HyperLink1.Visible = false;
        }        

        // The username and ModuleName session entries must both be present, because ToString on a
        // missing entry throws.
        lbluser.Text = "Welcome, " + Session["username"].ToString();

        lblmenu.Text = "Navigation: "  + "<a href='navBarScrn.aspx'>Home</a> Module:" + Session["ModuleName"].ToString() + " > " + "<a href='navBar.aspx'>Menu</a> > " + Page.Title;
    }
}
