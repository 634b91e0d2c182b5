/*
 * Code-behind for the vacancy report page, which shows vacancy requisition or vacancy application
 * data in a local-mode ReportViewer. On the first GET it checks the user's Vacancy rights and
 * redirects if they are missing, and every request refreshes licence details from session values.
 * The view button drives LoadVacancyReports. That method copies query-string filters into hidden
 * fields and picks an RDLC file. It then loads the main tables through PopulateReport, adds
 * sub-report sources through typed table adapters in setSubReportDataSource, and sets the report
 * parameters. Finally it swaps the form panel for the viewer panel, and the back button reverses
 * that swap.
 */
using System;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using CyleZa;
using Microsoft.Reporting.WebForms;
using BridaFen;


public partial class VacancyReports : SatBasePage
{
   

            /// <summary>
            /// Runs on every request, postbacks included, as the page-load hook from SatBasePage.
            /// Any exception raised here, such as a missing session key, is caught and logged, so
            /// the page still renders instead of failing.
            /// </summary>
            protected override void PageLoadEvent(object source, EventArgs e)
            {
                try
                {

                    // Created before the postback check because both the privilege check and the
                    // licence call below use it.
                    CommonBLL oCommonBLL = new CommonBLL();

                    // The privilege check and the session default run only on the first GET, not
                    // again on postbacks from the same page.
                    if (!IsPostBack)
                    {
                        Log.WriteLog("Vacancy Report Page Load Started:" + DateTime.Now.ToString() + " UserID:" + UserSession.UserID + "LoginName:" + UserSession.LoginName);
                        // Asks for the Vacancy privilege of type Rights for the current role, with
                        // an empty last argument. A false result sends the user to the
                        // unauthorised page, and the redirect ends processing of this request.
                        if (oCommonBLL.CheckPrivilege((int)MyEnum.Privilege.Vacancy, UserSession.RoleID, (int)MyEnum.PrivilegeType.Rights, "") == false)
                        {
                            Response.Redirect("UnauthorisedAccess.aspx");
                        }
                        
                        // Gives the key a default of false on first load, so after this point it
                        // is never null for this session.
                        if (Session["CanUpdMstRecruit"] == null)
                            Session["CanUpdMstRecruit"] = false;


                       
                    }

                    // Runs on every request. Each of the four session keys must be present,
                    // because calling ToString on a missing key throws, and the catch below then
                    // logs the error.
                    oCommonBLL.GetLicDetails(UserSession.CompanyID, Session["License_KeyId"].ToString(), Session["Lic"].ToString(),
                                           Session["RefreshDesc"].ToString(), Session["RefreshDT"].ToString());

                }
                catch (Exception ex)
                {
                    // The logged entry records the page name, the current method name found by
                    // reflection, ERROR severity, and a retry message for the user.
                    Log.LogException(new LogEntryException("Error in Sat Recr:VacancyReports.aspx - " +
                                   System.Reflection.MethodBase.GetCurrentMethod().Name, ex, SAT_Log.SeverityLevel.ERROR,
                                   "An error occurred in retrieving Vacancy Report data. Kindly retry after some time."));
                }
            }
   


            #region Page Methods

            /// <summary>
            /// Confirms a clear request: it writes a log line, then resets the search conditions
            /// through ClearControlRequest.
            /// </summary>
            protected void btnClearConfirm_Click(object sender, EventArgs e)
            {
                Log.WriteLog("Vacancy Report Click btnClearConfirm");
                ClearControlRequest();

            }

            /// <summary>
            /// Clears the search conditions, then forces UpdatePanel1 to re-render in the partial
            /// postback, so that the cleared controls reach the browser.
            /// </summary>
            private void ClearControlRequest()
            {
                // Must run before the Update call below, otherwise the panel would send back the
                // old values.
                SearchVacancyClearConditions();

                // Only the content of this update panel is refreshed, not the whole page.
                UpdatePanel1.Update();
                
            }

            #endregion

