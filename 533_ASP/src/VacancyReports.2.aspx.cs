/*
 * Runs a vacancy reporting page that shows a filter panel for the report type picked in a
 * drop-down and, when the view button is pressed, produces that report. Two report types call a
 * stored procedure through the business layer, bind the rows to a grid and write the grid, with
 * the chosen filters, to a fixed .xls file under the APP_LOCATION folder. The other eight types
 * copy their filters into session state and open a .repx report definition in the document viewer
 * through OpenDocument, which writes a shared set of session keys last. Page_Load sends requests
 * without a UserID in session to the login URL and reapplies panel visibility on every request.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CyleZa;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Web.UI.DataVisualization.Charting;

public partial class VacancyReports : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request. Setup happens only on the first, non-postback load, while panel
    /// visibility is recomputed each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserID"] == null)
        {
            // Passing true ends the response, so nothing below runs for a request whose session
            // has no UserID.
            Response.Redirect(ConfigurationManager.AppSettings["reLoginURL"], true);
        }
        if (!IsPostBack)
        {
            CommonFunctions.GetAutoCompleteList(Page);

            // Loads status choices from lookup rows of type VACADDSTATUS, aliasing the id and
            // description columns to lookup_id and lookup_desc.
            CommonFunctions.FillCombo(drpStatus, "select Lookup_id as lookup_id, Lookup_Description as lookup_desc FROM Recr_Master_lookup where Lookup_Type = 'VACADDSTATUS'");

            // BAND_MASTER is checked first, so when both settings are "1" the caption reads
            // "Band".
            if (ConfigurationManager.AppSettings["BAND_MASTER"] == "1")
            {
                Session["MASTER_LABEL"] = "Band";                
            }
            else if (ConfigurationManager.AppSettings["GRADE_MASTER"] == "1")
            {
                Session["MASTER_LABEL"] = "Grade";               
            }
            // The caption shows the session value, so a label stored earlier in the same session
            // carries over when neither setting is "1".
            Label6.Text = Session["MASTER_LABEL"].ToString();
        }
        // Called directly instead of relying only on the drop-down event, so the matching panel
        // stays visible after any postback, including the view button's.
        cboReportType_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// Copies the shared vacancy filter fields into session state, then opens the named report file
    /// in the document viewer. Callers in btnViewReport_Click set their own keys first. Because
    /// these writes come afterwards, a key written in both places ends with the value set here.
    /// Examples are Emp_Code, Location, PostFrom, PostTo, VacancyFrom and Functional_Area.
    /// </summary>
    protected void OpenDocument(String ReportName)
    {
        Session["ReportName"] = ReportName;

        // Emp_Code, CompetencyId and Location fall back to the string "0" when nothing is picked.
        // Functional_Area, Division and Department further down fall back to null instead.
        if (lVacancyFor1.Value != "")
        {
            Session["Emp_Code"] = lVacancyFor1.Value;
        }
        else
        {
            Session["Emp_Code"] = "0";
        }

        if (lCompetency1.Value != "")
        {
            Session["CompetencyId"] = lCompetency1.Value;
        }
        else
        {
            Session["CompetencyId"] = "0";
        }

        if (lLocation1.Value != "")
        {
            Session["Location"] = lLocation1.Value;
        }
        else
        {
            Session["Location"] = "0";
        }

        // Dates are stored as the trimmed text with no parsing, so an empty box stores an empty
        // string.
        Session["PostFrom"] = txtPostFromDt.Text.Trim();
        Session["PostTo"] = txtPostToDt.Text.Trim();

        Session["VMngrogMng"] = drpvacManger.SelectedValue;

        Session["IntFrom"] = txtIntFromDt.Text.Trim();
        Session["IntTo"] = txtIntToDt.Text.Trim();

        // VacancyFor comes from lVacancyFor0, while Emp_Code above comes from lVacancyFor1.
        Session["VacancyFor"] = lVacancyFor0.Value.Trim();

        Session["Vacancy"] = txtVacancy.Text.Trim();

        Session["VacancyFrom"] = txtvacancyForm.Text.Trim();
        Session["VacancyTo"] = txtvacancyTo.Text.Trim();

        if (lFunctionalArea1.Value != "")
        {
            Session["Functional_Area"] = lFunctionalArea1.Value;
        }
        else
        {
            // Stores null rather than "0" when no functional area is picked.
            Session["Functional_Area"] = null;
        }

        if (lDivision1.Value != "")
        {
            Session["Division"] = lDivision1.Value;
        }
        else
        {
            Session["Division"] = null;
        }

        if (lDepartment1.Value != "")
        {
            Session["Department"] = lDepartment1.Value;
        }
        else
        {
            Session["Department"] = null;
        }

        // Server.MapPath turns the rooted virtual path into a physical file path. For example,
        // "VacancyRaisedReport.repx" resolves to that file in the App_Code/RDLC folder.
        ASPxWebDocumentViewer1.OpenDocument(Server.MapPath(@"/App_Code/RDLC/" + ReportName));
    }
    /// <summary>
    /// Hides all six panels, then shows the one whose report type text matches the selection. A
    /// selection matching none of the listed strings leaves every panel hidden.
    /// </summary>
    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Resetting every panel first keeps at most one panel visible after the checks below.
        PanelVacancyListReport.Visible = false;
        PanelVacancyDetailReport.Visible = false;
        PanelCandidateWiseCostAnalysis.Visible = false;
        PanelConsultancyWiseCostAnalysis.Visible = false;
        PanelVacancyReplaceReport.Visible = false;
        PanelVacancyReport.Visible = false;

        if (drpReportType.SelectedValue == "Vacancy List Report")
        {
            PanelVacancyListReport.Visible = true;
        }

        if (drpReportType.SelectedValue == "Vacancy Details Report")
        {
            PanelVacancyDetailReport.Visible = true;
        }

        if (drpReportType.SelectedValue == "Candidate Wise Cost Analysis Report")
        {
            PanelCandidateWiseCostAnalysis.Visible = true;
        }

        if (drpReportType.SelectedValue == "Consultancy Wise Cost Analysis Report")
        {
            PanelConsultancyWiseCostAnalysis.Visible = true;
        }

        if (drpReportType.SelectedValue == "Vacancy Replacement Report")
        {
            PanelVacancyReplaceReport.Visible = true;
        }

        // Five report types share the single PanelVacancyReport filter panel.
        if ((drpReportType.SelectedValue == "Vacancy Budget Report") || (drpReportType.SelectedValue == "Vacancy Master Report") || (drpReportType.SelectedValue == "Vacancy Raised Report") || (drpReportType.SelectedValue == "Vacancy Intimation Report") || (drpReportType.SelectedValue == "Vacancy Escalation Report"))
        {
            PanelVacancyReport.Visible = true;
        }
    }

    /// <summary>
    /// Dispatches on the selected report type text. The list and details reports query the database
    /// and export an Excel file on the server. The other eight types set session keys and open a
    /// .repx file. A type matching none of the strings does nothing.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        if (drpReportType.SelectedValue == "Vacancy List Report")
        {
            #region "Vacancy List Report"

            DataTable dtExcel = new DataTable();
            string spname = "Sp_Rec_Get_VacancyListsReport";
            int Res = 0;
            // The array has exactly 18 slots, filled below at indices 0 to 17. Adding a parameter
            // means enlarging the array.
            SqlParameter[] param = new SqlParameter[18];
            // An empty picker value is sent as the string "0". This pattern repeats for each
            // id-style filter in this method.
            if (lVacancyFor1.Value == "")
                param[0] = new SqlParameter("@VCode", "0");
            else
                param[0] = new SqlParameter("@VCode", lVacancyFor1.Value);

            if (lCompetency1.Value == "")
                param[1] = new SqlParameter("@Comp_ID", "0");
            else
                param[1] = new SqlParameter("@Comp_ID", lCompetency1.Value);


            if (lLocation1.Value == "")
                param[2] = new SqlParameter("@Location", "0");
            else
                param[2] = new SqlParameter("@Location", lLocation1.Value);


            // An empty date box yields a DateTime-typed parameter with no value assigned.
            // Otherwise the trimmed text is passed as a string for the server to convert.
            if (txtPostFromDt.Text == "")
                param[3] = new SqlParameter("@PostFrom", SqlDbType.DateTime);
            else
                param[3] = new SqlParameter("@PostFrom", txtPostFromDt.Text.Trim());

            if (txtPostToDt.Text == "")
                param[4] = new SqlParameter("@PostTo", SqlDbType.DateTime);
            else
                param[4] = new SqlParameter("@PostTo", txtPostToDt.Text.Trim());

            // Manager and status drop-down values are passed as selected, with no "0" fallback.
            param[5] = new SqlParameter("@Mng", drpvacManger.SelectedValue);

            param[6] = new SqlParameter("@Status", drpStatus.SelectedValue);

            if (txtIntFromDt.Text == "")
                param[7] = new SqlParameter("@Int_From", SqlDbType.DateTime);
            else
                param[7] = new SqlParameter("@Int_From", txtIntFromDt.Text.Trim());

            if (txtIntToDt.Text == "")
                param[8] = new SqlParameter("@Int_To", SqlDbType.DateTime);
            else
                param[8] = new SqlParameter("@Int_To", txtIntToDt.Text.Trim());

            if (lVacancyFor0.Value == "")
                param[9] = new SqlParameter("@VacancyFor", "0");
            else
                param[9] = new SqlParameter("@VacancyFor", lVacancyFor0.Value.Trim());

            // Vacancy range boxes fall back to "0", not to an unvalued date parameter.
            if (txtvacancyForm.Text == "")
                param[10] = new SqlParameter("@VacancyFrom", "0");
            else
                param[10] = new SqlParameter("@VacancyFrom", txtvacancyForm.Text.Trim());

            if (txtvacancyTo.Text == "")
                param[11] = new SqlParameter("@VacancyTo", "0");
            else
                param[11] = new SqlParameter("@VacancyTo", txtvacancyTo.Text.Trim());

            if (lFunctionalArea1.Value != "")
            {
                param[12] = new SqlParameter("@FunctionalArea", lFunctionalArea1.Value);
            }
            else
            {
                param[12] = new SqlParameter("@FunctionalArea", "0");
            }
            if (lDivision1.Value != "")
            {
                param[13] = new SqlParameter("@Division", lDivision1.Value);
            }
            else
            {
                param[13] = new SqlParameter("@Division", "0");
            }
            if (lDepartment1.Value != "")
            {
                param[14] = new SqlParameter("@Department", lDepartment1.Value);
            }
            else
            {
                param[14] = new SqlParameter("@Department", "0");
            }
            #region "Dept Filter"
            // lDept gives a department value and ddlDept_cri gives the level it applies at. Both
            // are sent together.
            if (lDept.Value == "")
                param[15] = new SqlParameter("@Dept", "0");
            else
                param[15] = new SqlParameter("@Dept", lDept.Value.Trim());

            param[16] = new SqlParameter("@DeptLevel", ddlDept_cri.SelectedValue);

            #endregion

            // The vacancy status drop-down value is also written as text into the Excel header
            // block.
            param[17] = new SqlParameter("@StatusExcel", drpVacStatus.SelectedValue);

            try
            {
                // Only the first table of the returned DataSet is used. If the call throws, the
                // exception is caught and dtExcel stays the empty table created above, so the user
                // sees "No data found".
                dtExcel = CyleZa.BusinessLogicLayer.Recruitment.GetAllProcResultInDataSet(spname, param, out Res).Tables[0];
            }
            catch (Exception ex)
            {
            }


            if (dtExcel != null && dtExcel.Rows.Count > 0)
            {

                GVVacancyReport.DataSource = dtExcel;
                GVVacancyReport.DataBind();
                // The grid is bound before the export because the export reads headers and cell
                // text from the grid, not from dtExcel.
                ExportExcelVacancyReport(GVVacancyReport);
                // The message shows a fixed path, so every run targets the same file name.
                messageMgr.ShowMessage("Excel File Seaved at Location =" + ConfigurationManager.AppSettings["APP_LOCATION"].ToString() + @"\ERP_Sample\ExcelReports\VacancyListReport.xls");
            }
            else
            {
                messageMgr.ShowError("No data found");
            }
            #endregion
        }
        else if (drpReportType.SelectedValue == "Vacancy Details Report")
        {
            if (lVacancyFor1.Value != "")
            {
                Session["Emp_Code"] = lVacancyFor1.Value;
            }
            else
            {
                Session["Emp_Code"] = "0";
            }

            if (lFunctionalArea1.Value != "")
            {
                Session["Functional_Area"] = lFunctionalArea1.Value;
            }
            else
            {
                Session["Functional_Area"] = "0";
            }

            Session["IntFrom"] = txtIntFromDt.Text.Trim();
            Session["IntTo"] = txtIntToDt.Text.Trim();

            Session["VacancyList"] = lVacancyFor0.Value.Trim();

            #region "Vacancy Details Report"

            DataTable dtExcel = new DataTable();
            string spname = "Sp_Rec_Get_VacancyDetailsReport";
            int Res = 0;
            // Ten slots, indices 0 to 9, are all assigned below.
            SqlParameter[] param = new SqlParameter[10];

            if (lVacancyFor1.Value == "")
                param[0] = new SqlParameter("@EmpCode", "0");
            else
                param[0] = new SqlParameter("@EmpCode", lVacancyFor1.Value);

            if (lFunctionalArea1.Value == "")
                param[1] = new SqlParameter("@FuncArea", "0");
            else
                param[1] = new SqlParameter("@FuncArea", lFunctionalArea1.Value);

            // This report takes its range from the interview date boxes and sends it as @FromDate
            // and @ToDate.
            if (txtIntFromDt.Text == "")
                param[2] = new SqlParameter("@FromDate", SqlDbType.DateTime);
            else
                param[2] = new SqlParameter("@FromDate", txtIntFromDt.Text.Trim());

            if (txtIntToDt.Text == "")
                param[3] = new SqlParameter("@ToDate", SqlDbType.DateTime);
            else
                param[3] = new SqlParameter("@ToDate", txtIntToDt.Text.Trim());

            if (lVacancyFor0.Value == "")
                param[4] = new SqlParameter("@Vacancy", "0");
            else
                param[4] = new SqlParameter("@Vacancy", lVacancyFor0.Value.Trim());

            if (lDivision1.Value != "")
            {
                param[5] = new SqlParameter("@Division", lDivision1.Value);
            }
            else
            {
                param[5] = new SqlParameter("@Division", "0");
            }

            if (lDepartment1.Value != "")
            {
                param[6] = new SqlParameter("@Department", lDepartment1.Value);
            }
            else
            {
                param[6] = new SqlParameter("@Department", "0");
            }

            #region "Dept Filter"
            if (lDept.Value == "")
                param[7] = new SqlParameter("@Dept", "0");
            else
                param[7] = new SqlParameter("@Dept", lDept.Value.Trim());

            param[8] = new SqlParameter("@DeptLevel", ddlDept_cri.SelectedValue);

            #endregion

            param[9] = new SqlParameter("@StatusExcel", drpVacStatus.SelectedValue);

            try
            {
                // As in the list report, a thrown exception is caught and leaves dtExcel empty,
                // which leads to "No data found".
                dtExcel = CyleZa.BusinessLogicLayer.Recruitment.GetAllProcResultInDataSet(spname, param, out Res).Tables[0];
            }
            catch (Exception ex)
            {
            }


            if (dtExcel != null && dtExcel.Rows.Count > 0)
            {

                GrdVwVacancyDetailRpt.DataSource = dtExcel;
                GrdVwVacancyDetailRpt.DataBind();
                // The detail export reads the grid's DataSource back as a DataTable, so it must be
                // bound with a DataTable as done here.
                ExportExcelVacancyDetailReport(GrdVwVacancyDetailRpt);
                messageMgr.ShowMessage("Excel File Seaved at Location =" + ConfigurationManager.AppSettings["APP_LOCATION"].ToString() + @"\ERP_Sample\ExcelReports\VacancyListDetailsReport.xls");
            }
            else
            {
                messageMgr.ShowError("No data found");
            }
            #endregion
        }
        else if (drpReportType.SelectedValue == "Candidate Wise Cost Analysis Report")
        {
            // Emp_Code set in this branch is written again inside OpenDocument from lVacancyFor1.
            Session["Recommendedby"] = ddlRecommendedBy.SelectedValue;

            Session["Emp_Code"] = lVacancyFor5.Value;

            // The operator drop-down value and the trimmed date are joined by one space. A
            // selected value v and date d give "v d".
            Session["CRPostFrom"] = drpCRPostFrm.SelectedItem.Value + " " + txt_DOJfromDt.Text.Trim();

            Session["CRPostTo"] = drpCRPostTo.SelectedItem.Value + " " + txt_DOJToDt.Text.Trim();

            Session["PerFrom"] = txtexcostanyPerForm.Text.Trim();

            Session["PerTo"] = txtexcostanyPerTo.Text.Trim();

            OpenDocument("CandidateWiseCostAnalysis.repx");
        }
        else if (drpReportType.SelectedValue == "Consultancy Wise Cost Analysis Report")
        {
            Session["Consultants"] = lConsultancy15.Value;

            Session["Tag"] = lTag18.Value;

            // Builds one string with the from-operator, from-date, the word "and", the to-operator
            // and the to-date, separated by single spaces.
            Session["DateRange"] = drpboost.SelectedItem.Value + " " + txtFromDate.Text.Trim() + " and " + drpTo.SelectedItem.Value + " " + txtToDate.Text.Trim();

            OpenDocument("ConsultantWiseCostAnalysis.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Replacement Report")
        {
            // PostFrom, PostTo and Location set in this branch are written again inside
            // OpenDocument. HOD and JDName keep their values.
            Session["PostFrom"] = drpPostFrom.SelectedItem.Value + " " + txtVRPostFromDt.Text.Trim();

            Session["PostTo"] = drpPostTo.SelectedItem.Value + " " + txtVRPostToDt.Text.Trim();

            // HOD, Location and JDName fall back to "0" when empty.
            if (lVRHOD.Value != "")
            {
                Session["HOD"] = lVRHOD.Value;
            }
            else
            {
                Session["HOD"] = "0";
            }

            if (lVRLocation.Value != "")
            {
                Session["Location"] = lVRLocation.Value;
            }
            else
            {
                Session["Location"] = "0";
            }
            if (lVRJobRole.Value != "")
            {
                Session["JDName"] = lVRJobRole.Value;
            }
            else
            {
                Session["JDName"] = "0";
            }

            OpenDocument("VacancyReplacementReport.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Raised Report")
        {
            if (lVREmpCode.Value != "")
            {
                Session["Emp_Code"] = lVREmpCode.Value;
            }
            else
            {
                Session["Emp_Code"] = "0";
            }
            if (lVRFuncArea.Value != "")
            {
                // FunctionalArea is a separate key from the Functional_Area that OpenDocument
                // writes, so this value survives that call.
                Session["FunctionalArea"] = lVRFuncArea.Value;
            }
            else
            {
                Session["FunctionalArea"] = "0";
            }

            // The last working date is stored as the trimmed text typed.
            Session["LastWrkDt"] = txtLastWrkDt.Text.Trim();

            if (lVRStyle.Value != "")
            {
                Session["Style"] = lVRStyle.Value;
            }
            else
            {
                Session["Style"] = "0";
            }

            OpenDocument("VacancyRaisedReport.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Budget Report")
        {
            if (lEmployee20.Value != "")
            {
                Session["Emp_Code"] = lEmployee20.Value;
            }
            else
            {
                Session["Emp_Code"] = "0";
            }

            // VacancyFrom and VacancyTo are rewritten inside OpenDocument. Mng, Status, Int_From
            // and Int_To use key names that OpenDocument does not write, so they keep these
            // values.
            Session["VacancyFrom"] = txtvacancyForm1.Text.Trim();
            Session["VacancyTo"] = txtvacancyTo2.Text.Trim();
            // On a list control, Text returns the selected value.
            Session["Mng"] = drpMan2.Text.Trim();
            Session["Status"] = drpStatus1.SelectedValue;
            Session["Int_From"] = txtIntFromDt3.Text.Trim();
            Session["Int_To"] = txtIntToDt3.Text.Trim();

            OpenDocument("VacancyBudgetReport.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Master Report")
        {
            if (lEmployee19.Value != "")
            {
                Session["Emp_Code"] = lEmployee19.Value;
            }
            else
            {
                Session["Emp_Code"] = "0";
            }
            // Functional_Area and Department are both written again inside OpenDocument, as is
            // Emp_Code above.
            if (lFunctionalArea19.Value != "")
            {
                Session["Functional_Area"] = lFunctionalArea19.Value;
            }
            else
            {
                Session["Functional_Area"] = "0";
            }
            if (lDepartment19.Value != "")
            {
                Session["Department"] = lDepartment19.Value;
            }
            else
            {
                Session["Department"] = "0";
            }
            Session["VacancyFrom"] = txtvacancyForm1.Text.Trim();
            Session["VacancyTo"] = txtvacancyTo1.Text.Trim();
            Session["Mng"] = drpMan.Text.Trim();
            Session["Status"] = drpStatus1.SelectedValue;
            Session["Int_From"] = txtIntFromDt1.Text.Trim();
            Session["Int_To"] = txtIntToDt1.Text.Trim();

            OpenDocument("VacancyMasterReport.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Intimation Report")
        {
            // Sets no employee or area keys, only the shared range, manager, status and interview
            // date keys.
            Session["VacancyFrom"] = txtvacancyForm1.Text.Trim();
            Session["VacancyTo"] = txtvacancyTo1.Text.Trim();
            Session["Mng"] = drpMan1.Text.Trim();
            Session["Status"] = drpStatus1.SelectedValue;
            Session["Int_From"] = txtIntFromDt1.Text.Trim();
            Session["Int_To"] = txtIntToDt1.Text.Trim();

            OpenDocument("VacancyIntimationReport.repx");
        }
        else if (drpReportType.SelectedValue == "Vacancy Escalation Report")
        {
            // Emp_Code and Functional_Area here fall back to "0", then are written again inside
            // OpenDocument.
            if (lEmployee111.Value != "")
            {
                Session["Emp_Code"] = lEmployee111.Value;
            }
            else
            {
                Session["Emp_Code"] = "0";
            }
            if (lFunctionalArea111.Value != "")
            {
                Session["Functional_Area"] = lFunctionalArea111.Value;
            }
            else
            {
                Session["Functional_Area"] = "0";
            }
            Session["VacancyFrom"] = txtvacancyForm1.Text.Trim();
            Session["VacancyTo"] = txtvacancyTo1.Text.Trim();
            Session["Mng"] = drpMan1.Text.Trim();
            Session["Status"] = drpStatus1.SelectedValue;
            Session["Int_From"] = txtIntFromDt1.Text.Trim();
            Session["Int_To"] = txtIntToDt1.Text.Trim();

            OpenDocument("VacancyEscalationReport.repx");
        }
    }
    #region "Excel"

    /// <summary>
    /// Writes the filter summary and the grid into VacancyListReport.xls under APP_LOCATION. Rows 0
    /// to 9 of columns 0 and 2 hold labels and filter values. The grid sits to the right, with its
    /// headers in row 0 starting at column 22 and its data in the rows below.
    /// </summary>
    private void ExportExcelVacancyReport(GridView grdVwVacancyRpt)
    {
        // Turns off paging and view state for the grid and renders its header cells as th.
        grdVwVacancyRpt.AllowPaging = false;
        grdVwVacancyRpt.EnableViewState = false;
        grdVwVacancyRpt.UseAccessibleHeader = true;

        // Creates the ExcelReports folder when it is missing, so the file below can be written.
        DirectoryInfo dirinfo = new DirectoryInfo(ConfigurationManager.AppSettings["APP_LOCATION"] + @"\ERP_Sample\ExcelReports");
        if (dirinfo.Exists == false)
        {
            dirinfo.Create();
        }

        using (ExcelDocument xls3 = new ExcelDocument(ConfigurationManager.AppSettings["APP_LOCATION"] + @"\ERP_Sample\ExcelReports\VacancyListReport.xls"))
        {
            using (XlsWriter writer = xls3.CreateXlsWriter())
            {
                int rowIndex = 0;
                // Starting at 21 and incrementing before each write puts the first column at index
                // 22. For three grid columns the headers land at 22, 23 and 24.
                int colIndx = 21;
                writer.Write("Vacancy List Report", rowIndex, 0);
                writer.Write("From Date", rowIndex + 1, 0);
                writer.Write(txtPostFromDt.Text, rowIndex + 1, 2);
                writer.Write("To Date", rowIndex + 2, 0);
                writer.Write(txtPostToDt.Text, rowIndex + 2, 2);
                writer.Write("Vacancy For", rowIndex + 3, 0);
                writer.Write(lVacancyFor1.Value, rowIndex + 3, 2);
                writer.Write("Functional Area", rowIndex + 4, 0);
                writer.Write(lFunctionalArea1.Value, rowIndex + 4, 2);

                writer.Write("Status", rowIndex + 5, 0);
                writer.Write(drpStatus.SelectedItem.Text, rowIndex + 5, 2);

                writer.Write("Vacancy Status", rowIndex + 6, 0);
                writer.Write(drpVacStatus.SelectedItem.Text, rowIndex + 6, 2);

                writer.Write("Dept", rowIndex + 7, 0);
                writer.Write(lDepartment1.Value, rowIndex + 7, 2);

                writer.Write("Interview From", rowIndex + 8, 0);
                writer.Write(txtIntFromDt.Text, rowIndex + 8, 2);
                writer.Write("Interview To", rowIndex + 9, 0);
                writer.Write(txtIntToDt.Text, rowIndex + 9, 2);
                // Iterates the grid's declared Columns collection, so headers and cells follow
                // that column order.
                for (int index = 0; index < grdVwVacancyRpt.Columns.Count; index++)
                {
                    colIndx = colIndx + 1;
                    writer.Write(grdVwVacancyRpt.Columns[index].HeaderText, rowIndex, colIndx);
                }
                // rowIndex is incremented before writing, so the first grid row goes to row 1
                // under the headers. For example, ten grid rows fill rows 1 to 10, beside the
                // filter block in columns 0 and 2.
                foreach (GridViewRow row in grdVwVacancyRpt.Rows)
                {
                    rowIndex++;
                    // Reset for each row, so every row's first cell lines up under the first
                    // header at column 22.
                    colIndx = 21;
                    for (int cellIndex = 0; cellIndex < grdVwVacancyRpt.Columns.Count; cellIndex++)
                    {
                        colIndx = colIndx + 1;
                        // Writes each cell's rendered Text by position, matching the header order
                        // above.
                        writer.Write(row.Cells[cellIndex].Text, rowIndex, colIndx);

                    }
                }
                // Save is called inside the writer's using block, before the writer is disposed.
                xls3.Save();
            }
        }



    }


    /// <summary>
    /// Uses the same layout as the list export, with a seven-row filter block in rows 0 to 6 and
    /// the grid starting at column 27.
    /// </summary>
    private void ExportExcelVacancyDetailReport(GridView grdVwVacancyRpt)
    {

        grdVwVacancyRpt.AllowPaging = false;
        grdVwVacancyRpt.EnableViewState = false;
        grdVwVacancyRpt.UseAccessibleHeader = true;

        DirectoryInfo dirinfo = new DirectoryInfo(ConfigurationManager.AppSettings["APP_LOCATION"] + @"\ERP_Sample\ExcelReports");
        if (dirinfo.Exists == false)
        {
            dirinfo.Create();
        }

        // Reads back the table the caller bound. If DataSource is not a DataTable or has no rows,
        // no workbook is opened here, though the folder is still created above.
        DataTable dtExcel = grdVwVacancyRpt.DataSource as DataTable;
        if (dtExcel != null && dtExcel.Rows.Count > 0)
        {

            grdVwVacancyRpt.DataSource = dtExcel;
            // Rebinding after paging is off puts every table row into the grid's Rows collection.
            grdVwVacancyRpt.DataBind();
            using (ExcelDocument xls3 = new ExcelDocument(ConfigurationManager.AppSettings["APP_LOCATION"] + @"\ERP_Sample\ExcelReports\VacancyListDetailsReport.xls"))
            {
                using (XlsWriter writer = xls3.CreateXlsWriter())
                {
                    int rowIndex = 0;
                    // Starting at 26 puts the first header and first cell of each row at column
                    // 27.
                    int colIndx = 26;

                    writer.Write("Vacancy Details Report", rowIndex, 0);
                    writer.Write("From Date", rowIndex + 1, 0);
                    writer.Write(txtIntFromDt.Text, rowIndex + 1, 2);
                    writer.Write("To Date", rowIndex + 2, 0);
                    writer.Write(txtIntToDt.Text, rowIndex + 2, 2);
                    writer.Write("Vacancy For", rowIndex + 3, 0);
                    writer.Write(lVacancyFor1.Value, rowIndex + 3, 2);
                    writer.Write("Functional Area", rowIndex + 4, 0);
                    writer.Write(lFunctionalArea1.Value, rowIndex + 4, 2);

                    writer.Write("Vacancy Status", rowIndex + 5, 0);
                    writer.Write(drpVacStatus.SelectedItem.Text, rowIndex + 5, 2);

                    writer.Write("Dept", rowIndex + 6, 0);
                    writer.Write(lDepartment1.Value, rowIndex + 6, 2);
                    for (int index = 0; index < grdVwVacancyRpt.Columns.Count; index++)
                    {
                        colIndx = colIndx + 1;
                        writer.Write(grdVwVacancyRpt.Columns[index].HeaderText, rowIndex, colIndx);
                    }
                    foreach (GridViewRow row in grdVwVacancyRpt.Rows)
                    {
                        // As in the list export, the first grid row lands in row 1, beside the
                        // filter labels.
                        rowIndex++;
                        colIndx = 26;
                        for (int cellIndex = 0; cellIndex < grdVwVacancyRpt.Columns.Count; cellIndex++)
                        {
                            colIndx = colIndx + 1;
                            writer.Write(row.Cells[cellIndex].Text, rowIndex, colIndx);

                        }
                    }
                    // Saved inside the writer's using block, after every row has been written.
                    xls3.Save();
                }
            }

        }
    }

    #endregion
}
