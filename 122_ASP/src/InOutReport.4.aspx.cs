/*
 * Code-behind for an attendance In/Out report page, driven by session and query-string values.
 * Page_Load first loads the logged-in user's month, year and pay-start values from session into a
 * clsAttendance helper, or redirects when there is no UserId. On the first request it copies many
 * report parameters from the query string into session keys. On postbacks it refreshes only the
 * company code and name. The checkbox and link handlers enable filter panels and fill dropdowns
 * from data sets returned by the same helper.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineAttendance;

public partial class InOutReport : System.Web.UI.Page
{

    /// <summary>
    /// Created anew for each request, so Page_Load must repopulate its user context before any
    /// handler calls it.
    /// </summary>
    clsAttendance objAtt= new clsAttendance();
    /// <summary>
    /// Set only on the first request; a new page instance serves each postback, so it is null in
    /// postback handlers.
    /// </summary>
    public string Type;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Hands the page's script manager to the helper so it can register client script on this
        // page.
        objAtt.ClientScript = this.ClientScript;
        if (Session["UserId"] != null)
        {
           
            // Response.Redirect with one argument ends the response, so these calls run only when
            // UserId is present. UMonth, UYear and UPayStart must also be in session, or ToString
            // throws.
            objAtt.UserID(Session["UserId"].ToString());
            objAtt.UMonth(Session["UMonth"].ToString());
            objAtt.UYear(Session["UYear"].ToString());
            objAtt.UPayStart(Session["UPayStart"].ToString());
        }
        else
        {
            Response.Redirect("~/SessionExpire.aspx");
        }
        if (!Page.IsPostBack)
        {
            lblDataSource.Text = "datasource.example";


            // A missing compcode sends the user away before any session keys are written. Other
            // query values may be absent and are stored as null.
            if (Request.QueryString["compcode"] == null)
            {
                Response.Redirect("SessionExpire.aspx");
            }
           
            else
            {
                Type = Request.QueryString["Type"];
                // Passes the company code to the extra group filter control before it renders.
                ExtraGroupFilter1.CompCode = Request.QueryString["compcode"].ToString();
                lblCompanyName.Text =Request.QueryString["cmpname"];
                lblFilterEmp.Text = Request.QueryString["Filter_Emp"];
                Session["@CompCode"] = Request.QueryString["compcode"].ToString();
                Session["@CmpName"] = Request.QueryString["cmpname"];
                // Copied from existing session values, not the query string; UYearCode must
                // already be set.
                Session["@PayMonth"] = Session["UMonth"].ToString();
                Session["@PayYearCode"] = Session["UYearCode"].ToString();
                Session["@DtFrom"] = Request.QueryString["DtFrom"];
                Session["@DtTo"] = Request.QueryString["DtTo"];
                Session["@Filter_Emp"] = Request.QueryString["Filter_Emp"];
                Session["@FilterSrt"] = Request.QueryString["FilterSrt"];
                Session["Filter_SP"] = Request.QueryString["Filter_SP"];
                Session["Filter_Split"] = Request.QueryString["Filter_Split"];
                Session["Timefor"] = Request.QueryString["Timefor"];
                Session["TmEffFilt"] = Request.QueryString["TmEffFilt"];
                Session["TimeIntVal"] = Request.QueryString["TimeIntVal"];
                Session["TimeOutOper"] = Request.QueryString["TimeOutOper"];
                Session["TmEffOper"] = Request.QueryString["TmEffOper"];
                Session["CurrentOUT"] = Request.QueryString["CurrentOUT"];
                Session["ShiftIn"] = Request.QueryString["ShiftIn"];
                Session["ShiftOut"] = Request.QueryString["ShiftOut"];
                Session["stylename"] = Request.QueryString["stylename"];
                Session["Title"] = Request.QueryString["Title"];
                Session["EmpCode"] = Request.QueryString["EmpCode"];
                Session["DtexistPeriod"] = Request.QueryString["DtexistPeriod"];
                Session["Leave"] = Request.QueryString["Leave"];
                Session["ExcessTime"] = Request.QueryString["ExcessTime"];
                Session["FilterallFrom"] = Request.QueryString["FilterallFrom"];
                Session["SortFilter"] = Request.QueryString["SortFilter"];
                Session["TimeInValFilter"] = Request.QueryString["TimeInValFilter"];
                Session["BlockFilter"] = Request.QueryString["BlockFilter"];
                Session["Gender"] = Request.QueryString["Gender"];
                Session["SubDept"] = Request.QueryString["SubDept"];
                Session["WhereType"] = Request.QueryString["WhereType"];
                Session["Extramonth"] = Request.QueryString["Extramonth"];
                Session["MarkedType"] = Request.QueryString["MarkedType"];
                Session["timeupgreater"] = Request.QueryString["timeupgreater"];
                Session["Timemovement"] = Request.QueryString["Timemovement"];
                Session["ORDER_BY"] = Request.QueryString["ORDER_BY"];
                Session["MISSWORKCODE"] = Request.QueryString["MISSWORKCODE"];
                Session["MISSWORKDAY"] = Request.QueryString["MISSWORKDAY"];
                Session["ShiftEFF"] = Request.QueryString["ShiftEFF"];
                Session["Aberration"] = Request.QueryString["Aberration"];
                Session["ShiftInLate"] = Request.QueryString["ShiftInLate"];
                Session["Unit"] = Request.QueryString["Unit"];
                Session["Dept"] = Request.QueryString["Dept"];
                Session["FromDate"] = Request.QueryString["FromDate"];
                Session["ToDate"] = Request.QueryString["ToDate"];
                Session["Report"] = Request.QueryString["Report"];
                Session["WONotMark"] = Request.QueryString["WONotMark"];
                Session["NotMarked"] = Request.QueryString["NotMarked"];
                // Stores the physical folder of the report files, resolved relative to this page's
                // location.
                Session["TRACrystalReports"] = Server.MapPath("Reports/CrystalReport");
                // Stores the same Filter_Emp value as "@Filter_Emp", under a second key.
                Session["filterwhere"] = Request.QueryString["Filter_Emp"];

                Session["ModuleName"] = "Attendance";
            }

        }
        else
        {
            // On postback only the company keys are rewritten, so the other report parameters keep
            // their first-load values.
            if (Request.QueryString["compcode"] == null)
            {
                Response.Redirect("SessionExpire.aspx");
            }
            else
            {
                Session["@CompCode"] = Request.QueryString["compcode"].ToString();
                Session["@CmpName"] = Request.QueryString["cmpname"];
            }
        }
        // The master page must contain a pagenavigation control with this ID, or the cast result
        // is null and setting Header throws.
        pagenavigation ctrl1 = (pagenavigation)Master.FindControl("pagenavigation1");
        ctrl1.Header = "Attendance";
        ctrl1.PageHeading = "InOut Report";
    }



    protected void chkgender_CheckedChanged(Object sender, EventArgs e)
    {
        if (chkgender.Checked == true)
        {
            pnlGenderFltr.Enabled = true;
            DataSet ds;
            // A single stored-procedure call supplies both lists, read from tables 5 and 10 of the
            // returned set.
            ds = objAtt.InOutFltrdropdown("SP_FLTR_DROPDOWN");
            drpGender.DataSource = ds.Tables[5];
            drpGender.DataTextField = "GENDERCODE";
            drpGender.DataValueField = "GENDERCODE";
            drpGender.DataBind();
            // Inserted after DataBind, because binding replaces the item list and would drop the
            // placeholder. It becomes index 0, so no filter is the default.
            drpGender.Items.Insert(0, "ALL");

            
                drpShift.DataSource = ds.Tables[10];
                drpShift.DataTextField = "shiftcode";
                drpShift.DataValueField = "shiftcode";
                drpShift.DataBind();
                drpShift.Items.Insert(0, "-ALL-");
            



            // Selects the second ordering option; the inserted "ALL" entries do not affect this
            // list.
            drpOrderBy.SelectedIndex = 1;
            chkDontShowEmpOnPHWOLeave.Checked = true;


        }
        else
        {
            // Only the panel is disabled; the dropdowns keep their bound items and selections.
            pnlGenderFltr.Enabled = false;
        }
    }

    protected void chkIPAddress_CheckedChanged(Object sender, EventArgs e)
    {
        if (chkIPAddress.Checked == true)
        {
            pnlIPAdd.Enabled = true;

            // Registered under the key "#", so only one TextBoxEnable call is emitted per request
            // even if both handlers run.
            Page.ClientScript.RegisterStartupScript(this.GetType(), "#", "<script type='text/javascript'>TextBoxEnable()</script>", false);

            // Manual entry is the default until the lookup link fills the combo.
            cboIPAdd.Enabled = false;
            txtIPAdd.Enabled = true;
            txtIPAdd.ToolTip = "";
        }
        else
        {
            pnlIPAdd.Enabled = false;
        }
    }

    protected void ddlmarkedtypefor_CheckedChanged(Object sender, EventArgs e)
    {
        if (chkmarkedtypefor.Checked == true)
        {
            pnlMarkedTypefor.Enabled = true;

            Page.ClientScript.RegisterStartupScript(this.GetType(), "#", "<script type='text/javascript'>TextBoxEnable()</script>", false);
            // Binds to the DescFlag column for both the displayed text and the value.
            DataTable dt = objAtt.StatusMst();
            drpMarkedTypefor.DataSource = dt;
            drpMarkedTypefor.DataTextField = "DescFlag";
            drpMarkedTypefor.DataValueField = "DescFlag";
            drpMarkedTypefor.DataBind();
            drpMarkedTypefor.Items.Insert(0, "ALL");
        }
        else
        {
            pnlMarkedTypefor.Enabled = false;
        }
    }

    protected void lnkIPAddress_Click(Object sender, EventArgs e)
    {
        // Clearing first means the combo ends up empty when table 0 has no rows, because binding
        // is then skipped.
        cboIPAdd.Items.Clear();
        // The empty set created here is replaced at once by the stored-procedure result.
        DataSet ds = new DataSet();
        ds = objAtt.GetIPAddressDateSet("SP_GETDETAILS_IN_OUT_REPORT");
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboIPAdd.DataSource = ds.Tables[0];
            cboIPAdd.DataTextField = "IPADDRESS";
            cboIPAdd.DataValueField = "IPADDRESS";
            cboIPAdd.DataBind();
        }
        // The second table decides whether the marked-type filter is offered. When it is empty,
        // the checkbox is unchecked and disabled along with its panel.
        if (ds.Tables[1].Rows.Count > 0)
        {
            chkmarkedtypefor.Enabled = true;
        }
        else
        {
            chkmarkedtypefor.Checked = false;
            chkmarkedtypefor.Enabled = false;
            pnlMarkedTypefor.Enabled = false;
        }
            // Switches input from the text box to the combo, clearing any typed address even if no
            // addresses were found.
            cboIPAdd.Enabled = true;
            txtIPAdd.Text = "";
            txtIPAdd.Enabled = false;
            txtIPAdd.ToolTip = "If IP address not found, please enter manualy in <LAN>.<SUBNET>.<BROADCAST>.<ROUTER> format." + "\n" + "EX:-192.168.1.10";

    }
}