            /// <summary>
            /// Builds and shows one report; ReportName becomes the header text and decides which
            /// RDLC file is used. It gathers filters from the query string and hidden fields,
            /// fetches the main tables, adds the sub-report sources, sets the parameters, and then
            /// shows the viewer panel. This method catches nothing, so any parse failure in it or
            /// in its callees reaches ASP.NET unhandled.
            /// </summary>
            private void LoadVacancyReports(string ReportName)
            {
                List<DataTable> dts;
                // Gives the shared report helper the page title as the form name.
                ReportPage.FormName = this.Page.Title;

                // Clears the previous report definition, parameters and data sources, so a second
                // view does not stack new sources on the old ones. It must come before any
                // AddDataSource call.
                ReportViewer1.Reset();

                lblReportHdr.Text = ReportName;
                // A new PopulateReport is made on each view; no state carries over from an earlier
                // report.
                ClassPopulateReport = new PopulateReport();

                // Each query-string value is copied into its hidden field only when present. When
                // a value is absent, the hidden field keeps what it held on the page, for example
                // a value posted back from an earlier request.
                if (Request.QueryString["NULLDATAFROM"] != null)
                    hdnNullDataFrom.Value = Request.QueryString["NULLDATAFROM"].ToString();
                if (Request.QueryString["ROLE"] != null)
                    hdnRole.Value = Request.QueryString["ROLE"].ToString();
                if (Request.QueryString["REPORTNAME"] != null)
                    hdnReportName.Value = Request.QueryString["REPORTNAME"].ToString();
            if (Request.QueryString["CONDSKILL"] != null)
                hdnConddSkill.Value = Request.QueryString["CONDSKILL"].ToString();
            if (Request.QueryString["CONDLOCATION"] != null)
                hdnCondLoc.Value = Request.QueryString["CONDLOCATION"].ToString();
            if (Request.QueryString["VTYPE"] != null)
                hdnVacType.Value = Request.QueryString["VTYPE"].ToString();
            if (Request.QueryString["REQTYPE"] != null)
                hdnReqType.Value = Request.QueryString["REQTYPE"].ToString();

            // Defaults to the requisition layout. A header containing "Vacancy Wise Application
            // Summary Reports" switches to VacancyApplicationReport.rdlc, and any other text keeps
            // VacancyRequisitionReport.rdlc.
            hdnReportPath.Value = "VacancyRequisitionReport.rdlc";
                if (ReportName.Contains("Vacancy Wise Application Summary Reports"))
                    hdnReportPath.Value = "VacancyApplicationReport.rdlc";
                else
                    if (ReportName.Contains("Vacancy Requisition Report"))
                    hdnReportPath.Value = "VacancyRequisitionReport.rdlc";


                // GET copies the stored hidden dates into the From and To text boxes. Those boxes
                // feed the ReportFromDate and ReportToDate parameters below, so this call must
                // come before the parameters are built.
                SetnGetDates("GET");

                    Log.WriteLog("Vacancy Report Click btnViewReport_Click");
                    // Local mode means the viewer renders the embedded RDLC with the data sources
                    // added in this method, not a report from a server.
                    ReportViewer1.ProcessingMode = ProcessingMode.Local;

                // This is the null-data case: either NULLDATACASE is in the query string or a
                // NULLDATAFROM value has been stored. Here int.Parse reads NULLDATAFROM straight
                // from the query string, so a missing or non-numeric value throws. The role and
                // MASKEY passed come from the request.
                if (Request.QueryString["NULLDATACASE"] != null || hdnNullDataFrom.Value != "")
                {
                    dts = new List<DataTable>();
                    // Assigning the method's result replaces the empty list created on the line
                    // above.
                    dts = ClassPopulateReport.GetVacancyRequisitionReport(hdnMasSearchRecruit.Value, hdnDateFrom.Value, hdnDateTo.Value,
                            UserSession.UserID, UserSession.CompanyID, int.Parse(Request.QueryString["NULLDATAFROM"]),
                            hdnRole.Value, hdnSkillRId.Value, hdnLocationLevel.Value,hdnConddSkill.Value,hdnCondLoc.Value, 
                            hdnVacType.Value, Request.QueryString["MASKEY"], hdnReqType.Value);
                    // Each table is registered under its own TableName, which has to match a
                    // dataset name in the chosen RDLC for that dataset to receive the rows.
                    foreach (DataTable dt in dts)
                    {
                        ReportViewer1.LocalReport.AddDataSource(dt.TableName, dt);
                    }
                }
                else
                {
                    dts = new List<DataTable>();
                    // When no null-data case applies, the Summary enum value and the Manager role
                    // name are passed instead of values from the request. All other filters stay
                    // the same as in the branch above.
                    dts = ClassPopulateReport.GetVacancyRequisitionReport(hdnMasSearchRecruit.Value, hdnDateFrom.Value, hdnDateTo.Value,
                            UserSession.UserID, UserSession.CompanyID, int.Parse(MyEnum.NullDataFrom.Summary.ToString()),
                            MyEnum.Role.Manager.ToString(), hdnSkillRId.Value, hdnLocationLevel.Value, hdnConddSkill.Value, 
                            hdnCondLoc.Value, hdnVacType.Value, Request.QueryString["MASKEY"],hdnReqType.Value);
                            foreach (DataTable dt in dts)
                            {
                                ReportViewer1.LocalReport.AddDataSource(dt.TableName, dt);
                            }
                }

                // Adds the sub-report datasets after the main tables, using the same hidden-field
                // filters.
                setSubReportDataSource();

                    // The resource name is the fixed App_LocalResources prefix plus the chosen
                    // file name. The RDLC therefore has to be compiled as an embedded resource
                    // under exactly that name.
                    ReportViewer1.LocalReport.ReportEmbeddedResource = "HRSS.App_LocalResources." + hdnReportPath.Value;
                    ReportViewer1.LocalReport.EnableExternalImages = true;


                    ReportViewer1.LocalReport.EnableExternalImages = true;
                    // Holds the values the RDLC shows in its header. Each name must match a
                    // parameter declared in the report, otherwise SetParameters fails.
                    ReportParameterCollection reportParameterCollection = new ReportParameterCollection();
                    reportParameterCollection.Add(new ReportParameter("ReportTitle", lblReportHdr.Text));
                    reportParameterCollection.Add(new ReportParameter("CompanyName", UserSession.CompanyName));
                    reportParameterCollection.Add(new ReportParameter("ReportFromDate", txtFrom.Text));
                    reportParameterCollection.Add(new ReportParameter("ReportToDate", txtTo.Text));
                    reportParameterCollection.Add(new ReportParameter("LogoURL", UserBLL.GetCompanyLogoPath(UserSession.CompanyID)));
                    // These captions are read through Get_TermCaption and get a colon appended.
                    // The third argument, true, marks each parameter as visible.
                    reportParameterCollection.Add(new ReportParameter("LocationHR", commonBLL.Get_TermCaption(TitleTermMapEnum.LocationHR) + ":", true));
                    reportParameterCollection.Add(new ReportParameter("ManagerHR", commonBLL.Get_TermCaption(TitleTermMapEnum.ManagerHR) + ":", true));
                reportParameterCollection.Add(new ReportParameter("JobTitleHR", commonBLL.Get_TermCaption(TitleTermMapEnum.JobTitleHR) + ":", true));

                // Parameters are set before Refresh so that the first render already uses them.
                ReportViewer1.LocalReport.SetParameters(reportParameterCollection);
                    ReportViewer1.LocalReport.Refresh();

                    // Hides the filter form and shows the viewer; btnBack_Click reverses this
                    // swap.
                    pnlReportForm.Visible = false;

                    pnlReportViewer.Visible = true;
            
            }

