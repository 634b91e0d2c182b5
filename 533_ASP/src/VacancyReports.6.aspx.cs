/*
 * Drives a recruitment and vacancy report page: the chosen report decides which filter controls
 * are shown, drop-downs for vacancies, organisation units, candidates and filters are filled from
 * stored procedures, and the View button renders an RDLC LocalReport to PDF (plus Excel in
 * GeneratePDF) that is embedded through litpdf. Page_Load runs on every request before control
 * events and creates the shared dbstore field that several handlers use. Layout is set in two
 * passes, rptchk_OnLoad and then BindMidHCMRptPop, and the later pass wins. Hidden fields changed
 * in the browser post back to ValueChanged handlers that cascade one list into the next and move
 * focus.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.Reporting.WebForms;
using System.IO;
using AssemblyCSharp;
public partial class VacancyReports : System.Web.UI.Page
{
    /// <summary>
    /// Set at the start of every Page_Load and read by handlers that run after it, such as
    /// ddlVacancyFilter_SelectedIndexChanged, hdnPostedBy_ValueChanged, hdnCandidate_ValueChanged,
    /// HdnUnit_ValueChanged and case 11 of rptchk_OnLoad. Several other methods declare a local of
    /// the same name that shadows this field. GeneratePDF and GeneratePDFPayrol replace it with a
    /// new instance.
    /// </summary>
    DBClassStore dbstore = null;
    ReportFunctions RF = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, so a warning written through UIErrors during one postback is
        // shown only for that round trip.
        lblErrMsg.Text = "";

        // First-request setup only: the client handlers, the hidden View button and the default
        // report are set once and then kept by view state across postbacks.
        if (!IsPostBack)
        {
            Session["open"] = "open";
            Session["SkillsValue"] = "";
            // rptchk() runs in the browser whenever the report choice changes, and its return
            // value decides whether the change goes ahead. The two onkeyup handlers filter what
            // can be typed into the budget and cost boxes.
            ddlReports.Attributes.Add("onchange", "return rptchk();");
            btnViewReport.Attributes.Add("onclientclick", "return sendToBack();");
            txtbudget.Attributes.Add("onkeyup", "AllowNumbersFT(this);");
            txtcost.Attributes.Add("onkeyup", "AllowNumber(this);");
            // The View button starts hidden. rptchk_OnLoad and BindMidHCMRptPop show it again for
            // the reports that can be run.
            btnViewReport.Visible = false;
            // The index is zero-based, so the sixth list item is preselected on the first visit.
            ddlReports.SelectedIndex = 5;

            // Administrators get these controls hidden: the branch, department, division and unit
            // filters with their labels and validators, plus the grade, position and dedicated
            // filters. Other users keep the markup defaults.
            if (SessionInfo.LoginId == SessionInfo.EMP_ADMIN)
            {
                Label17.Visible = Label18.Visible = Label13.Visible = Label14.Visible = Label12.Visible = Label16.Visible = ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                ddl_Division.Visible = ddl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
            }
        }

        Page.Title = ListItem.iHRMS_OWNER_NAME_TITLE + " :: Vacancy Reports";
        // Built again on each request from the sqlDBConnection connection string. Handlers that
        // use the field without creating their own rely on this line having run; the page
        // lifecycle ensures that, because Load precedes control events.
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
        // The grade data source takes its select text from dbstore and is rebound on each request.
        SqlDataSource1.SelectCommand = dbstore.GetUDFGrade();
        // The grade selection is first taken from hdnHRCode, which carries the grade chosen in the
        // browser back to the server. For non-admin users the next block resets it to the
        // session's own grade on every request.
        ddlUDFGrade.SelectedValue = hdnHRCode.Value;
        SqlDataSource1.DataBind();

        if (SessionInfo.LoginId != SessionInfo.EMP_ADMIN)
        {
            ddlUDFGrade.SelectedValue = SessionInfo.UDFGrade;
            SqlDataSource1.DataBind();
        }

        // Runs only for the report at list position 4, and only once both the posted-by and
        // candidate hidden fields hold values. Only the presence of rows matters: when the lookup
        // finds any, both hidden fields are emptied, and GeneratePDF cases 15 and 16 then read the
        // empty values as 0.
        if (hdnPostedBy.Value != "" && hdnCandidate.Value != "" && ddlReports.SelectedIndex == 4)
        {
            DataSet ds = new DataSet();
            ds = dbstore.GetcandInterviewsDTls(hdnPostedBy.Value, hdnCandidate.Value);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                hdnPostedBy.Value = "";
                hdnCandidate.Value = "";
            }
        }
        // Compares the selected value, not the index, with the literal OfferDateAnal. When it
        // matches, the filters are refilled from the cached offer rows before any click handler
        // reads them.
        if (ddlReports.SelectedValue == "OfferDateAnal")
        {
            GetOfferData();
        }
        // Registered on every request under the key RptChk, so the client-side layout check runs
        // again after each postback and re-applies what the browser shows.
        string script = "<script type=\"text/javascript\"> rptchk(); </script>";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "RptChk", script, false);
    }

    /// <summary>
    /// Copies saved filter values back into the controls for the vacancy chosen in
    /// ddlVacancyFilter. It expects ViewState["OfferData"] to hold a DataSet whose first table has
    /// the columns used below. Every row whose VCode equals the selected vacancy is applied in
    /// turn, so when several match, the last one's values remain. A drop-down is repositioned only
    /// when its currently shown item already has the row's text; the selection then moves to the id
    /// column, e.g. when the StrRole text matches, SelectedValue becomes IntRole.
    /// </summary>
    private void GetOfferData()
    {
        DataSet ds = (DataSet)ViewState["OfferData"];

        if (ds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (ddlVacancyFilter.SelectedValue == dr["VCode"].ToString())
                {
                    // The offer dates go into the date boxes as the row's own strings, with no
                    // reformatting, and GeneratePDF later reads them back through getOracleDate.
                    txtFrom.Text = dr["olD_OfferD"].ToString();
                    txtTo.Text = dr["olD_Offerto"].ToString();
                    if (ddlFilter1.SelectedItem.Text == dr["StrRole"].ToString())
                        ddlFilter1.SelectedValue = dr["IntRole"].ToString();
                    txtskill.Text = dr["StrSkill"].ToString();
                    hdnFilterCond2.Value = dr["IntFilterCond2"].ToString();
                    if (ddlPostedBy.SelectedItem.Text == dr["VacRaisedBy"].ToString())
                        ddlPostedBy.SelectedValue = dr["IntRaisedBy"].ToString();
                    // This switch uses SelectedIndex, as GeneratePDF does, while rptchk_OnLoad and
                    // BindMidHCMRptPop switch on SelectedValue. Reordering the report list
                    // therefore changes which organisation filter is restored here, but not the
                    // layout. For indexes 5 to 8 the text column (Branch, Dept, Division, Unit) is
                    // written as the SelectedValue itself.
                    switch (ddlReports.SelectedIndex)
                    {
                        case 5:
                            if (ddlBranch.SelectedItem.Text == dr["Branch"].ToString())
                                ddlBranch.SelectedValue = dr["Branch"].ToString();
                            break;
                        case 6:
                            if (ddlDepartment.SelectedItem.Text == dr["Dept"].ToString())
                                ddlDepartment.SelectedValue = dr["Dept"].ToString();
                            break;
                        case 7:
                            if (ddl_Division.SelectedItem.Text == dr["Division"].ToString())
                                ddl_Division.SelectedValue = dr["Division"].ToString();
                            break;
                        case 8:
                            if (ddl_Unit.SelectedItem.Text == dr["Unit"].ToString())
                                ddl_Unit.SelectedValue = dr["Unit"].ToString();
                            break;
                    }

                    // Which extra drop-downs are restored depends on the report type. DRPT
                    // restores posted-by, candidate and interviewer. APRT restores one field
                    // chosen by report index. Other types restore only the common fields above.
                    // ddlPostedby here is a different control from the ddlPostedBy used above.
                    if (ddlReportType.SelectedValue == "DRPT")
                    {
                        if (ddlPostedby.SelectedItem.Text == dr["Postedby"].ToString())
                            ddlPostedby.SelectedValue = dr["IntPostedby"].ToString();
                        if (ddlCandidate.SelectedItem.Text == dr["Candidate"].ToString())
                            ddlCandidate.SelectedValue = dr["IntCandidate"].ToString();
                        if (ddlInterviewer.SelectedItem.Text == dr["Interviewer"].ToString())
                            ddlInterviewer.SelectedValue = dr["IntInterviewer"].ToString();
                    }
                    else if (ddlReportType.SelectedValue == "APRT")
                    {
                        switch (ddlReports.SelectedIndex)
                        {
                            case 11:
                                if (ddlConsultancy.SelectedItem.Text == dr["Consultancy"].ToString())
                                    ddlConsultancy.SelectedValue = dr["IntConsultancy"].ToString();
                                break;
                            case 15:
                                if (ddlEmpReplace.SelectedItem.Text == dr["EmpToReplace"].ToString())
                                    ddlEmpReplace.SelectedValue = dr["IntEmpReplace"].ToString();
                                break;
                            case 16:
                                if (ddlBudget.SelectedItem.Text == dr["Planned"].ToString())
                                    ddlBudget.SelectedValue = dr["IntBudget"].ToString();
                                break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a LocalReport for the report at ddlReports.SelectedIndex. Each case sets the RDLC
    /// file, fetches its DataSet through dbstore, and binds the first table under the data-source
    /// name the RDLC expects. It then records the report key in Session["ReportFor"] and sets the
    /// parameters. A case that completes sets flag, and only then are files rendered. Indexes 0,
    /// 12, 13 and 14 have no case, so nothing is produced for them.
    /// </summary>
    private void GeneratePDF()
    {
        LocalReport lr = new LocalReport();
        // Sized for the largest case. Cases that set fewer parameters leave the remaining slots
        // null; case 20 fills all four with FromDate, Todate, Position and Dedicated.
        ReportParameter[] param = new ReportParameter[4];
        // Replaces the instance created in Page_Load with a fresh one for this render.
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
        DataSet ds = new DataSet();
        Boolean flag = false;
        // Both dates are converted before any branch. A value that Convert.ToDateTime cannot parse
        // therefore throws here even for case 17, which uses no dates. Each case repeats the same
        // conversion inline.
        DateTime dtFrom = Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date"));
        DateTime dtTo = Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date"));

        // A disabled report list routes to GeneratePDFPayrol, which only acts in that state.
        if (ddlReports.Enabled == true)
        {
            switch (ddlReports.SelectedIndex)
            {
                case 1:
                    {
                        lr.ReportPath = Server.MapPath("HcmVacanciesAppForm.rdlc");
                        // Cases 1 to 3, 5 to 8 and 11 convert the vacancy value to an integer.
                        // Cases 4, 9, 10 and 15 to 19 pass it as the raw string.
                        ds = dbstore.getHCMVacAppFormReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), Convert.ToInt32(ddlVacancyFilter.SelectedValue), SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("RptHar", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "AppDtlRpt";
                        // Every report receives the vacancy's display text, trimmed, as vacNo. The
                        // dates are passed as dd-MMM-yyyy strings rather than DateTime values.
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("Fdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("Tdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        // hdnReportType holds the code set by rptchk_OnLoad or BindMidHCMRptPop. 0
                        // gives an empty JoinerType, 1 gives Internal Candidates, and any other
                        // number (2 or 3) gives External Candidates. Example: report type SRPT is
                        // stored as 2 and prints External Candidates.
                        param[3] = new ReportParameter("JoinerType", Convert.ToInt32(hdnReportType.Value) == 0 ? "" : Convert.ToInt32(hdnReportType.Value) == 1 ? "Internal Candidates" : "External Candidates");
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }
                case 2:
                    {
                        lr.ReportPath = Server.MapPath("UdfVacancyPerformance.rdlc");
                        ds = dbstore.getHCMUDFReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), Convert.ToInt32(ddlVacancyFilter.SelectedValue), SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("UdfVacancyPerf", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfVacancyPerformance";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 3:
                    {
                        lr.ReportPath = Server.MapPath("UdfVacancyDisposition.rdlc");
                        ds = dbstore.getHCMVacanciesDisPerf(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), Convert.ToInt32(ddlVacancyFilter.SelectedValue), SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("VacDisPerf", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfVacDisTimeReport";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 4:
                    {
                        lr.ReportPath = Server.MapPath("HcmvacancyRctCandidates.rdlc");
                        ds = dbstore.getHCMVacCandidatesReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlVacancyFilter.SelectedValue, SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("HarVacCand", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfVacCandRpt";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 5:
                    {
                        lr.ReportPath = Server.MapPath("HCMBranchWiseVacancies.rdlc");
                        // A grade value of 000 is sent as 0, and any other value must parse as an
                        // integer, e.g. 12 sends 12. The branch goes as its code string. This
                        // case, like 1 to 4, 9, 11 and 15 to 21, also passes SessionInfo.BRID;
                        // cases 6 to 8 and 10 do not.
                        ds = dbstore.getHCMBranchWiseVacany_costs(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlBranch.SelectedValue, ddlUDFGrade.SelectedValue == "000" ? 0 : Convert.ToInt32(ddlUDFGrade.SelectedValue), Convert.ToInt32(ddlVacancyFilter.SelectedValue), SessionInfo.BRID);
                        // Cases 5 to 8 share the HarEvalVac data-source name, while each points at
                        // its own RDLC file.
                        ReportDataSource rd = new ReportDataSource("HarEvalVac", ds.Tables[0]);

                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "BranchwiseHCMVacReport";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 6:
                    {
                        lr.ReportPath = Server.MapPath("HCMDepartmentWiseVacancies.rdlc");
                        ds = dbstore.getHCMDeptpWiseVacancyEvaluationReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlDepartment.SelectedValue, ddlUDFGrade.SelectedValue == "000" ? 0 : Convert.ToInt32(ddlUDFGrade.SelectedValue), Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                        ReportDataSource rd = new ReportDataSource("HarEvalVac", ds.Tables[0]);

                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfDeptWiseHCMVacReport";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 7:
                    {
                        lr.ReportPath = Server.MapPath("HCMDivisionWiseVacancies.rdlc");
                        ds = dbstore.getHCMDivWiseVacancyEvaluationReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddl_Division.SelectedValue, ddlUDFGrade.SelectedValue == "000" ? 0 : Convert.ToInt32(ddlUDFGrade.SelectedValue), Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                        ReportDataSource rd = new ReportDataSource("HarEvalVac", ds.Tables[0]);

                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfDIvWiseHCMVacReport";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 8:
                    {
                        lr.ReportPath = Server.MapPath("HCMUnitWiseVacancies.rdlc");
                        ds = dbstore.getHCMCostPerHireUntWiseVacEvaluationReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddl_Unit.SelectedValue, ddlUDFGrade.SelectedValue == "000" ? 0 : Convert.ToInt32(ddlUDFGrade.SelectedValue), Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                        ReportDataSource rd = new ReportDataSource("HarEvalVac", ds.Tables[0]);

                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "UdfUntWiseHCMVacReport";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 9:
                    {
                        lr.ReportPath = Server.MapPath("CandidateInterviewDetails.rdlc");
                        ds = dbstore.getCandidateFeedBackResult(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlVacancyFilter.SelectedValue, SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("RptCanInter", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "RptCanInter";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 10:
                    {
                        lr.ReportPath = Server.MapPath("BgtProfile.rdlc");
                        // Case 10 passes the vacancy before the dates and sends no branch.
                        ds = dbstore.GetHRBgtProfileRpt(ddlVacancyFilter.SelectedValue, Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")));
                        ReportDataSource rd = new ReportDataSource("RptBgtPro", ds.Tables[0]);
                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "RptBgtPro";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }

                case 11:
                    {
                        // The consultancy report runs only when hdnHRCode holds 000, the same
                        // hidden field Page_Load copies into the grade list. Any other value shows
                        // the consultancy warning and leaves flag false, so nothing is rendered.
                        if (hdnHRCode.Value == "000")
                        {
                            lr.ReportPath = Server.MapPath("RctEvalrpt.rdlc");
                            ds = dbstore.getConsultancyReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlUDFGrade.SelectedValue == "000" ? 0 : Convert.ToInt32(ddlUDFGrade.SelectedValue), Convert.ToInt32(ddlVacancyFilter.SelectedValue), ddlConsultancy.SelectedValue, SessionInfo.BRID);
                            ReportDataSource rd = new ReportDataSource("HarEvalCon", ds.Tables[0]);
                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "BillHrConsuReport";
                            param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                            param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            lr.SetParameters(param);
                            flag = true;
                        }
                        else
                        {
                            UIErrors.lblWarnMsg = lblErrMsg;
                            UIErrors.warnMsg = "Please Select Consultancy";
                        }
                        break;
                    }
                case 15:
                    {
                        // Empty hidden fields become the string 0 before conversion, so a cleared
                        // posted-by, candidate or replacement field sends 0. hdnReportType is
                        // converted without that guard. Unlike most cases, the data is fetched
                        // before the RDLC path is set, and the report is set up only when the
                        // first table has rows.
                        ds = dbstore.getCostPerHireEvaluationReport(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlVacancyFilter.SelectedValue, Convert.ToInt32(hdnReportType.Value), Convert.ToInt32(hdnPostedBy.Value == "" ? "0" : hdnPostedBy.Value), Convert.ToInt32(hdnCandidate.Value == "" ? "0" : hdnCandidate.Value), Convert.ToInt32(hdnEmpReplace.Value == "" ? "0" : hdnEmpReplace.Value), SessionInfo.BRID);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lr.ReportPath = Server.MapPath("CostPerHiresreplace.rdlc");
                            ReportDataSource rd = new ReportDataSource("HarCostPerHireEval", ds.Tables[0]);
                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "CostPerHiresreplace";
                            param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                            param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[3] = new ReportParameter("JoinerType", Convert.ToInt32(hdnReportType.Value) == 0 ? "" : Convert.ToInt32(hdnReportType.Value) == 1 ? "Internal Candidates" : "External Candidates");
                            lr.SetParameters(param);
                            flag = true;
                        }
                        else
                        {
                            UIErrors.lblWarnMsg = lblErrMsg;
                            UIErrors.warnMsg = "No data found for the selected criteria";
                        }
                        break;
                    }

                case 16:
                    {
                        lr.ReportPath = Server.MapPath("CostHireBgt.rdlc");
                        // An empty hdnBudget becomes 0, the same guard the other hidden fields
                        // get. This case renders even when the table is empty.
                        ds = dbstore.getCostHireBgtRpt(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlVacancyFilter.SelectedValue, hdnBudget.Value == "" ? 0 : Convert.ToInt32(hdnBudget.Value), Convert.ToInt32(hdnReportType.Value), Convert.ToInt32(hdnPostedBy.Value == "" ? "0" : hdnPostedBy.Value), Convert.ToInt32(hdnCandidate.Value == "" ? "0" : hdnCandidate.Value), Convert.ToInt32(hdnEmpReplace.Value == "" ? "0" : hdnEmpReplace.Value), SessionInfo.BRID);
                        ReportDataSource rd = new ReportDataSource("HarEvalCon", ds.Tables[0]);

                        lr.DataSources.Add(rd);
                        this.Session["ReportFor"] = "CostHireBgt";
                        param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                        param[1] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[2] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                        param[3] = new ReportParameter("JoinerType", Convert.ToInt32(hdnReportType.Value) == 0 ? "" : Convert.ToInt32(hdnReportType.Value) == 1 ? "Internal Candidates" : "External Candidates");
                        lr.SetParameters(param);
                        flag = true;
                        break;
                    }
                case 17:
                    {
                        // Cases 17 to 19 check only that a table came back, not that it has rows,
                        // so an empty table still renders an empty report without a warning. Case
                        // 17 passes only the vacancy and branch, and sets only vacNo.
                        DataSet dtReport = new DataSet();
                        lr.ReportPath = Server.MapPath("RptVacCandidWiseCostAnay.rdlc");
                        dtReport = dbstore.VacCandidWiseCostAnay(ddlVacancyFilter.SelectedValue, SessionInfo.BRID);

                        if (dtReport.Tables.Count > 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptVacCandidWiseCostAnay", dtReport.Tables[0]);

                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "RptVacCandidWiseCostAnay";
                            param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                            lr.SetParameters(param);
                            flag = true;
                        }
                        break;
                    }
                case 18:
                    {
                        DataSet dtReport = new DataSet();
                        lr.ReportPath = Server.MapPath("RptOnbrdTime.rdlc");
                        // A Filter 2 value of -1 is sent as 0.
                        dtReport = dbstore.OnbrdTmVacReport(ddlVacancyFilter.SelectedValue, ddlFilter2.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlFilter2.SelectedValue), Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), SessionInfo.BRID);
                        if (dtReport.Tables.Count > 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptOnbrdTime", dtReport.Tables[0]);

                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "RptOnbrdTime";
                            param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                            param[1] = new ReportParameter("FromDate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("Todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            lr.SetParameters(param);
                            flag = true;
                        }
                        break;
                    }
                case 19:
                    {
                        DataSet dtReport = new DataSet();
                        lr.ReportPath = Server.MapPath("RptOfferDateAnal.rdlc");
                        // Filter 1, Filter 2 and posted-by map -1 to 0. The two hidden condition
                        // fields are converted directly, so they need numeric text; hdnFilterCond2
                        // may have been filled by GetOfferData.
                        dtReport = dbstore.OfferDateAnal(ddlVacancyFilter.SelectedValue, Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), ddlFilter1.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlFilter1.SelectedValue), ddlFilter2.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlFilter2.SelectedValue), Convert.ToInt32(hdnFilterCond1.Value), Convert.ToInt32(hdnFilterCond2.Value), ddlPostedBy.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlPostedBy.SelectedValue), SessionInfo.BRID);

                        if (dtReport.Tables.Count > 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptOfferDateAnal", dtReport.Tables[0]);

                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "RptOfferDateAnal";
                            param[0] = new ReportParameter("vacNo", ddlVacancyFilter.Items[ddlVacancyFilter.SelectedIndex].Text.Trim());
                            param[1] = new ReportParameter("FromDate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("Todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            lr.SetParameters(param);
                            flag = true;
                        }
                        break;
                    }
                case 20:
                    {
                        DataSet dtReport = new DataSet();
                        lr.ReportPath = Server.MapPath("HireTypewiseCostAnaLys.rdlc");
                        // Reports 20 and 21 take the four organisation selections as strings. When
                        // no row comes back they show a warning instead of rendering an empty
                        // report.
                        dtReport = dbstore.HireTypewiseCostAnaLys(ddlUDFGrade.SelectedValue, Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")),
                        ddlBranch.SelectedValue, ddlDepartment.SelectedValue, ddl_Division.SelectedValue, ddl_Unit.SelectedValue, SessionInfo.BRID);

                        if (dtReport.Tables.Count > 0 && dtReport.Tables[0].Rows.Count > 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptHireTypewiseCostAnaLys", dtReport.Tables[0]);

                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "RptHireTypewiseCostAnaLys";
                            param[0] = new ReportParameter("FromDate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[1] = new ReportParameter("Todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("Position", ddlBGPosition.SelectedItem.Text);
                            // Dedicated is read by list position: index 1 prints Yes, index 2
                            // prints No, and index 0 or any other prints All.
                            param[3] = new ReportParameter("Dedicated", (ddlDedicated.SelectedIndex == 1) ? "Yes" : (ddlDedicated.SelectedIndex == 2) ? "No" : "All");
                            lr.SetParameters(param);
                            flag = true;
                        }
                        else
                        {
                            UIErrors.lblWarnMsg = lblErrMsg;
                            UIErrors.warnMsg = "No data found for the selected criteria";
                        }
                        break;
                    }
                case 21:
                    {
                        DataSet dtReport = new DataSet();
                        lr.ReportPath = Server.MapPath("HireTypeWiseCostAnalysSummary.rdlc");
                        dtReport = dbstore.HireTypeWiseCostAnalysSummary(Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")),
                        ddlBranch.SelectedValue, ddlDepartment.SelectedValue, ddl_Division.SelectedValue, ddl_Unit.SelectedValue, SessionInfo.BRID);

                        if (dtReport.Tables.Count > 0 && dtReport.Tables[0].Rows.Count > 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptHireTypeWiseCostAnalysSummary", dtReport.Tables[0]);

                            lr.DataSources.Add(rd);
                            this.Session["ReportFor"] = "RptHireTypeWiseCostAnalysSummary";
                            param[0] = new ReportParameter("FromDate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[1] = new ReportParameter("Todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            lr.SetParameters(param);

                            flag = true;
                        }
                        else
                        {
                            UIErrors.lblWarnMsg = lblErrMsg;
                            UIErrors.warnMsg = "No data found for the selected criteria";
                        }
                        break;
                    }
            }
            // Files are produced only when a case finished its setup. A case that set a warning
            // leaves flag false.
            if (flag == true)
            {
                // The per-user folder path is built by plain concatenation with no separator, so
                // the MIDHEndReports setting has to end with one for the user name to become a
                // subfolder. Deleting it recursively before recreating it removes files left there
                // by the same user's earlier reports.
                if (Directory.Exists(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username))
                    Directory.Delete(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username, true);

                Directory.CreateDirectory(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username);
                // The name joins the user name with the current time as day, month, two-digit
                // year, 12-hour clock hour, minutes and seconds, with no AM/PM marker.
                string FileName = SessionInfo.username + "_" + DateTime.Now.ToString("ddMMyyhhmmss");
                try
                {
                    // Files are written under the HCMData folder of the RDLCTemp setting. The page
                    // shows the PDF through a relative URL under ../ReportViewer/pdfdocs/ plus the
                    // user name and the same file name.
                    string folderpath = System.Configuration.ConfigurationManager.AppSettings["RDLCTemp"].ToString() + "/HCMData/";
                    // One file is rendered per listed type, pdf first and then xlsx, so the embed
                    // tag is set before the Excel export starts.
                    string DocTypes = "pdf,xlsx";
                    string[] split = DocTypes.Split(new Char[] { ',' });
                    for (int i = 0; i < split.Length; i++)
                    {
                        string extensionType = split[i];
                        string filename = folderpath + FileName + "." + extensionType;
                        if (extensionType.Equals("pdf"))
                        {
                            UIGeneratePDF.GeneratePDF(lr, filename, "PDF");
                            // #toolbar=0&navpanes=0 asks the browser's PDF viewer to hide its
                            // toolbar and side panes. The embed takes the full width and a 600px
                            // height.
                            litpdf.Text = "<embed src='../ReportViewer/pdfdocs/" + SessionInfo.username + "/" + FileName + ".pdf#toolbar=0&navpanes=0' height='600px' type='application/pdf' width='100%' />";
                        }
                        if (extensionType.Equals("xlsx"))
                        {
                            UIGeneratePDF.GeneratePDF(lr, filename, "Excel");
                            // After the xlsx file is written, Process.Start with UseShellExecute
                            // opens it with the program associated with that file type.
                            Process objprocess = new Process();
                            objprocess.StartInfo.UseShellExecute = true;
                            objprocess.StartInfo.FileName = filename;
                            objprocess.Start();
                        }
                    }
                }
                catch { }
            }
        }
        else
        {
            GeneratePDFPayrol();
        }
    }
    /// <summary>
    /// Renders reports whose REP_MST name, looked up by the selected report code, is RECRUITMENT
    /// MID-HEND REPORT. Within that group only list index 17 fetches data, through
    /// usp_HCM_CandWiseCostAdjust. Any other index leaves ds as a new DataSet with no tables, so
    /// the Tables.Count check fails and no file is written. Unlike GeneratePDF, this produces PDF
    /// only. It sets three parameters: the two dates and a criteria text from txtskill, where a
    /// blank box prints All.
    /// </summary>
    private void GeneratePDFPayrol()
    {
        LocalReport lr = new LocalReport();
        ReportParameter[] param = new ReportParameter[3];
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
        DataSet ds = new DataSet();
        Boolean flag = false;
        var query = "";
        // Work happens only when the report list is disabled. GeneratePDF calls this method in
        // exactly that state, whereas btnViewReport_Click calls it by report name.
        if (ddlReports.Enabled == false)
        {

            var val = RF.GetDescByPK(DBClassStore.getHRMSConnection(), "REP_MST", "REP_CODE", "REP_NAME", ddlReports.SelectedValue);
            switch (val)
            {
                case "RECRUITMENT MID-HEND REPORT":
                    {
                        switch (ddlReports.SelectedIndex)
                        {
                            // Candidate Wise Cost Adjustment
                            case 17:
                                lr.ReportPath = Server.MapPath("CandidWiseCostAdjust.rdlc");
                                query = "[dbo].[usp_HCM_CandWiseCostAdjust]";
                                // Filter 1, Filter 2 and both hidden condition fields are
                                // converted without a -1 or empty guard, so each must hold integer
                                // text.
                                ds = dbstore.getCandWiseCostAdjust(query, Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")), Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")), Convert.ToInt32(ddlFilter1.SelectedValue), Convert.ToInt32(ddlFilter2.SelectedValue), Convert.ToInt32(hdnFilterCond1.Value), Convert.ToInt32(hdnFilterCond2.Value));
                                break;
                        }
                        if (ds.Tables.Count != 0)
                        {
                            ReportDataSource rd = new ReportDataSource("RptCandCost", ds.Tables[0]);
                            lr.DataSources.Add(rd);
                            param[0] = new ReportParameter("fromdate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[1] = new ReportParameter("todate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("dd-MMM-yyyy"));
                            param[2] = new ReportParameter("criteria", txtskill.Text.Trim() == "" ? "All" : txtskill.Text);
                            lr.SetParameters(param);
                            flag = true;
                        }
                        break;
                    }
                // Any other report name shows a no-data warning and clears the embedded viewer.
                default:
                    {
                        UIErrors.lblWarnMsg = lblErrMsg;
                        UIErrors.warnMsg = "No data found for the selected criteria";
                        litpdf.Text = "";
                        break;
                    }
            }
            if (flag == true)
            {
                // Uses the same per-user folder reset and time-based file naming as GeneratePDF.
                if (Directory.Exists(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username))
                    Directory.Delete(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username, true);

                Directory.CreateDirectory(System.Configuration.ConfigurationManager.AppSettings["MIDHEndReports"].ToString() + "" + SessionInfo.username);
                string FileName = SessionInfo.username + "_" + DateTime.Now.ToString("ddMMyyhhmmss");
                string folderpath = System.Configuration.ConfigurationManager.AppSettings["RDLCTemp"].ToString() + "/HCMData/";
                //Set the name and extension of the file
                string filename = folderpath + FileName + ".pdf";
                //Render the report
                UIGeneratePDF.GeneratePDF(lr, filename, "PDF");
                litpdf.Text = "<embed src='../ReportViewer/pdfdocs/" + SessionInfo.username + "/" + FileName + ".pdf#toolbar=0&navpanes=0' height='600px' type='application/pdf' width='100%' />";
            }
            else
                UIErrors.lblWarnMsg = lblErrMsg;

        }

    }

    /// <summary>
    /// Reloads the vacancy list for the date range in txtFrom and txtTo and the current login. It
    /// calls USP_HCM_RPT_GetRequestIdDtlsByDate through SqlHelper, using the HRMS.DB_CONN_STRING
    /// app setting rather than the sqlDBConnection string used elsewhere.
    /// </summary>
    private void PopulateVacany()
    {
        SqlParameter[] arrparam = new SqlParameter[3];

        // When getOracleDate returns the literal 20000101 for a box, an empty string is sent
        // instead of a date. Otherwise the converted date goes out as eight-digit yyyyMMdd text.
        if (DBClassStore.getOracleDate(txtFrom.Text, "Date") == "20000101")
            arrparam[0] = new SqlParameter("@dtstardate", "");
        else
            arrparam[0] = new SqlParameter("@dtstardate", Convert.ToDateTime(DBClassStore.getOracleDate(txtFrom.Text, "Date")).ToString("yyyyMMdd"));

        if (DBClassStore.getOracleDate(txtTo.Text, "Date") == "20000101")
            arrparam[1] = new SqlParameter("@dtenddate", "");
        else
            arrparam[1] = new SqlParameter("@dtenddate", Convert.ToDateTime(DBClassStore.getOracleDate(txtTo.Text, "Date")).ToString("yyyyMMdd"));

        arrparam[2] = new SqlParameter("@LoginId", SessionInfo.LoginId);
        
        DataSet ds = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings.Get("HRMS.DB_CONN_STRING"), CommandType.StoredProcedure,
                                       "[USP_HCM_RPT_GetRequestIdDtlsByDate]", arrparam);
        // Clears the list before binding, then inserts a Select item with value 0 above the bound
        // vacancies, the same placeholder BindMidHCMRptPop adds.
        ddlVacancyFilter.Items.Clear();
        ddlVacancyFilter.DataSource = ds.Tables[0];
        ddlVacancyFilter.DataValueField = "NJD_REQ_ID";
        ddlVacancyFilter.DataTextField = "TRR_REQ_REF";
        ddlVacancyFilter.DataBind();
        ddlVacancyFilter.Items.Insert(0, new ListItem("Select", "0"));
    }

    /*rept chk*/

    protected void rptchk_OnLoad(object sender, EventArgs e)
    {

        #region btnVisibility

        // Runs as a Load handler. It hides the View button, recomputes the report type code, shows
        // the filters the selected report value needs, and ends by calling BindMidHCMRptPop, whose
        // settings override the ones made here wherever both touch a control.
        Int32 rpt;
        btnViewReport.Visible = false;
        // Report type codes: DRPT is 0, JRPT is 1, SRPT is 2 and any other value is 3. The code is
        // kept in hdnReportType for GeneratePDF's JoinerType text and cost queries.
        rpt = Convert.ToInt32(ddlReportType.SelectedValue == "DRPT" ? "0" : ddlReportType.SelectedValue == "JRPT" ? "1" : ddlReportType.SelectedValue == "SRPT" ? "2" : "3");
        hdnReportType.Value = Convert.ToString(rpt);
        SqlParameter[] arr = new SqlParameter[1];
        DataTable dt = new DataTable();
        #endregion
        // Switches on SelectedValue as a string. Values 0 and 21 change nothing here. Cases 1 to
        // 4, 9, 10 and 12 to 16 apply the same hiding, apart from the ddlPostedBy width in case 2.
        switch (ddlReports.SelectedValue)
        {
            case "0":
                break;
            case "1":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Division.Visible = ddl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;
            case "2":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                ddlPostedBy.Width = 200;
                break;

            case "3":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;
            case "4":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;
            case "5":
            case "6":
            case "7":
            case "8":
                #region joiner
                btnViewReport.Visible = true;
                // Reports 5 to 8 show all four organisation filters with their labels and
                // validators. The grade, position and dedicated filters are hidden again inside
                // the inner switch.
                Label12.Visible = Label17.Visible = Label13.Visible = Label14.Visible = Label16.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = true;
                txtskill.Visible = rysBtn.Visible = false;
                ddl_Division.Visible = ddl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = true;

                dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
                // A vacancy value of -1 is sent as 0. Any other value must parse as an integer,
                // including the 0 of the Select placeholder.
                arr[0] = new SqlParameter("@NJD_REQ_ID", ddlVacancyFilter.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                // One table feeds all four organisation lists. Each list binds its own Copy, so
                // the four controls do not share one DataTable instance, and each takes its own
                // code and name columns from it.
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetBrDeptDiv", arr);

                // The inner cases differ only in Label13's caption and in which list is bound
                // first. All four lists are rebuilt in every case, so they end with the same
                // items.
                switch (ddlReports.SelectedValue)
                {
                    //filter one set
                    case "5":
                        Label13.Text = "Branch";
                        Label12.Text = "UDF Grade";
                        ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;

                        ddlBranch.Items.Clear();
                        ddlBranch.DataSource = dt.Copy();
                        ddlBranch.DataValueField = "Brcode";
                        ddlBranch.DataTextField = "Branch";
                        ddlBranch.DataBind();

                        ddlDepartment.Items.Clear();
                        ddlDepartment.DataSource = dt.Copy();
                        ddlDepartment.DataValueField = "DeptCode";
                        ddlDepartment.DataTextField = "Department";
                        ddlDepartment.DataBind();
                        ddl_Division.Items.Clear();
                        ddl_Division.DataSource = dt.Copy();
                        ddl_Division.DataValueField = "DivisionCode";
                        ddl_Division.DataTextField = "Division";
                        ddl_Division.DataBind();
                        ddl_Unit.Items.Clear();
                        ddl_Unit.DataSource = dt.Copy();
                        ddl_Unit.DataValueField = "UnitCode";
                        ddl_Unit.DataTextField = "Unit";
                        ddl_Unit.DataBind();
                        break;
                    case "6":
                        Label13.Text = "Department";
                        Label12.Text = "UDF Grade";
                        ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;

                        ddlDepartment.Items.Clear();
                        ddlDepartment.DataSource = dt.Copy();
                        ddlDepartment.DataValueField = "DeptCode";
                        ddlDepartment.DataTextField = "Department";
                        ddlDepartment.DataBind();

                        ddlBranch.Items.Clear();
                        ddlBranch.DataSource = dt.Copy();
                        ddlBranch.DataValueField = "Brcode";
                        ddlBranch.DataTextField = "Branch";
                        ddlBranch.DataBind();
                        ddl_Division.Items.Clear();
                        ddl_Division.DataSource = dt.Copy();
                        ddl_Division.DataValueField = "DivisionCode";
                        ddl_Division.DataTextField = "Division";
                        ddl_Division.DataBind();
                        ddl_Unit.Items.Clear();
                        ddl_Unit.DataSource = dt.Copy();
                        ddl_Unit.DataValueField = "UnitCode";
                        ddl_Unit.DataTextField = "Unit";
                        ddl_Unit.DataBind();
                        break;
                    case "7":
                        Label13.Text = "Division";
                        Label12.Text = "UDF Grade";
                        ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;

                        ddl_Division.Items.Clear();
                        ddl_Division.DataSource = dt.Copy();
                        ddl_Division.DataValueField = "DivisionCode";
                        ddl_Division.DataTextField = "Division";
                        ddl_Division.DataBind();

                        ddlBranch.Items.Clear();
                        ddlBranch.DataSource = dt.Copy();
                        ddlBranch.DataValueField = "Brcode";
                        ddlBranch.DataTextField = "Branch";
                        ddlBranch.DataBind();

                        ddlDepartment.Items.Clear();
                        ddlDepartment.DataSource = dt.Copy();
                        ddlDepartment.DataValueField = "DeptCode";
                        ddlDepartment.DataTextField = "Department";
                        ddlDepartment.DataBind();

                        ddl_Unit.Items.Clear();
                        ddl_Unit.DataSource = dt.Copy();
                        ddl_Unit.DataValueField = "UnitCode";
                        ddl_Unit.DataTextField = "Unit";
                        ddl_Unit.DataBind();
                        break;
                    case "8":
                        Label13.Text = "Unit";
                        Label12.Text = "UDF Grade";
                        ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;

                        ddl_Unit.Items.Clear();
                        ddl_Unit.DataSource = dt.Copy();
                        ddl_Unit.DataValueField = "UnitCode";
                        ddl_Unit.DataTextField = "Unit";
                        ddl_Unit.DataBind();

                        ddlBranch.Items.Clear();
                        ddlBranch.DataSource = dt.Copy();
                        ddlBranch.DataValueField = "Brcode";
                        ddlBranch.DataTextField = "Branch";
                        ddlBranch.DataBind();

                        ddlDepartment.Items.Clear();
                        ddlDepartment.DataSource = dt.Copy();
                        ddlDepartment.DataValueField = "DeptCode";
                        ddlDepartment.DataTextField = "Department";
                        ddlDepartment.DataBind();

                        ddl_Division.Items.Clear();
                        ddl_Division.DataSource = dt.Copy();
                        ddl_Division.DataValueField = "DivisionCode";
                        ddl_Division.DataTextField = "Division";
                        ddl_Division.DataBind();
                        break;

                }
                break;
            #endregion

            #region RecQuality
            case "9":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;
            #endregion

            // CPH - LINE MANAGER EVAL

            case "10":

                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;

            //Bill-Hr Eval
            case "11":
                #region
                btnViewReport.Visible = true;
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                ddlConsultancy.Visible = Label15.Visible = true;

                // Consultancies for the selected vacancy come from USP_HCM_RPT_GetHrLocation,
                // through the dbstore field created in Page_Load. A value of -1 becomes 0, as in
                // the organisation lookup.
                arr[0] = new SqlParameter("@NJD_REQ_ID", ddlVacancyFilter.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetHrLocation", arr);
                ddlConsultancy.DataSource = dt;
                ddlConsultancy.DataValueField = "FEP_ORGAN_ID";
                ddlConsultancy.DataTextField = "FEP_ORGAN_NAME";
                ddlConsultancy.DataBind();
                // The -Select- placeholder is inserted from text alone, so its value is also
                // -Select-.
                ddlConsultancy.Items.Insert(0, "-Select-");
                break;
            #endregion
            //Recruit Evaluation

            //Professional Cost
            case "12":
            case "13":
            case "14":
            case "15":
            case "16":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;

            case "17":                
            case "18":
            case "19":

                btnViewReport.Visible = true;
                // Reports 17 to 19 also hide Filter 2 and its label here. BindMidHCMRptPop then
                // shows ddlFilter2 again for report 19.
                txtskill.Visible = rysBtn.Visible = Label17.Visible = ddlFilter2.Visible = Label9.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                break;
            case "20":
                btnViewReport.Visible = true;
                txtskill.Visible = rysBtn.Visible = Label17.Visible = false;
                Label12.Visible = Label13.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible =
                ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                // Report 20 shows the grade, position and dedicated filters. BindMidHCMRptPop then
                // hides the position list and its label again.
                ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = true;
                break;
            case "21":
                break;
        }
        // Always called last, so the report-specific visibility and vacancy binding there take
        // precedence over this switch.
        BindMidHCMRptPop(ddlReports.SelectedValue);
    }

    /// <summary>
    /// Second visibility pass for a report code, also called by ddlReports_SelectedIndexChanged. It
    /// hides the filter-date controls by default and loads vacancies for the report, report type
    /// and branch through dbstore.BindMidHCMRptPop. It then adjusts visibility and captions per
    /// code and rebinds ddlVacancyFilter. Codes without a case (such as 12 and 21) keep the
    /// visibility they already had, but still get the vacancy list rebound.
    /// </summary>
    public void BindMidHCMRptPop(string vrptCode)
    {
        #region Vacancy Pop
        lbl_FilterDate.Visible = FilterDate.Visible = false;
        // Uses a local instance, separate from the page field, for the lookup.
        DBClassStore dbstore = null;
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
        // Same DRPT/JRPT/SRPT mapping as rptchk_OnLoad, recomputed here so the method stands on
        // its own when ddlReports_SelectedIndexChanged calls it.
        Int32 rpt = Convert.ToInt32(ddlReportType.SelectedValue == "DRPT" ? "0" : ddlReportType.SelectedValue == "JRPT" ? "1" : ddlReportType.SelectedValue == "SRPT" ? "2" : "3");
        DataSet ds = dbstore.BindMidHCMRptPop(vrptCode, rpt, SessionInfo.BRID);
        hdnReportType.Value = Convert.ToString(rpt);
        switch (vrptCode)
        {

            case "1":
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = true;
                break;
            case "2":
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = true;
                break;

            case "3":
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = true;
                break;

            case "4":
            case "9":
            case "10":
            case "15":
            case "16":
                // These reports show the report type and filter-date controls, hide the
                // organisation and skill filters, and relabel the vacancy caption as Filter2.
                // Label16 and Label17 are switched on here and off again two lines below, so they
                // end hidden.
                ddlReportType.Visible = Label17.Visible = Label16.Visible = lbl_FilterDate.Visible = FilterDate.Visible = true;
                lbl_Filter.Visible = ddlFilter2.Visible = false;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible =
                    ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ddlPostedby.Visible = Label1.Visible = false;
                Label15.Text = "Filter2";
                ddlVacancyFilter.Visible = ddlReportType.Visible = ddlCandidate.Visible = ddlInterviewer.Visible =
                    lbl_Filter.Visible = Label15.Visible = true;
                break;

            case "5":
            case "6":
            case "7":
            case "8":
                // Shows the View button and every organisation, grade, position and dedicated
                // filter. rptchk_OnLoad's inner switch hid the grade group, but this later call
                // makes it visible.
                btnViewReport.Visible = true;
                Label12.Visible = Label17.Visible = Label13.Visible = Label14.Visible = Label16.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible = lbl_Division.Visible = lbl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = true;
                txtskill.Visible = rysBtn.Visible = false;
                ddl_Division.Visible = ddl_Unit.Visible = ValidateDivision.Visible = ValidateUnit.Visible = true;
                ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = true;
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = true;
                break;
            case "11":
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                lbl_Filter.Visible = ddlFilter2.Visible = false;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                Label15.Text = "Vacancy";
                // Report 11 swaps the vacancy list for the consultancy list under the same
                // caption.
                ddlVacancyFilter.Visible = false;
                rysBtn.Visible = false;
                ddlConsultancy.Visible = Label15.Visible = true;
                break;
            case "13":
            case "14":
                ddlConsultancy.Visible = Label15.Visible = false;
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = false;
                break;
            case "17":
                // Report 17 resets the vacancy selection to the Select placeholder value before
                // the list is rebound below.
                ddlVacancyFilter.SelectedValue = "0";
                ddlReportType.Visible = ddlCandidate.Visible =
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                ddlVacancyFilter.Visible = Label15.Visible = FilterDate.Visible = lbl_FilterDate.Visible = true;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                Label15.Text = "Vacancy";
                FilterDate.Visible = lbl_FilterDate.Visible = true;

                break;
            case "18":
                ddlReportType.Visible = false;
                ddlPostedBy.Visible = Label16.Visible = ddlCandidate.Visible = hdnCandidate.Visible = false;
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible = Label9.Visible = ddlFilter2.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = FilterDate.Visible = lbl_FilterDate.Visible = true;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                break;
            case "19":
                // Statements run in order and later ones win. Label17 is shown here but hidden
                // again by the long assignment below, while rysBtn is hidden there and shown again
                // at the end. Report 19 therefore ends with rysBtn visible and Label17 hidden.
                ddlReportType.Visible = Label17.Visible = FilterDate.Visible = lbl_FilterDate.Visible = Label16.Visible = Label1.Visible = ddlPostedby.Visible = ddlPostedBy.Visible = true;

                ddlFilter1.Visible = ddlFilter2.Visible = FilterDate.Visible = lbl_FilterDate.Visible = lbl_Filter.Visible = ddlFilter2.Visible = true;
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = false;
                Label15.Text = "Vacancy";

                Label15.Visible = ddlVacancyFilter.Visible = lbl_Filter.Visible = Label16.Visible = Label1.Visible = ddlReportType.Visible = ddlReportType.Visible = ddlFilter1.Visible = ddlFilter2.Visible = ddlPostedBy.Visible = true;
                // Report 19 relabels the two filter captions as Filter 1 and Filter 2.
                VacLbl.Text = "Filter 1";
                FilterLable.Text = "Filter 2";
                rysBtn.Visible = true;
                break;
            case "20":
                Label13.Visible = rysBtn.Visible = Label17.Visible = txtskill.Visible = Label12.Visible = Label14.Visible = Label16.Visible = ddlPostedBy.Visible = Label18.Visible = ddlBranch.Visible = ddlDepartment.Visible =
                    lbl_Division.Visible = lbl_Unit.Visible = ddl_Unit.Visible = ddl_Division.Visible = ValidateDivision.Visible = ValidateUnit.Visible = false;
                lbl_Filter.Visible = ddlFilter2.Visible = false;
                ddlBGPosition.Visible = Label21.Visible = false;
                ddlDedicated.Visible = ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = true;
                Label15.Text = "Vacancy";
                ddlVacancyFilter.Visible = Label15.Visible = false;
                rysBtn.Visible = false;
                break;
        }

        // The vacancy list is rebuilt from the first result table of dbstore.BindMidHCMRptPop,
        // with NJD_REQ_ID as the value and TRR_REQ_REF as the text. A Select item with value 0 is
        // then inserted on top.
        ddlVacancyFilter.Width = 250;
        ddlVacancyFilter.DataSource = ds.Tables[0];
        ddlVacancyFilter.DataValueField = "NJD_REQ_ID";
        ddlVacancyFilter.DataTextField = "TRR_REQ_REF";
        ddlVacancyFilter.DataBind();
        ddlVacancyFilter.Items.Insert(0, new ListItem("Select", "0"));
        #endregion
    }

    /// <summary>
    /// Chooses the renderer by the REP_NAME stored in REP_MST for the selected report code.
    /// RECRUITMENT MID-HEND REPORT goes to GeneratePDFPayrol, and every other result goes to
    /// GeneratePDF.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {

        var val = RF.GetDescByPK(DBClassStore.getHRMSConnection(), "REP_MST", "REP_CODE", "REP_NAME", ddlReports.SelectedValue);

        switch (val)
        {
            case "RECRUITMENT MID-HEND REPORT":
                GeneratePDFPayrol();
                break;
            default:
                GeneratePDF();
                break;
        }

    }


    protected void btnClear_Click(object sender, EventArgs e)
    {
        #region original

        // Redirecting to the page discards view state, so the next load is a first request and
        // Page_Load's initial setup runs again.
        Response.Redirect("VacancyReports.aspx");
        #endregion

    }


    /// <summary>
    /// For DRPT reports with values 4, 9, 10, 15 and 19, fills the filters from the chosen
    /// vacancy's saved details; other report types or values do nothing. PopulateVacany first
    /// rebuilds the vacancy list for the current date boxes. The details for the selected value are
    /// then read from the first row of the first table.
    /// </summary>
    protected void ddlVacancyFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlReportType.SelectedValue == "DRPT")
        {
            DataSet ds = new DataSet();

            switch (ddlReports.SelectedValue)
            {
                case "4":
                case "9":
                case "10":
                case "15":
                case "19":

                    PopulateVacany();
                    ds = dbstore.GetVacDtlsDateWise(ddlVacancyFilter.SelectedValue);
                    // NJD_ID has to match a value in the rebuilt list, because assigning a value
                    // that no item has to SelectedValue throws.
                    ddlVacancyFilter.SelectedValue = ds.Tables[0].Rows[0]["NJD_ID"].ToString();
                    // From takes NJD_REQUIRED_DATE and To takes NJD_POSTED_DATE, both as
                    // dd/MM/yyyy. hdnCandidate_ValueChanged assigns these two columns the other
                    // way round, so whichever handler runs last decides what the boxes show.
                    txtFrom.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["NJD_REQUIRED_DATE"].ToString()).ToString("dd/MM/yyyy");
                    txtTo.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["NJD_POSTED_DATE"].ToString()).ToString("dd/MM/yyyy");
                    // Empty columns become -1, the value given to the placeholder items that this
                    // page inserts into ddlCandidate and ddlInterviewer. Example: a blank
                    // NJD_CAN_CANDIDATE_TYPE selects -1 in ddlCandidate.
                    string str = ds.Tables[0].Rows[0]["NJD_POSTED_BY"].ToString() == "" ? "-1" : ds.Tables[0].Rows[0]["NJD_POSTED_BY"].ToString();
                    ddlPostedBy.SelectedValue = str;
                    str = ds.Tables[0].Rows[0]["NJD_CAN_CANDIDATE_TYPE"].ToString() == "" ? "-1" : ds.Tables[0].Rows[0]["NJD_CAN_CANDIDATE_TYPE"].ToString();
                    ddlCandidate.SelectedValue = str;
                    str = ds.Tables[0].Rows[0]["NJD_JOINING_PAYROLL"].ToString() == "" ? "-1" : ds.Tables[0].Rows[0]["NJD_JOINING_PAYROLL"].ToString();
                    ddlInterviewer.SelectedValue = str;
                    break;
            }
        }
    }

    /// <summary>
    /// Rebinds the candidate list for the selected vacancy, the posted-by value in the hidden field
    /// and the current candidate selection. It puts a Candidate placeholder with value -1 on top
    /// and moves focus to the interviewer list. This method is distinct from
    /// HdnPostedBy_ValueChanged further down, which only moves focus; the two names differ only in
    /// the case of the first letter.
    /// </summary>
    protected void hdnPostedBy_ValueChanged(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        ds = dbstore.GetcandNames(ddlVacancyFilter.SelectedValue, hdnPostedBy.Value, ddlCandidate.SelectedValue);
        ddlCandidate.DataSource = ds.Tables[0];
        ddlCandidate.DataValueField = "NJD_CAN_ID";
        ddlCandidate.DataTextField = "NJD_CAN_NAME";
        ddlCandidate.DataBind();
        ddlCandidate.Items.Insert(0, new ListItem("Candidate", "-1"));
        setFocusOnCtrl("ddlInterviewer");
    }

    /// <summary>
    /// Reads result sets 1 to 4 of USP_HCM_RPT_GetCandtails by position, so the procedure's result
    /// order is what this method depends on. Set 1 fills interviewers, set 2 candidates, set 3
    /// posted-by, and set 4 supplies the vacancy dates. The interviewer and candidate lists get a
    /// -1 placeholder; posted-by gets none. From takes the posted date and To the required date,
    /// only when set 4 has a row. Focus then goes to the candidate list.
    /// </summary>
    protected void hdnCandidate_ValueChanged(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        SqlParameter[] arr = new SqlParameter[2];

        arr[0] = new SqlParameter("@NJDID", ddlVacancyFilter.SelectedValue);
        arr[1] = new SqlParameter("@CandID", hdnCandidate.Value);

        ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetCandtails", arr);
        ddlInterviewer.DataSource = ds.Tables[1];
        ddlInterviewer.DataValueField = "NJD_INTERVIEWER";
        ddlInterviewer.DataTextField = "NJD_INTERVIEWER_NAME";
        ddlInterviewer.DataBind();
        ddlInterviewer.Items.Insert(0, new ListItem("Interviewer", "-1"));

        ddlCandidate.DataSource = ds.Tables[2];
        ddlCandidate.DataValueField = "NJD_CAN_ID";
        ddlCandidate.DataTextField = "NJD_CAN_NAME";
        ddlCandidate.DataBind();
        ddlCandidate.Items.Insert(0, new ListItem("Select", "-1"));

        ddlPostedBy.DataSource = ds.Tables[3];
        ddlPostedBy.DataValueField = "NJD_POSTED_BY";
        ddlPostedBy.DataTextField = "NJD_POSTED_BY_NAME";
        ddlPostedBy.DataBind();

        if (ds.Tables[4].Rows.Count > 0)
        {
            txtFrom.Text = Convert.ToDateTime(ds.Tables[4].Rows[0]["NJD_POSTED_DATE"].ToString()).ToString("dd/MM/yyyy");
            txtTo.Text = Convert.ToDateTime(ds.Tables[4].Rows[0]["NJD_REQUIRED_DATE"].ToString()).ToString("dd/MM/yyyy");
        }
        setFocusOnCtrl("ddlCandidate");
    }

    /// <summary>
    /// Only moves focus to the View button; the hidden field's new value is not read on the server.
    /// </summary>
    protected void hdnInterviewer_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("btnViewReport");
    }

    /// <summary>
    /// Only moves focus to the vacancy list.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("ddlVacancyFilter");
    }

    /// <summary>
    /// For report 5, refreshes the department, division and unit lists from
    /// USP_HCM_RPT_GetDeptDivnUnitByBranch. The call uses the grade in hdnHRCode and the current
    /// department, branch and division selections. Result sets 0, 1 and 2 feed department, division
    /// and unit. A list is replaced only when its set has rows, so an empty set keeps the previous
    /// items.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        DBClassStore dbstore = null;
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);

        SqlParameter[] arr = new SqlParameter[4];
        DataSet ds = new DataSet();
        if (ddlReports.SelectedValue == "5")
        {
            arr[0] = new SqlParameter("@GSB_CODE", hdnHRCode.Value);
            arr[1] = new SqlParameter("@GSB_PARENT_CODE", ddlDepartment.SelectedValue);
            arr[2] = new SqlParameter("@GSB_BRANCH", ddlBranch.SelectedValue);
            arr[3] = new SqlParameter("@GSB_DIVISION", ddl_Division.SelectedValue);
            ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetDeptDivnUnitByBranch", arr);
        }

        if (ds.Tables[0].Rows.Count > 0)
        {
            ddlDepartment.Items.Clear();
            ddlDepartment.DataSource = ds.Tables[0];
            ddlDepartment.DataValueField = "deptcode";
            ddlDepartment.DataTextField = "dept";
            ddlDepartment.DataBind();
        }

        if (ds.Tables[1].Rows.Count > 0)
        {
            ddl_Division.Items.Clear();
            ddl_Division.DataSource = ds.Tables[1];
            ddl_Division.DataValueField = "Divisioncode";
            ddl_Division.DataTextField = "Division";
            ddl_Division.DataBind();
        }

        if (ds.Tables[2].Rows.Count > 0)
        {
            ddl_Unit.Items.Clear();
            ddl_Unit.DataSource = ds.Tables[2];
            ddl_Unit.DataValueField = "Unitcode";
            ddl_Unit.DataTextField = "Unit";
            ddl_Unit.DataBind();
        }

        setFocusOnCtrl("ddlDepartment");
    }

    /// <summary>
    /// Mirrors the branch handler for report 6: USP_HCM_RPT_GetBrDeptDivUnitByDept returns
    /// branches, divisions and units in sets 0 to 2. Each set is applied only when it has rows.
    /// Unlike the branch handler, this one sets no focus.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        DBClassStore dbstore = null;
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);

        SqlParameter[] arr = new SqlParameter[4];
        DataSet ds = new DataSet();
        if (ddlReports.SelectedValue == "6")
        {
            arr[0] = new SqlParameter("@GSB_CODE", hdnHRCode.Value);
            arr[1] = new SqlParameter("@GSB_PARENT_CODE", ddlDepartment.SelectedValue);
            arr[2] = new SqlParameter("@GSB_BRANCH", ddlBranch.SelectedValue);
            arr[3] = new SqlParameter("@GSB_DIVISION", ddl_Division.SelectedValue);
            ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetBrDeptDivUnitByDept", arr);
        }

        if (ds.Tables[0].Rows.Count > 0)
        {
            ddlBranch.Items.Clear();
            ddlBranch.DataSource = ds.Tables[0];
            ddlBranch.DataValueField = "Brcode";
            ddlBranch.DataTextField = "Branch";
            ddlBranch.DataBind();
        }

        if (ds.Tables[1].Rows.Count > 0)
        {
            ddl_Division.Items.Clear();
            ddl_Division.DataSource = ds.Tables[1];
            ddl_Division.DataValueField = "Divisioncode";
            ddl_Division.DataTextField = "Division";
            ddl_Division.DataBind();
        }

        if (ds.Tables[2].Rows.Count > 0)
        {
            ddl_Unit.Items.Clear();
            ddl_Unit.DataSource = ds.Tables[2];
            ddl_Unit.DataValueField = "Unitcode";
            ddl_Unit.DataTextField = "Unit";
            ddl_Unit.DataBind();

        }

    }

    /// <summary>
    /// Refreshes the dependent lists through GetUnit, then focuses the division list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        GetUnit();
        setFocusOnCtrl("ddl_Division");
    }

    /// <summary>
    /// For report 7 only, USP_HCM_RPT_GetBrDeptDivUnitByDiv refreshes the branch, department and
    /// unit lists from sets 0 to 2, with the same non-empty rule. It uses the dbstore field from
    /// Page_Load. Focus moves to the unit list for every report.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (ddlReports.SelectedValue == "7")
        {
            SqlParameter[] arr = new SqlParameter[4];
            DataSet ds = new DataSet();
            arr[0] = new SqlParameter("@GSB_CODE", hdnHRCode.Value);
            arr[1] = new SqlParameter("@GSB_PARENT_CODE", ddlDepartment.SelectedValue);
            arr[2] = new SqlParameter("@GSB_BRANCH", ddlBranch.SelectedValue);
            arr[3] = new SqlParameter("@GSB_DIVISION", ddl_Division.SelectedValue);
            ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetBrDeptDivUnitByDiv", arr);

            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlBranch.Items.Clear();
                ddlBranch.DataSource = ds.Tables[0];
                ddlBranch.DataValueField = "Brcode";
                ddlBranch.DataTextField = "Branch";
                ddlBranch.DataBind();
            }

            if (ds.Tables[1].Rows.Count > 0)
            {
                ddlDepartment.Items.Clear();
                ddlDepartment.DataSource = ds.Tables[1];
                ddlDepartment.DataValueField = "deptcode";
                ddlDepartment.DataTextField = "dept";
                ddlDepartment.DataBind();
            }

            if (ds.Tables[2].Rows.Count > 0)
            {
                ddl_Unit.Items.Clear();
                ddl_Unit.DataSource = ds.Tables[2];
                ddl_Unit.DataValueField = "Unitcode";
                ddl_Unit.DataTextField = "Unit";
                ddl_Unit.DataBind();
            }
        }
        setFocusOnCtrl("ddl_Unit");
    }
    /// <summary>
    /// Refreshes lists after a division change. Reports 8 and 7 call USP_HCM_RPT_GetDeptUntByDiv,
    /// and report 6 calls USP_HCM_RPT_GetDeptUnitByBrDeptDiv, both with the grade and the current
    /// department, branch and division. Other reports do nothing.
    /// </summary>
    protected void GetUnit()
    {
        DBClassStore dbstore = null;
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);

        SqlParameter[] arr = new SqlParameter[4];
        DataSet ds = new DataSet();
        if (ddlReports.SelectedValue == "8" || ddlReports.SelectedValue == "7")
        {
            arr[0] = new SqlParameter("@GSB_CODE", hdnHRCode.Value);
            arr[1] = new SqlParameter("@GSB_PARENT_CODE", ddlDepartment.SelectedValue);
            arr[2] = new SqlParameter("@GSB_BRANCH", ddlBranch.SelectedValue);
            arr[3] = new SqlParameter("@GSB_DIVISION", ddl_Division.SelectedValue);
            ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetDeptUntByDiv", arr);
        }
        else if (ddlReports.SelectedValue == "6")
        {
            arr[0] = new SqlParameter("@GSB_CODE", hdnHRCode.Value);
            arr[1] = new SqlParameter("@GSB_PARENT_CODE", ddlDepartment.SelectedValue);
            arr[2] = new SqlParameter("@GSB_BRANCH", ddlBranch.SelectedValue);
            arr[3] = new SqlParameter("@GSB_DIVISION", ddl_Division.SelectedValue);
            ds = dbstore.ExecuteDataSetForProc("USP_HCM_RPT_GetDeptUnitByBrDeptDiv", arr);
        }

        if (ddlReports.SelectedValue == "8" || ddlReports.SelectedValue == "7" || ddlReports.SelectedValue == "6")
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // For reports 8 and 7 the first table fills both the branch list (Brcode, Branch)
                // and the department list (deptcode, dept), so it has to carry both column pairs.
                // For report 6 it fills only departments.
                if (ddlReports.SelectedValue == "8" || ddlReports.SelectedValue == "7")
                {

                    ddlBranch.DataSource = ds.Tables[0];
                    ddlBranch.DataValueField = "Brcode";
                    ddlBranch.DataTextField = "Branch";
                    ddlBranch.DataBind();
                }

                ddlDepartment.Items.Clear();
                ddlDepartment.DataSource = ds.Tables[0];
                ddlDepartment.DataValueField = "deptcode";
                ddlDepartment.DataTextField = "dept";
                ddlDepartment.DataBind();
            }

            // The second table replaces the units whenever one of the three reports is selected,
            // even when it has no rows, unlike the first table, which is applied only when
            // non-empty.
            ddl_Unit.Items.Clear();
            ddl_Unit.DataSource = ds.Tables[1];
            ddl_Unit.DataValueField = "Unitcode";
            ddl_Unit.DataTextField = "Unit";
            ddl_Unit.DataBind();
        }
    }

    /// <summary>
    /// Only moves focus to the branch list.
    /// </summary>
    protected void HdnPostedBy_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("ddlBranch");
    }

    /// <summary>
    /// Only moves focus to the View button.
    /// </summary>
    protected void hdnEmpReplace_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("btnViewReport");
    }

    /// <summary>
    /// Only moves focus to the View button.
    /// </summary>
    protected void hdnBudget_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("btnViewReport");
    }

    /// <summary>
    /// Re-lays out the filters with BindMidHCMRptPop for the new report, then loads report-specific
    /// lists. Report 17 fills Filter 1 from USP_HCM_RPT_GetFilterCandidWiseCost, and 18 and 19 fill
    /// ddlFilter from USP_HCM_RPT_GetFilterOnbrdTime; these send a vacancy id of 0. Report 20 loads
    /// the organisation lists and the position list.
    /// </summary>
    protected void ddlReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        DBClassStore dbstore = null;
        dbstore = new DBClassStore(ConfigurationManager.ConnectionStrings["sqlDBConnection"].ConnectionString);
        
        SqlParameter[] arr = new SqlParameter[1];
        DataTable dt = new DataTable();

        BindMidHCMRptPop(ddlReports.SelectedValue);

        switch (ddlReports.SelectedValue)
        {
            case "17":
                arr[0] = new SqlParameter("@NJD_REQ_ID", 0);
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetFilterCandidWiseCost", arr);

                ddlFilter1.Items.Clear();
                ddlFilter1.DataSource = dt;
                ddlFilter1.DataValueField = "ID";
                ddlFilter1.DataTextField = "Descr";
                ddlFilter1.DataBind();
                break;
            case "18":               
            case "19":
                // For report 18, the second Filter 1 item is selected by position before the
                // lookup, so the result depends on that list's item order.
                if (ddlReports.SelectedValue == "18")
                    ddlFilter1.SelectedIndex = 1;

                arr[0] = new SqlParameter("@NJD_REQ_ID", 0);
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetFilterOnbrdTime", arr);
                ddlFilter.Items.Clear();
                ddlFilter.DataSource = dt;
                ddlFilter.DataValueField = "ID";
                ddlFilter.DataTextField = "Descr";
                ddlFilter.DataBind();
                break;
            case "20":
                // A value of -1 maps to 0, as in rptchk_OnLoad. Each organisation list binds its
                // own copy of the one table returned by USP_HCM_RPT_GetBrDeptDivUnit.
                arr[0] = new SqlParameter("@NJD_REQ_ID", ddlVacancyFilter.SelectedValue == "-1" ? 0 : Convert.ToInt32(ddlVacancyFilter.SelectedValue));
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetBrDeptDivUnit", arr);

                Label13.Text = "Branch";
                Label12.Text = "UDF Grade";
                ddlUDFGrade.Visible = Label19.Visible = Label20.Visible = ddlBGPosition.Visible = Label21.Visible = ddlDedicated.Visible = true;
                lbl_Filter.Visible = ddlFilter2.Visible = false;

                ddlBranch.Items.Clear();
                ddlBranch.DataSource = dt.Copy();
                ddlBranch.DataValueField = "Brcode";
                ddlBranch.DataTextField = "Branch";
                ddlBranch.DataBind();

                ddlDepartment.Items.Clear();
                ddlDepartment.DataSource = dt.Copy();
                ddlDepartment.DataValueField = "DeptCode";
                ddlDepartment.DataTextField = "Department";
                ddlDepartment.DataBind();

                ddl_Division.Items.Clear();
                ddl_Division.DataSource = dt.Copy();
                ddl_Division.DataValueField = "DivisionCode";
                ddl_Division.DataTextField = "Division";
                ddl_Division.DataBind();
                ddl_Unit.Items.Clear();
                ddl_Unit.DataSource = dt.Copy();
                ddl_Unit.DataValueField = "UnitCode";
                ddl_Unit.DataTextField = "Unit";
                ddl_Unit.DataBind();

                // The one-slot parameter array is reused, with its single entry replaced for the
                // position lookup. The lookup fills ddlBGPosition with an All item of value 0 on
                // top; GeneratePDF case 20 prints the selected item's text as the Position
                // parameter.
                arr[0] = new SqlParameter("@BG_EXTRA_4", "BG_EXTRA_4");
                dt = dbstore.ExecuteDataTableForProc("USP_HCM_RPT_GetPfmcIndFld", arr);
                ddlBGPosition.Items.Clear();
                ddlBGPosition.DataSource = dt;
                ddlBGPosition.DataValueField = "ID";
                ddlBGPosition.DataTextField = "Descr";
                ddlBGPosition.DataBind();
                ddlBGPosition.Items.Insert(0, new ListItem("All", "0"));
                break;
        }
    }

    /// <summary>
    /// Registers a startup script that focuses the element whose client id is
    /// ctl00_ContentPlaceHolder1_ plus the given server id. It finds the control only when the
    /// control sits in that content placeholder under that naming. The id doubles as the script
    /// key, and ScriptManager registers a key once per type, so repeated calls for the same control
    /// in one request add a single script. Example: btnViewReport targets
    /// ctl00_ContentPlaceHolder1_btnViewReport.
    /// </summary>
    protected void setFocusOnCtrl(string ctrl_id)
    {
        ScriptManager.RegisterStartupScript(this, GetType(), ctrl_id, "document.getElementById('ctl00_ContentPlaceHolder1_" + ctrl_id + "').focus();", true);
    }

    /// <summary>
    /// Only moves focus to the View button.
    /// </summary>
    protected void hdnConsultancy_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("btnViewReport");

    }

    /// <summary>
    /// Only moves focus to the View button.
    /// </summary>
    protected void hdnVacancy_CandidWiseCostAnay_ValueChanged(object sender, EventArgs e)
    {
        setFocusOnCtrl("btnViewReport");
    }
}
