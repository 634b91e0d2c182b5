/*
 * Handles the QAS report page's events. Page_Load sends requests with no USEROFFCD session value
 * to the login page, and on first load it fills cmbEmpType, ddlEmpCode and ddlDivision and stores
 * the latest survey cycle in hdnCycle. btnViewReport_Click reads the date range, cmbEmpType and
 * ddlEmpCode, fetches the exit report table, keeps it in view state and binds it to the survey
 * grid, and the grid's RowDataBound handler makes each row's cells clickable. The export button
 * writes the div around that grid as an Excel attachment, and the back button restores the report
 * view.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.IO;
using System.Web;
using System.Web.UI.HtmlControls;

using CSGS = Spine.CSGeneralSetup;

public partial class QASReport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["USEROFFCD"] == null)
        {
            Response.Redirect("../login.aspx", false);
        }

        if (!IsPostBack)
        {
            btnSurveyBack.Style.Add("display", "none");
            CSGS.objDB.PopulateDBCombo(cmbEmpType, 89, "");
            // Index 1 selects the second entry, so the list must hold at least two items once it
            // is populated.
            cmbEmpType.SelectedIndex = 1;
            CSGS.objDB.PopulateDBCombo(ddlEmpCode, 82, "");
            CSGS.objDB.PopulateDBCombo(ddlDivision, 57, "");
            string sQry="SELECT max(CYCLE_YM) FROM T_GFQAS_SURVEY_HDR";
            hdnCycle.Value = CSGS.objCommon.GetDataFromDT(sQry);
        }
    }

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        string sQry = "";
        string selLoc = ddlDivision.SelectedValue;
        string sAppCond = string.Empty, sSalaryQryCon = string.Empty;
        string selEmpCode = ddlEmpCode.SelectedValue;
        string selEmp = ddlEmpCode.SelectedItem.Text.Trim();
        string strFilter = string.Empty;
        string strOpername = string.Empty, strExportPath = string.Empty, strFilename = string.Empty;
        string fromDate = txtFromdt.Text.Trim();
        string toDate = txtTodt.Text.Trim();
        string empCode = ddlEmpCode.SelectedValue.ToString();
        string empType = cmbEmpType.SelectedValue.ToString();

        // A blank date becomes 1/1/1990; if both dates are blank, the range is that single day.
        if (fromDate == string.Empty)
            fromDate = "1/1/1990";
        if (toDate == string.Empty)
            toDate = "1/1/1990";

        DateTime dtFrm = CSGS.objCommon.funConvertToDate(fromDate);
        DateTime dtTo = CSGS.objCommon.funConvertToDate(toDate);
        strOpername = "1";
        CSGS.qasappraisalsurvey ObjLeave = new CSGS.qasappraisalsurvey();
        DataTable dtLeave = ObjLeave.getExitReport(strOpername, Convert.ToDateTime(dtFrm), Convert.ToDateTime(dtTo), empType, empCode);
        ViewState["UploadData"] = dtLeave;
        gvSurvyReport.DataSource = dtLeave;
        gvSurvyReport.DataBind();
    }

    protected void btnSurveyExport_Click(object sender, EventArgs e)
    {
        BindExcel();
    }

    private void BindExcel()
    {
        // Paging and sorting are switched off before rendering, and Response.End stops the page
        // after the markup of divSurveyExport is written, so only that div reaches the file.
        gvSurvyReport.AllowPaging = false;

        gvSurvyReport.AllowSorting = false;
        Response.ClearContent();
        Response.AddHeader("content-disposition", "attachment; filename=SurveyReport.xls");
        Response.ContentType = "application/Vnd.Ms-Excel";
        StringWriter stringWrite = new StringWriter();
        HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
        divSurveyExport.RenderControl(htmlWrite);
        Response.Write(stringWrite.ToString());
        Response.End();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        btnSurveyBack.Style.Add("display", "none");
        btnViewReport.Style.Add("display", "block");
        btnSurveyExport.Style.Add("display", "block");
        pnlReportViewer.Visible = true;
        PnlSurveychart.CssClass = "hidepiechart";

    }

    protected void gvSurvyReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // The loop runs from the last cell down to index 1, so cell 0 gets no handler; with 4
            // cells, cells 3, 2 and 1 each call LoadPopupBox with cell 0's text,
            // JavaScript-encoded.
            for (Int32 j = e.Row.Cells.Count - 1; j > 0; j--)
            {

                e.Row.Cells[j].Attributes.Add("OnClick", "LoadPopupBox('" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[0].Text) + "');");

                // The style is appended to any existing value rather than replacing it.
                e.Row.Cells[j].Attributes["style"] += "text-decoration:underline; cursor:pointer;font-weight:600;";

            }
        }
    }
}