            /// <summary>
            /// Moves dates between the text boxes and the hidden fields. "SET" parses the boxes
            /// into the hidden fields, and any other value copies the hidden fields back into the
            /// boxes.
            /// </summary>
            private void SetnGetDates(string type)
            {
                // In SET mode an empty From box becomes the fixed early bound and an empty To box
                // becomes the fixed late bound. An open range therefore still gives two parseable
                // dates to the queries.
                if (type == "SET")
                {
                    DateTime fromdatetime;
                    DateTime todatetime;
                    System.Globalization.DateTimeFormatInfo dtinfo = new System.Globalization.DateTimeFormatInfo();
                    // Input is read in month/day/year order; for example, a box holding 03/04/2020
                    // parses as March 4.
                    dtinfo.ShortDatePattern = "MM/dd/yyyy";
                    // Non-empty text in a form that does not fit the pattern makes DateTime.Parse
                    // throw. Nothing in this method catches it.
                    if (txtFrom.Text == "" || txtFrom.Text == null) fromdatetime = DateTime.Parse("01/01/1753", dtinfo); else fromdatetime = DateTime.Parse(txtFrom.Text.ToString(), dtinfo);
                    if (txtTo.Text == "" || txtTo.Text == null) todatetime = DateTime.Parse("01/01/9000", dtinfo); else todatetime = DateTime.Parse(txtTo.Text.ToString(), dtinfo);
                    // Saves the dates as day, abbreviated month, year plus a time, for example
                    // 04-Mar-2020 00:00:00. DateTime.Parse reads that form back later.
                    string strFromDT = fromdatetime.ToString("dd-MMM-yyyy HH:mm:ss");
                    string strToDT = todatetime.ToString("dd-MMM-yyyy HH:mm:ss");

                    hdnDateFrom.Value = strFromDT;
                    hdnDateTo.Value = strToDT;
                }
                else
                {
                    // In GET mode the time part is dropped for display, so 04-Mar-2020 00:00:00
                    // shows as 04-Mar-2020. Both hidden fields must hold parseable dates, or this
                    // line throws.
                    txtFrom.Text = DateTime.Parse(hdnDateFrom.Value).ToString("dd-MMM-yyyy");
                    txtTo.Text = DateTime.Parse(hdnDateTo.Value).ToString("dd-MMM-yyyy");
                    // Convert.ToBoolean needs "True" or "False" here, in any letter case. When the
                    // flag is true, the boxes are blanked, so the report's date parameters come
                    // out empty while the queries still use the hidden dates.
                    if (Convert.ToBoolean(hdnFlagSetDate.Value) == true)
                    {
                        txtFrom.Text = "";
                        txtTo.Text = "";
                    }
                }
        }

