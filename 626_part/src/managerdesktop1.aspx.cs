/*
 * Lets a user pick an employee and a module, then shows one "View Detail" link to that module's
 * page for that employee. On first load the module list comes from one of two sources. When a
 * filter query value is present, a fixed set of entries is used, with three more added when req is
 * "hr". Otherwise the list comes from a data source set up by SearchData.MangerDeskList. ShowLink
 * does the shared work: page load, both hidden-field change events and the dropdown change all
 * call it, and it reads the employee label and the selected module to build the link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using HRLeave;
using SpineCommon;
using BridaFen;

public partial class ManagerDeskTop : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one instance is shared by all requests for this page, and each Page_Load replaces
    /// it with one built from that session's provider value.
    /// </summary>
    static HRMenu obj1;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Created before the postback check so that ShowLink, which calls MenuUrlName on it,
            // has a menu object on postbacks as well.
            obj1 = new HRMenu(Convert.ToString(Session["Provider"]));
            lblHeader.Text = "Manager Desk";

            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                // Stays hidden until ShowLink finds both an employee and a module selected.
                lnkEmpDoc.Visible = false;

                // A missing req becomes an empty string, so the later "hr" comparison is simply
                // false.
                String strimg = Convert.ToString(Request.QueryString["req"] ?? "");

                #region Only For Manager/Reporting Staff
                if (Request.QueryString["filter"] != null)
                {
                    // The decoded filter value becomes the employee name; it is stored
                    // HTML-encoded and decoded again in ShowLink before splitting.
                    lEmpName.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["filter"]));
                    Img1.Disabled = true;

                    drpModules.Items.Insert(0, "Employment Info");
                    drpModules.Items.Insert(1, "Contact Info");
                    drpModules.Items.Insert(2, "Attendence");
                    drpModules.Items.Insert(3, "Leave");
                    drpModules.Items.Insert(4, "Qualifications");
                    drpModules.Items.Insert(5, "Skills");
                    drpModules.Items.Insert(6, "Languages");
                    drpModules.Items.Insert(7, "CTC Report");
                    drpModules.Items.Insert(8, "Offence");
                    drpModules.Items.Insert(9, "Achivements");
                    drpModules.Items.Insert(10, "Sickness");
                    // The three extra entries carry their values at insert time, while the first
                    // eleven get values by index below, so insert order must match those
                    // assignments.
                    if (strimg == "hr")
                    {
                        drpModules.Items.Insert(11, new ListItem("Monthly Comparision Report", "194"));
                        drpModules.Items.Insert(12, new ListItem("Previous Years Score", "268"));
                        drpModules.Items.Insert(13, new ListItem("Candidate Information", "canInfo"));
                    }
                    drpModules.Items[0].Value = "243";
                    drpModules.Items[1].Value = "171";
                    drpModules.Items[2].Value = "190";
                    drpModules.Items[3].Value = "125";
                    drpModules.Items[4].Value = "248";
                    drpModules.Items[5].Value = "247";
                    drpModules.Items[6].Value = "185";
                    drpModules.Items[7].Value = "129";
                    drpModules.Items[8].Value = "186";
                    drpModules.Items[9].Value = "187";
                    drpModules.Items[10].Value = "188";
                    drpModules.DataBind();
                }
                else
                {
                    int ls1 = 0;
                    // ls1 is passed by ref but not read afterwards; the call prepares
                    // SqlDataSource1 for the session's provider.
                    BridaFen.SearchData.MangerDeskList(ref ls1, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                    // The returned view's rows supply Module_Name as the text and sr_id as the
                    // value of each entry.
                    DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                    drpModules.DataSource = dt;
                    drpModules.DataTextField = "Module_Name";
                    drpModules.DataValueField = "sr_id";
                    drpModules.DataBind();
                }
                #endregion

                // Runs after the list is filled so the link matches the initial selection.
                ShowLink();
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a global field for the error page before redirecting.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void Page_Error(object sender, EventArgs e)
    {
    }
    protected void HdnEmp1_ValueChanged(object sender, EventArgs e)
    {
        // The chosen employee is stored encoded in the label, then the link is rebuilt.
        lEmpName.Text = HttpUtility.HtmlEncode(HdnEmp1.Value);
        ShowLink();
    }

    protected void HdnModule_ValueChanged(object sender, EventArgs e)
    {
        ShowLink();
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Button Click
    protected void btnShowDetails_Click(object sender, EventArgs e)
    {
    }
    protected void ShowLink()
    {
        try
        {
            // An empty name or module hides the link instead of building a URL.
            if ((lEmpName.Text != "") && (drpModules.SelectedValue != ""))
            {
                string[] charSeparator = GlobalFunctions.getSplitChar();
                string empName = HttpUtility.HtmlDecode(lEmpName.Text);
                // parts[1] becomes the encoded MgrDesk value, and parts[0] is saved in session as
                // MgrEmpName.
                string[] parts = empName.Split(charSeparator, StringSplitOptions.None);
                lnkEmpDoc.Visible = true;
                lnkEmpDoc.Target = "Bottom";
                // Only this module also receives the full employee name as filter.
                if (drpModules.SelectedValue == "190")
                {
                    // Any "~/" in the looked-up URL is removed and one prepended, so the link is
                    // app-relative whether or not the stored URL had it.
                    lnkEmpDoc.NavigateUrl = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).ToString().Replace("~/", "") + "?MgrDesk=" + General.EncodeData(parts[1]) + "&filter=" + General.EncodeData(empName);
                }
                else if (drpModules.SelectedValue == "canInfo")
                {
                    lnkEmpDoc.NavigateUrl = "~/Recr/ViewCandidateInfo.aspx?MgrDesk=" + General.EncodeData(parts[1]);
                }
                else if (drpModules.SelectedValue == "268")
                {
                    // MgrDesk is joined with "&" here instead of "?".
                    lnkEmpDoc.NavigateUrl = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).ToString().Replace("~/", "") + "&MgrDesk=" + General.EncodeData(parts[1]);
                }
                else
                {
                    lnkEmpDoc.NavigateUrl = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).ToString().Replace("~/", "") + "?MgrDesk=" + General.EncodeData(parts[1]);
                }
                // Each built URL is appended to a comma-separated session list; rebuilding the
                // same link appends it again.
                Session["AvailableMenueList"] = Session["AvailableMenueList"] + "," + lnkEmpDoc.NavigateUrl;
                lnkEmpDoc.Text = "View Detail";
                Session.Add("MgrEmpName", parts[0].ToString());
            }
            else
            {
                lnkEmpDoc.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    protected void drpModules_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowLink();
    }
}
