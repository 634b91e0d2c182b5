/*
 * Handles the dashboard page's load and its filter and reset buttons. On first load it stores
 * service paths in hidden fields and clears the filters; when a Report query value is present it
 * switches to the report view; the filter and reset handlers return the dropdowns to their first
 * item and register client script that reloads chart data.
 */
#region ************USING DIRECTIVES************
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.Common;
#endregion

public partial class AttenDashBoard : System.Web.UI.Page
{
    #region ------- EVENT HANDLERS ------

    protected void Page_Load(Object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Created only on the first request, from XcplantPage and iGlobal.
            spnDash = new SPAttenDashBoardBLL(XcplantPage, iGlobal);
            DBSession sSession = RsGlobal.GetSession();
            // Server.MapPath gives a physical path on the server's disk, not a URL.
            HdnGarsaLinServicesPath.Value = Server.MapPath("~/GarsaLinService.asmx");
            HdnChartLabels.Value = Server.MapPath("~/GarsaLinService.asmx/GetAttendDashBoardData");
            // The reset handlers are called directly with null arguments, which they do not read.
            // btnReset3_Click also registers getChart3Data, so the third chart loads on the first
            // render.
            btnReset_Click(null, null);
            btnReset3_Click(null, null);
        }
        // Runs on every request, postbacks included.
        var report = Request.QueryString["Report"];
        var xStrSer = Request.QueryString["XSerial"];
        var reportRecid = Request.QueryString["ReportRecid"];
        if (report != null)
        {
            divChartPercByLast12Mnth.Visible = false;
            divReportview.Visible = true;
            diventBasedonService.Visible = false;
            // Convert.ToInt16 gives 0 for a missing value, throws FormatException for non-numeric
            // text, and throws OverflowException outside -32768..32767; for example, Report=40000
            // throws.
            iFlexRepId = Convert.ToInt16(report);
            iStrSer = Convert.ToInt16(xStrSer);
            iFilter1 = Convert.ToInt16(Request.QueryString["F1"]);
            iFilter2 = Convert.ToInt16(Request.QueryString["F2"]);
            int iRepStest = Convert.ToInt16(Request.QueryString["ReportStructure"]);
            HdnUserID.Value = iGlobal.UserID;
            ViewFlexReport();
        }
    }
    #endregion

    #region TODAY ATTENDANCE

    protected void btnReset_Click(Object sender, EventArgs e)
    {
        // Clears ddlFilter's selection by value.
        ddlFilter.SelectedValue = "";
    }
    #endregion

    #region First tab paychart
    protected void btnFilter2_Click(object sender, EventArgs e)
    {

        try
        {
            // Both lists return to their first item before the chart script is registered.
            ddlMainFilter2.SelectedIndex = 0;
            ddlFilter2.SelectedValue = "0";
            AtInx = 1;
            string js = "return getLoadGraph2('','Filter2');";
            // If this type and key pair is registered more than once in one request, the script is
            // emitted only once.
            ScriptManager.RegisterStartupScript((Control)btnFilter2, typeof(LinkButton), "chartFunctionCall", js, true);
            UpdatePanel3.Update();

        }
        catch (Exception ex)
        {

        }
    }
    protected void btnReset2_Click(Object sender, EventArgs e)
    {
        // Resets the server-side selection only; it registers no script.
        ddlFilter2.SelectedValue = "0";
        ddlMainFilter2.SelectedIndex = 0;
    }
    #endregion


    #region Next 4 week data
    protected void btnFilter3_Click(Object sender, EventArgs e)
    {
        try
        {
            ddlMainFilter3.SelectedIndex = 0;
            // Both lists return to index 0, the prompt item.
            ddlFilter3.SelectedIndex = 0;
            AtInx = 1;
            ddlMainFilter3.SelectedIndex = 0;
            ddlFilter3.SelectedIndex = 0;
            AtInx = 1;
            string js = "return getChart3Data();";
            // Uses the same key "chart3btn" as btnReset3_Click, so only one of the two scripts
            // runs in a given request.
            ScriptManager.RegisterStartupScript((Control)btnFilter3, typeof(LinkButton), "chart3btn", js, true);
            btnReset3.Visible = true;
            UpdatePanel3.Update();
        }
        catch (Exception ex)
        {

        }

    }
    protected void btnReset3_Click(Object sender, EventArgs e)
    {
        // Reset order: child list first, then head list.
        ddlFilter3.SelectedIndex = 0;
        ddlMainFilter3.SelectedIndex = 0;
        string js = "return getChart3Data();";
        ScriptManager.RegisterStartupScript((Control)btnReset3, typeof(LinkButton), "chart3btn", js, true);
    }
    #endregion
}