            /// <summary>
            /// Adds four named sub-report data sources to the local report, picking the adapters on
            /// two conditions. The first is whether a null-data case applies, and the second is
            /// whether a skill or location condition was supplied. Every branch parses the same
            /// hidden fields with int.Parse and DateTime.Parse, so a field that is empty or not
            /// numeric throws a FormatException.
            /// </summary>
            private void setSubReportDataSource()
            {
                // This test is the same one LoadVacancyReports used to choose its null-data call,
                // so the main tables and the sub-reports follow the same case.
                if (Request.QueryString["NULLDATACASE"] != null || hdnNullDataFrom.Value != "")
                {
                    // When NULLDATACASE names ApplicationDetails or AssessmentDetails, no
                    // sub-report sources are added at all. A null NULLDATACASE, where only the
                    // hidden NULLDATAFROM was set, compares as different from both names and so
                    // still gets sub-reports.
                    if (Request.QueryString["NULLDATACASE"] != MyEnum.NullDataFrom.ApplicationDetails.ToString() &&
                        Request.QueryString["NULLDATACASE"] != MyEnum.NullDataFrom.ApplicationDetails.ToString() &&
                        Request.QueryString["NULLDATACASE"] != MyEnum.NullDataFrom.AssessmentDetails.ToString())
                    {
                        // A skill or location condition selects the condition adapter, whose
                        // GetDataByCondition1 call takes both condition strings. Without one, the
                        // other branch uses the report adapter, which takes MASKEY instead.
                        if (hdnConddSkill.Value != "" || hdnCondLoc.Value != "")
                        {
                            ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter oVacancyRequistionDataTableAdapter;
                            ReportLocalSummaryTableAdapters.VacancyRequistionReportCondTableAdapter oVacancyRequistionReportCondDataTableAdapter;
                            oVacancyRequistionDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter();
                            oVacancyRequistionReportCondDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionReportCondTableAdapter();

                            // The object made on this line is replaced on the next one. After
                            // that, each of the four sources is a new instance, because re-adding
                            // one instance after changing its name would register the same object
                            // twice.
                            Microsoft.Reporting.WebForms.ReportDataSource datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            // Each Name must match a dataset name in the RDLC exactly, including
                            // the ReportLocalSummary_ prefix, or that dataset receives no rows.
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionReportCondDataTable";
                            datasource1.Value = oVacancyRequistionReportCondDataTableAdapter.GetDataByCondition1(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                                hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);

                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            // Main requisition rows, filtered by the same skill and location
                            // conditions as the condition table above.
                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable";
                            datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                                hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            // The names ending in 1 get a fresh query with the same arguments.
                            // This means a second dataset in the report has its own copy of the
                            // rows.
                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable1";
                            datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                                hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            // This is the second condition-table dataset, loaded by the same
                            // GetDataByCondition1 call as the first one.
                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionReportCondDataTable1";
                            datasource1.Value = oVacancyRequistionReportCondDataTableAdapter.GetDataByCondition1(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                                hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);
                        }
                        else
                        {
                            // This branch runs when there is no skill or location condition.
                            // Neither condition string is passed to any adapter here.
                            ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter oVacancyRequistionDataTableAdapter;
                            ReportLocalSummaryTableAdapters.VacancyRequistionReportDataTableAdapter oVacancyRequistionReportDataTableAdapter;
                            oVacancyRequistionDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter();
                            oVacancyRequistionReportDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionReportDataTableAdapter();

                            Microsoft.Reporting.WebForms.ReportDataSource datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionReportDataTable";
                            // The report-table queries take the MASKEY query-string value as read
                            // from the request; it is not checked first.
                            datasource1.Value = oVacancyRequistionReportDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), Request.QueryString["MASKEY"], hdnReqType.Value);

                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable";
                            // The requisition-table overload used here takes no condition strings
                            // and no MASKEY.
                            datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            // This reloads the same requisition data for the dataset name ending
                            // in 1.
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable1";
                            datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);

                            datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                            datasource1.Name = "ReportLocalSummary_VacancyRequistionReportDataTable1";
                            datasource1.Value = oVacancyRequistionReportDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                                int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                                DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), Request.QueryString["MASKEY"], hdnReqType.Value);
                            ReportViewer1.LocalReport.DataSources.Add(datasource1);
                        }
                    }

                }
                else
                {

                    // This is the non-null-data case. It has the same two sub-branches as above,
                    // chosen by whether a skill or location condition is present, and it has no
                    // ApplicationDetails or AssessmentDetails exclusion.
                    if (hdnConddSkill.Value != "" || hdnCondLoc.Value != "")
                    {
                        ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter oVacancyRequistionDataTableAdapter;
                        ReportLocalSummaryTableAdapters.VacancyRequistionReportCondTableAdapter oVacancyRequistionReportCondDataTableAdapter;
                        oVacancyRequistionDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter();
                        oVacancyRequistionReportCondDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionReportCondTableAdapter();

                        Microsoft.Reporting.WebForms.ReportDataSource datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionReportCondDataTable";
                        datasource1.Value = oVacancyRequistionReportCondDataTableAdapter.GetDataByCondition1(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                            hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);

                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable";
                        datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                            hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable1";
                        datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                            hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionReportCondDataTable1";
                        datasource1.Value = oVacancyRequistionReportCondDataTableAdapter.GetDataByCondition1(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value),
                                            hdnConddSkill.Value, hdnCondLoc.Value, int.Parse(hdnVacType.Value), hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);
                    }
                    else
                    {
                        // These are the same four sources, with the same arguments, as the
                        // matching branch in the null-data case.
                        ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter oVacancyRequistionDataTableAdapter;
                        ReportLocalSummaryTableAdapters.VacancyRequistionReportDataTableAdapter oVacancyRequistionReportDataTableAdapter;
                        oVacancyRequistionDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionDataTableAdapter();
                        oVacancyRequistionReportDataTableAdapter = new ReportLocalSummaryTableAdapters.VacancyRequistionReportDataTableAdapter();

                        Microsoft.Reporting.WebForms.ReportDataSource datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionReportDataTable";
                        datasource1.Value = oVacancyRequistionReportDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), Request.QueryString["MASKEY"], hdnReqType.Value);

                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable";
                        datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionDataTable1";
                        datasource1.Value = oVacancyRequistionDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);

                        datasource1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                        datasource1.Name = "ReportLocalSummary_VacancyRequistionReportDataTable1";
                        datasource1.Value = oVacancyRequistionReportDataTableAdapter.GetDataByCondition(int.Parse(UserSession.CompanyID),
                                            int.Parse(hdnMasSearchRecruit.Value), DateTime.Parse(hdnDateFrom.Value),
                                            DateTime.Parse(hdnDateTo.Value), int.Parse(hdnShowPlanned.Value), int.Parse(hdnLocationLevel.Value), int.Parse(hdnVacType.Value), Request.QueryString["MASKEY"], hdnReqType.Value);
                        ReportViewer1.LocalReport.DataSources.Add(datasource1);
                    }

                }
            }


        /// <summary>
        /// Shows the report whose name is held in hdnReportName. That field is filled from the
        /// REPORTNAME query-string value when one is present.
        /// </summary>
        protected void btnViewReport_Click(object sender, EventArgs e)
            {
                Log.WriteLog("Vacancy Report Click btnViewReport_Click");

                LoadVacancyReports(hdnReportName.Value);
         }

            /// <summary>
            /// Only swaps the panels back. The viewer keeps its report and data until the next
            /// LoadVacancyReports call resets it.
            /// </summary>
            protected void btnBack_Click(object sender, EventArgs e)
            {
                Log.WriteLog("Vacancy Report Click btnBack_Click");
                pnlReportForm.Visible = true;
                pnlReportViewer.Visible = false;
            }
        }
