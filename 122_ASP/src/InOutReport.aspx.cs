/*
 * Builds a filter form for six attendance reports and renders the chosen one in a ReportViewer.
 * The first GET fills the lists and uses ESS flags to decide which report types are offered.
 * Choosing a type toggles panels and resets the dates. Picker handlers copy comma lists from
 * hidden fields into labels, and GetFilterCondition builds an SQL fragment from those labels.
 * btnViewReport_Click adds gender, shift and group clauses and packs every value into a
 * '$'-separated key/value string. One report method per type splits that string back, queries
 * DailyAttendance or DailyAttenInfo and binds the result, or returns to the form when nothing
 * comes back.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using SpineAttendance;
using SpineCommon;
using Microsoft.Reporting.WebForms;
using SpineEssData;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Script.Services;

public partial class InOutReport : System.Web.UI.Page
{
    string ReportType = "";
    /// <summary>
    /// Shift id of the row being checked. getShiftDetails writes it and getFencedetails reads it.
    /// It is not cleared between rows, so a row with no shift record keeps the previous row's id.
    /// </summary>
    string shiftId = "";
    /// <summary>
    /// Empty copies of the main table's schema that getFencedetails fills with rows whose swipe
    /// point is inside (dtWFence) or outside (dtWOFence) a shift fence. Both become null if that
    /// method throws.
    /// </summary>
    DataTable dtWFence = null;
    DataTable dtWOFence = null;
    /// <summary>
    /// Set to true in DailyInOutReport when a fence is picked, and passed to the data layer. A page
    /// instance serves one request, so it starts false on each postback.
    /// </summary>
    bool flagFence = false;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Holds the attendance-type list in Page_Load and the IP list in FillIPAddMacName; each use
    /// replaces it.
    /// </summary>
    DataSet ds1 = null;
    /// <summary>
    /// Shared instance used by Page_Load, FillInOut and FillIPAddMacName. The report methods
    /// declare their own local instance under the same name instead.
    /// </summary>
    DailyAttendance objDailyAtten = null;
    /// <summary>
    /// Attendance-type clause built by DailyInOutReport for the detail report. It is read again
    /// there to send "Y" or "N" to the report, so it must be built before that check.
    /// </summary>
    System.Text.StringBuilder musertype = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so an old error does not stay on screen after
        // the next click.
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");

        // Initial setup runs once; on postback the lists keep their items through view state.
        if (!IsPostBack)
        {
            // The menu title comes from the "mnusr" query value, or an empty string when that
            // value is absent. It is reused as the viewer header further down.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            Img10.Visible = false;
            

            General.GetCurrentEmp();
            drpGender.Items.Clear();
            // The empty value means All. btnViewReport_Click adds a sex clause only for a
            // non-empty value, e.g. "F" gives " AND empinfo.sex='F'".
            drpGender.Items.Add(new ListItem("All", ""));
            drpGender.Items.Add(new ListItem("Male", "M"));
            drpGender.Items.Add(new ListItem("Female", "F"));
            drpGender.Items.Add(new ListItem("Other", "O"));
            drpGender.DataBind();

            drpOrderBy.Items.Clear();
            // The values are column names that are handed to the monthly and unswiped queries as
            // the sort order.
            drpOrderBy.Items.Add(new ListItem("Employee Name", "emp_name"));
            drpOrderBy.Items.Add(new ListItem("Employee Code", "emp_t_code"));
            drpOrderBy.DataBind();

            // Attendance settings are read once. CaptureTemp goes into a hidden field so it
            // survives postbacks and can later be sent as a detail report parameter.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();
            hdnCaptureTemp.Value = Convert.ToString(objUserSetUp.CaptureTemp ?? "");

            // FillShift fills this data source, which then feeds drpShift through shiftcode as
            // text and shiftid as value.
            SqlDataSource ds = new SqlDataSource();
            SpineAttendance.Shifts obj = new Shifts(Convert.ToString(Session["Provider"]));
            obj.FillShift(ref ds, false, false);
            drpShift.Items.Clear();
            drpShift.DataSource = ds;
            drpShift.DataTextField = "shiftcode";
            drpShift.DataValueField = "shiftid";
            drpShift.DataBind();
            // The blank item is inserted after DataBind because binding replaces the list; it lets
            // no shift be chosen.
            drpShift.Items.Insert(0, new ListItem("", ""));

            
            // ReportType "a" marks approver mode. In that mode the page access checks are skipped,
            // the current employee is sent as approver in the report strings, and
            // GetFilterCondition leaves out the session AllowALL/RestrictALL clauses.
            hdnReportType.Value = General.DecodeData(Convert.ToString(Request.QueryString["ReportType"]));
            cboReportType.Items.Clear();
            if (hdnReportType.Value == "a")
            {
            }
            else
            {
                // A result of 0 ends Page_Load here, so none of the lists below are filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                General.ValidateRoleEmp("3,4");
            }

            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            // The ESS key is validated before any of its flags are read below.
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            
            // Stored as text. DailyInOutReport compares it with "True" to send "1" or "0" to the
            // detail report.
            HdnchkMobile.Value = Convert.ToString(objEss.chkMobile);
            // With MusterDualHrHOD set and attenhr not set, only the monthly report is offered.
            // Otherwise all six types are listed and the detail report is preselected.
            if (objEss.MusterDualHrHOD && !objEss.attenhr)
            {
                cboReportType.Items.Add("Monthly Attendance Report");
                cboReportType.Text = "Monthly Attendance Report";
            }


            else
            {
                cboReportType.Items.Add("Daily InOut Detail Report");
                cboReportType.Items.Add("Daily InOut Summary Report");
                cboReportType.Items.Add("Monthly Attendance Report");
                cboReportType.Items.Add("Daily Attendance Report");
                cboReportType.Items.Add("Day Wise Unswiped Employees");
                cboReportType.Items.Add("Presentee Employee Count Report");
                cboReportType.Text = "Daily InOut Detail Report";
            }

            DailyAttenPanel.Visible = false;
            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // AdditionalLeave is passed through so the attendance-type list matches the ESS
            // settings read above.
            ds1 = objDailyAtten.FillUserAttenType(objEss.AdditionalLeave);
            if (ds1 != null)
            {
                // A blank row is put at the top of the shared table, so both lists bound from it
                // start with an empty choice. An unchosen marked type is therefore sent as an
                // empty dpType.
                DataRow dr = ds1.Tables[0].NewRow();
                dr[0] = "";
                ds1.Tables[0].Rows.InsertAt(dr, 0);

                cboDPtype.Items.Clear();
                cboDPtype.DataSource = ds1.Tables[0];
                cboDPtype.DataTextField = "UserAttenType";
                cboDPtype.DataBind();

                drpMarkedTypefor.Items.Clear();
                drpMarkedTypefor.DataSource = ds1.Tables[0];
                drpMarkedTypefor.DataTextField = "UserAttenType";
                drpMarkedTypefor.DataBind();
            }

            // The InOut reports default both dates to today and load the In/Out mode list. IP
            // entry starts in manual mode, which matches the link text that btnViewReport_Click
            // tests.
            if ((cboReportType.Text == "Daily InOut Detail Report" || cboReportType.Text == "Daily InOut Summary Report"))
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
                txtToDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
                cboIPAdd.Visible = false;
                txtIPAdd.Visible = true;
                txtMacName.Visible = true;              
                FillInOut();
            }

            lblReportVwHeader.Text = Label2.Text;
            // Called directly to apply panel visibility for the preselected type. It also resets
            // the dates: today for the detail report, cleared for the others.
            cboReportType_SelectedIndexChanged(null, null);
            // The group-by list is filled whatever type is chosen; only the presentee report shows
            // it.
            FillGroupBy();
            trFence.Visible = true;

            if (cboReportType.Text == "Daily InOut Detail Report")
            {
                FillUserTypeMaster();
            }

            // The second status option is selected and hdnEmpStatus is set to its value "1". The
            // report methods read the hidden field, so this handler, btnReset_Click and
            // rdoEmp_SelectedIndexChanged keep the two in step.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be assigned during PreInit, before the controls are built.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Validates the filters, builds the SQL fragment and the '$'-separated parameter string for
    /// the selected type, and dispatches to that type's report method.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Text.StringBuilder strBuffer = new System.Text.StringBuilder();

            // Each clause from GetFilterCondition starts with " and", so further clauses are
            // appended directly. Gender goes through BuiltSqlString, e.g. "M" becomes "'M'".
            string mSqlStr = GetFilterCondition() + (drpGender.SelectedValue != "" ? " AND empinfo.sex=" + BuiltSqlString(drpGender.SelectedValue) : "");

            if (cboReportType.Text == "Monthly Attendance Report" || cboReportType.Text == "Daily Attendance Report")
            {
                // The shift clause is used only by the two attendance reports. NumericList keeps
                // only entries that parse as whole numbers, e.g. "3, x,7" gives "IN ( 3,7)".
                mSqlStr = mSqlStr + (lblMultiShift.Text != "" ? " AND DailyAtten.ShiftId IN ( " + NumericList(lblMultiShift.Text) + ")" : "");
            }

            mSqlStr = mSqlStr + ExtraGroupFilter1.GetMultiGroupCondition();

            // When the group selection is invalid, its message is shown and no report runs.
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }


            // Both InOut reports share one parameter layout and differ only in the showReport
            // argument.
            if (cboReportType.Text == "Daily InOut Detail Report" || cboReportType.Text == "Daily InOut Summary Report")
            {
                strBuffer.Remove(0, strBuffer.Length);

                // Parameters are packed as key$value pairs, e.g. "mFilter$ and empinfo.dept in
                // ('D1')$empCode$0$fromDt$...". Receivers split on '$' and take the token after
                // each key, so a value containing '$' would shift every later pair.
                sb.Append("mFilter$" + mSqlStr);
                sb.Append("$empCode$" + 0);

                // Dates travel as DateTime.ToString text, which the receivers parse back with
                // Convert.ToDateTime in the same culture.
                sb.Append("$fromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
                sb.Append("$toDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());

                // The link text doubles as the IP entry mode. While it still offers fetching, the
                // manual textbox is the visible control and its text is used; otherwise the
                // fetched dropdown is used.
                if (lnkIPAddress.Text.Trim().ToLower() == "fetch existing ip address")
                {
                    sb.Append("$IpAdd$" + txtIPAdd.Text);
                }
                else
                {
                    sb.Append("$IpAdd$" + cboIPAdd.Text);
                }

                sb.Append("$MachineName$" + txtMacName.Text);
                sb.Append("$InOutType$" + cboInout.Text);
                // Approver mode sends the current employee and no CallFor. Otherwise it sends
                // approver 0 and CallFor HR, and each receiver turns that into isHOD = true.
                if (hdnReportType.Value == "a")
                    sb.Append("$ApproverEmpCode$" + General.GetCurrentEmp());
                else
                {
                    sb.Append("$ApproverEmpCode$" + 0);
                    sb.Append("$CallFor$HR");
                }

                if (cboReportType.Text == "Daily InOut Detail Report")
                {
                    // Lost and effective hour totals are built from paired In and Out swipes. The
                    // mode filter must therefore be blank and the swipe-date-not-updated option
                    // off; either conflict shows an error and stops.
                    if (chkCalLostHours.Checked == true || chkCalEffectiveHours.Checked == true)
                    {
                        if (cboInout.SelectedItem.Text.Trim() != "")
                        {
                            Message.ShowError(this, "In/Out mode should be blank when Calculate Lost Hours/Calculate Effective Hours is opted ", "Error");
                            return;
                        }

                        if (chkShowSwipeDatenotUpdated.Checked == true)
                        {
                            Message.ShowError(this, "Show record(s) for which Swipe date is not updated should not be opt while Calculate Lost Hours/Calculate Effective Hours is opted. ", "Error");
                            return;
                        }
                    }
                }


                if (cboReportType.Text == "Daily InOut Detail Report")
                {
                    DailyInOutReport(sb.ToString(), "detail");
                }
                else if (cboReportType.Text == "Daily InOut Summary Report")
                {
                    DailyInOutReport(sb.ToString(), "summary");
                }
            }
            else if (cboReportType.Text == "Monthly Attendance Report")
            {
                strBuffer.Remove(0, strBuffer.Length);

                // These keys match the ones MonthlyAttenReport reads; empCode is sent as 0.
                sb.Append("mFilter$" + mSqlStr);
                sb.Append("$empCode$" + 0);

                sb.Append("$fromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
                sb.Append("$toDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());

                if (hdnReportType.Value == "a")
                    sb.Append("$ApproverEmpCode$" + General.GetCurrentEmp());
                else
                {
                    sb.Append("$ApproverEmpCode$" + 0);
                    sb.Append("$CallFor$HR");
                }

                sb.Append("$mOrderby$" + drpOrderBy.SelectedValue);
                // The marked-type choice comes from drpMarkedTypefor, which is shown only for this
                // report.
                sb.Append("$dpType$" + drpMarkedTypefor.Text);
                MonthlyAttenReport(sb.ToString());
            }
            else if (cboReportType.Text == "Daily Attendance Report")
            {
                strBuffer.Remove(0, strBuffer.Length);
               

                // This report uses its own key names (Filter, FromDate, ToDate and so on), which
                // DailyAttenReport matches. Renaming a key here needs the same change there.
                sb.Append("Filter$" + mSqlStr);
                sb.Append("$FromDate$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
                sb.Append("$ToDate$" + General.ConvertToDateTime(txtToDate.Text).ToString());
                sb.Append("$FromInTime$" + txtFromInTime.Text);
                sb.Append("$ToInTime$" + txtToInTime.Text);
                sb.Append("$FromOutTime$" + txtFromOutTime.Text);
                sb.Append("$ToOutTime$" + txtToOutTime.Text);
                // Val reads the leading number and gives 0 for empty text, e.g. "7.5h" gives 7.5.
                // DailyAttenReport can then convert the token with Convert.ToSingle.
                sb.Append("$totHrsFrom$" + Microsoft.VisualBasic.Conversion.Val(txtFromHrs.Text ?? ""));
                sb.Append("$totHrsTo$" + Microsoft.VisualBasic.Conversion.Val(txtToHrs.Text ?? ""));

                // Sent as "true" or "false" so DailyAttenReport can read it with
                // Convert.ToBoolean.
                if (chkOnlyLateMared.Checked == true)
                {
                    sb.Append("$OnlyLatemared$true");
                }
                else
                {
                    sb.Append("$OnlyLatemared$false");
                }

                // The marked type here comes from cboDPtype, the daily panel's own list.
                sb.Append("$dpType$" + cboDPtype.Text);

                if (hdnReportType.Value == "a")
                    sb.Append("$ApproverEmpCode$" + General.GetCurrentEmp());
                else
                {
                    sb.Append("$ApproverEmpCode$" + 0);
                    sb.Append("$CallFor$HR");
                }
                DailyAttenReport(sb.ToString());
            }
            else if (cboReportType.Text == "Day Wise Unswiped Employees")
            {
                strBuffer.Remove(0, strBuffer.Length);

                sb.Append("Filter$" + mSqlStr);
                // Only one date is sent, and DayWiseUnswiped uses it as the report date.
                sb.Append("$FromDate$" + General.ConvertToDateTime(txtFromDate.Text).ToString());

                if (hdnReportType.Value == "a")
                    sb.Append("$ApproverEmpCode$" + General.GetCurrentEmp());
                else
                {
                    sb.Append("$ApproverEmpCode$" + 0);
                    sb.Append("$CallFor$HR");
                }

                DayWiseUnswiped(sb.ToString());
            }
            else if (cboReportType.Text == "Presentee Employee Count Report")
            {
                mSqlStr = mSqlStr + ExtraGroupFilter1.GetMultiGroupCondition();
                // The presentee report uses the keys mFilter and fordt, which
                // DailySummaryWithouOut reads. The group-by is taken from drpGroupBy there, not
                // from this string.
                sb.Append("mFilter$" + mSqlStr);
                sb.Append("$fordt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());

                DailySummaryWithouOut(sb.ToString());
            }

        }
        catch (Exception ex)
        {
          
        }
    }

    /// <summary>
    /// Unpacks ParaList, builds the attendance-type clause for the detail report, runs the detail
    /// or summary query and binds the first result table to the matching RDLC. showReport is
    /// "detail" or "summary".
    /// </summary>
    private void DailyInOutReport(string ParaList, string showReport)
    {
        try
        {
            DailyAttendance objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = null;

            string[] delimiter = new string[] { "$" };
            string empFilter = "";
            string ipAdd = "";
            string machineName = "";
            string inOutType = "";
            string callType = "";
            bool isHOD = false;
            DateTime? dtFromDate = null;
            DateTime? dtToDate = null;
            int empCode = 0;
            int approverEmpCode = 0;
            // For example, "mFilter$X$empCode$0" splits to {"mFilter","X","empCode","0"}, and each
            // key's value is the next token. A key in last position has no next token; the
            // resulting IndexOutOfRangeException sends the user to the error page.
            string[] arrStr = ParaList.Split(delimiter, StringSplitOptions.None);
            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "mFilter")
                {
                    empFilter = arrStr[i + 1];
                }
                else if (arrStr[i] == "empCode")
                {
                    empCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "fromDt")
                {
                    // An empty date token becomes null instead of a parse failure.
                    if (arrStr[i + 1] != "")
                        dtFromDate = Convert.ToDateTime(arrStr[i + 1]);
                    else
                        dtFromDate = null;
                }
                else if (arrStr[i] == "toDt")
                {
                    if (arrStr[i + 1] != "")
                        dtToDate = Convert.ToDateTime(arrStr[i + 1]);
                    else
                        dtToDate = null;
                }
                else if (arrStr[i] == "IpAdd")
                {
                    ipAdd = arrStr[i + 1];
                }
                else if (arrStr[i] == "MachineName")
                {
                    machineName = arrStr[i + 1];
                }
                else if (arrStr[i] == "InOutType")
                {
                    inOutType = arrStr[i + 1];
                }
                else if (arrStr[i] == "ApproverEmpCode")
                {
                    approverEmpCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "CallFor")
                {
                    callType = arrStr[i + 1];
                }

            }

            // CallFor is present only outside approver mode, and there it sets isHOD.
            if (callType == "HR")
            {
                isHOD = true;
            }

            // Machine names become a quoted list, e.g. "PC1,PC2" gives "'PC1','PC2'". Empty input
            // gives an empty string.
            machineName = BuiltSqlString(machineName);
            if (showReport == "detail")
            {
                byte fenceNo = 0;
                // With no fence selected, flagFence stays false and fenceNo stays 0. A selected
                // value is read with Val and must fit a byte (0-255); otherwise Convert.ToByte
                // throws and the catch redirects.
                if (dpdFence.SelectedValue != "")
                {
                    flagFence = true;
                    fenceNo = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dpdFence.SelectedValue ?? ""));
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                musertype = new System.Text.StringBuilder();
                // Selected types become a quoted, comma-joined list with single quotes doubled,
                // e.g. A and O'T give "'A','O''T'".
                foreach (ListItem li in chkAttenTypes.Items)
                {
                    if (!li.Selected)
                        continue;

                    if (sb.ToString().Length > 0)
                        sb.Append(",");

                    sb.Append("'");
                    sb.Append(li.Value.Replace("'", "''"));
                    sb.Append("'");
                }

                if (sb.ToString().Length > 0)
                {
                    // The clause names the archive table when archive data is requested, and
                    // DailyAtten otherwise. Either way, a row matches when UDAType1 or UDAType2 is
                    // in the list.
                    if (!chkGetReportFromArchiveData.Checked)
                    {
                        musertype.Append(" and ( DailyAtten.UDAType1 in (");
                        musertype.Append(sb.ToString());
                        musertype.Append(" ) or DailyAtten.UDAType2 in (");
                        musertype.Append(sb.ToString());
                        musertype.Append(" ) )");
                    }
                    else
                    {
                        musertype.Append(" and ( DailyAttenArchiveList.UDAType1 in (");
                        musertype.Append(sb.ToString());
                        musertype.Append(" ) or DailyAttenArchiveList.UDAType2 in (");
                        musertype.Append(sb.ToString());
                        musertype.Append(" ) )");
                    }

                }

                // The hour-calculation flags are sent as "Y" or "N". hdnEmpStatus carries the
                // employee status chosen in rdoEmp.
                ds = objDailyAtten.DailyInOutReport(empFilter, empCode, dtFromDate, dtToDate, ipAdd, machineName, inOutType,
                    approverEmpCode, isHOD, chkShowEmpwiseList.Checked, flagFence, fenceNo, musertype.ToString(), hdnEmpStatus.Value, chkCalEffectiveHours.Checked == true ? "Y" : "N",
                    chkCalLostHours.Checked == true ? "Y" : "N", chkShowSwipeDatenotUpdated.Checked, chkGetReportFromArchiveData.Checked);
            }
            else if (showReport == "summary")
            {
                // The summary query takes none of the detail options (fence, attendance types,
                // hour calculation, archive).
                ds = objDailyAtten.DailyInOutSummaryReport(empFilter, empCode, dtFromDate, dtToDate, ipAdd, machineName, inOutType,
                 approverEmpCode, isHOD, hdnEmpStatus.Value);
            }

            // ds stays null if showReport matched neither branch; reading Tables then throws and
            // the catch redirects.
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                ArrayList parameterList = new ArrayList();
                // Parameters are added in a fixed order: company name first, then, for the detail
                // report only, the mobile flag, attendance-type flag, capture-temperature setting,
                // effective-hours flag and lost-hours flag.
                parameterList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));

                if (showReport == "detail")
                {
                    if (HdnchkMobile.Value == "True")
                    {
                        parameterList.Add("1");
                    }
                    else
                    {
                        parameterList.Add("0");
                    }

                    // "Y" tells the report that an attendance-type filter was applied.
                    if (musertype.ToString() != "")
                    {
                        parameterList.Add("Y");
                    }
                    else
                    {
                        parameterList.Add("N");
                    }

                    parameterList.Add(hdnCaptureTemp.Value);

                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataSet dscopy = new DataSet();
                    dscopy.Tables.Add(dt1);
                    dscopy.Tables.Add(dt2);

                    parameterList.Add(chkCalEffectiveHours.Checked == true ? "Y" : "N");
                    parameterList.Add(chkCalLostHours.Checked == true ? "Y" : "N");

                    // With either hour option, AddEffusedLostHours inserts per-employee Total
                    // rows, and the report switches to the layout that shows them.
                    if (chkCalEffectiveHours.Checked == true || chkCalLostHours.Checked == true)
                    {
                        ds = AddEffusedLostHours(ds);
                        General.ShowReport(ref ReportViewer1, MapPath("~/Reports/DailyInoutReportNew.rdlc"), "DailyInOut_DailyInoutReportNew", ds.Tables[0], "DailyInoutReport", parameterList);
                    }
                    else
                    {
                        // Without hour options, the plain detail layout is bound to the result as
                        // returned.
                        General.ShowReport(ref ReportViewer1, MapPath("~/Reports/DailyInoutReport.rdlc"), "DailyInOut_DailyInOutReports", ds.Tables[0], "DailyInoutReport", parameterList);
                    }

                   }
                else if (showReport == "summary")
                {
                    General.ShowReport(ref ReportViewer1, MapPath("~/Reports/DailyInoutSummaryRpt.rdlc"), "DailyInOut_DailyInOutSummaryReport", ds.Tables[0], "", parameterList);
                }

                // The form panel is hidden and the viewer panel shown; btnBack_Click reverses
                // this.
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                // An empty table keeps the form visible and shows an info message.
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Redirect
            // with true ends the response.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Unpacks the monthly keys and runs DailyAttendenceReport with every time and hour filter
    /// empty. It sets up the LocalReport directly so the colour list can be passed as a multi-value
    /// parameter.
    /// </summary>
    private void MonthlyAttenReport(string ParaList)
    {
        try
        {
            DailyAttendance objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            string[] delimiter = new string[] { "$" };
            string empFilter = "";
            string callType = "";
            string orderBy = "";
            string dpType = "";
            string[] arrStr = ParaList.Split(delimiter, StringSplitOptions.None);
            int empCode = 0;
            int approverEmpCode = 0;
            // Dates are passed on as the text received and are not parsed here.
            string dtFromDate = "";
            string dtToDate = "";
            bool isHOD = false;

            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "mFilter")
                {
                    empFilter = arrStr[i + 1];
                }
                else if (arrStr[i] == "fromDt")
                {
                    dtFromDate = arrStr[i + 1];
                }
                else if (arrStr[i] == "toDt")
                {
                    dtToDate = arrStr[i + 1];
                }
                else if (arrStr[i] == "empCode")
                {
                    empCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "ApproverEmpCode")
                {
                    approverEmpCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "mOrderby")
                {
                    orderBy = arrStr[i + 1];
                }
                else if (arrStr[i] == "CallFor")
                {
                    callType = arrStr[i + 1];
                }
                else if (arrStr[i] == "dpType")
                {
                    dpType = arrStr[i + 1];
                }
            }

            if (callType == "HR")
            {
                isHOD = true;
            }

            // Empty in/out time bounds, false for late-marked and 0 for both hour bounds leave
            // those filters off. orderBy is the column name from drpOrderBy.
            DataSet ds = objDailyAtten.DailyAttendenceReport(approverEmpCode, dtFromDate, dtToDate, "", "", "", "", false, 0, 0, dpType, empFilter, empCode, isHOD, orderBy, hdnEmpStatus.Value, chkGetReportFromArchiveData.Checked);

            // A null set, a set with no tables and a table with no rows all lead to the same "No
            // details available" message.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                        List<string> colors = new List<string>();
                        // Each attendance type becomes a ",TYPE,COLOUR" string built from its
                        // UserAttenType and ColourValue columns. Select("1=1") returns every row.
                        DataSet AttenTypeDS = objDailyAtten.FillAttenType(false);
                        if (AttenTypeDS != null)
                        {
                            DataRow[] drs = AttenTypeDS.Tables[0].Select("1=1");
                            for (int i = 0; i < drs.Length; i++)
                            {
                                colors.Add("," + Convert.ToString(drs[i]["UserAttenType"]) + "," + Convert.ToString(drs[i]["ColourValue"]));
                            }
                        }

                        // With no types, a single ",ABS,#CCCCCC" entry is used so the ABSColor
                        // parameter is not empty.
                        if (colors.Count == 0)
                        {
                            colors.Add(",ABS,#CCCCCC");
                        }

                        string[] colorList = colors.ToArray();

                        // Reset clears the previous report definition before the path, parameters
                        // and data source are set. The data source name below must match the one
                        // declared in MonthlyAttenReportNew.rdlc.
                        ReportViewer1.Reset();
                        ReportViewer1.Visible = true;
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/MonthlyAttenReportNew.rdlc");
                        Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("DailyInOut_MonthlyAttenReport", ds.Tables[0]);
                        List<ReportParameter> paramList = new List<ReportParameter>();
                        if (txtCompanyName.Text.Trim() != "")
                        {
                            // The company text has the form "name-id", and the part before the
                            // first '-' is shown, e.g. "Name-12" gives "Name". Text without '-'
                            // makes IndexOf return -1; Substring then throws, and the catch turns
                            // that into a redirect.
                            paramList.Add(new ReportParameter("CompanyName", txtCompanyName.Text.Substring(0, txtCompanyName.Text.IndexOf("-"))));
                        }
                        else
                        {
                            // A blank company falls back to the session company name.
                            paramList.Add(new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])));
                        }

                        paramList.Add(new ReportParameter("ABSColor", colorList));
                        ReportViewer1.LocalReport.SetParameters(paramList);
                        // Old data sources are cleared so only this table is bound.
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.Refresh();


                        pnlReportForm.Visible = false;
                        pnlReportViewer.Visible = true;
                    }
                    else
                    {
                        ReportViewer1.Visible = false;
                        pnlReportForm.Visible = true;
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }

                }
                else
                {
                    ReportViewer1.Visible = false;
                    pnlReportForm.Visible = true;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Unpacks the daily keys, including in/out time bounds, total-hour bounds and the late-marked
    /// flag. It runs DailyAttendenceReport with employee code 0 and no sort column.
    /// </summary>
    private void DailyAttenReport(string ParaList)
    {
        try
        {
            DailyAttendance objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            string[] delimiter = new string[] { "$" };
            string empFilter = "";
            string callType = "";
            string inTimeFrom = "";
            string inTimeTo = "";
            string outTimeFrom = "";
            string outTimeTo = "";
            float totHrsFrom = 0;
            float totHrsTo = 0;
            bool onlyLateMarked = false;
            string dpType = "";
            // The keys read below are the ones btnViewReport_Click writes for the daily report,
            // not the InOut ones.
            string[] arrStr = ParaList.Split(delimiter, StringSplitOptions.None);
            int approverEmpCode = 0;
            string dtFromDate = "";
            string dtToDate = "";
            bool isHOD = false;

            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "Filter")
                {
                    empFilter = arrStr[i + 1];
                }
                else if (arrStr[i] == "ApproverEmpCode")
                {
                    approverEmpCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "FromDate")
                {
                    dtFromDate = arrStr[i + 1];
                }
                else if (arrStr[i] == "ToDate")
                {
                    dtToDate = arrStr[i + 1];
                }
                else if (arrStr[i] == "FromInTime")
                {
                    inTimeFrom = arrStr[i + 1];
                }
                else if (arrStr[i] == "ToInTime")
                {
                    inTimeTo = arrStr[i + 1];
                }
                else if (arrStr[i] == "FromOutTime")
                {
                    outTimeFrom = arrStr[i + 1];
                }
                else if (arrStr[i] == "ToOutTime")
                {
                    outTimeTo = arrStr[i + 1];
                }
                else if (arrStr[i] == "totHrsFrom")
                {
                    // The hour bounds arrive as Val output, e.g. "7.5" gives 7.5f; "0" means no
                    // bound was typed.
                    totHrsFrom = Convert.ToSingle(arrStr[i + 1]);
                }
                else if (arrStr[i] == "totHrsTo")
                {
                    totHrsTo = Convert.ToSingle(arrStr[i + 1]);
                }
                else if (arrStr[i] == "OnlyLatemared")
                {
                    onlyLateMarked = Convert.ToBoolean(arrStr[i + 1]);
                }
                else if (arrStr[i] == "dpType")
                {
                    dpType = arrStr[i + 1];
                }
                else if (arrStr[i] == "CallFor")
                {
                    callType = arrStr[i + 1];
                }
            }

            if (callType == "HR")
            {
                isHOD = true;
            }

           
            DataSet ds = objDailyAtten.DailyAttendenceReport(approverEmpCode, dtFromDate, dtToDate, inTimeFrom, inTimeTo, outTimeFrom, outTimeTo, onlyLateMarked, totHrsFrom, totHrsTo, dpType, empFilter, 0, isHOD, "", hdnEmpStatus.Value, chkGetReportFromArchiveData.Checked);

            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                ArrayList parameterList = new ArrayList();
                parameterList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));

                // This report binds under the data source name "DailyInOut_MonthlyAttenReport", so
                // DailyAttenReport.rdlc must declare that name.
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/DailyAttenReport.rdlc"), "DailyInOut_MonthlyAttenReport", ds.Tables[0], "", parameterList);
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Unpacks the filter, single date and approver keys. It lists employees without swipes on that
    /// date through UnSwipedEmployees, passing the chkDontShowEmpOnPHWOLeave option and the
    /// drpOrderBy column.
    /// </summary>
    private void DayWiseUnswiped(string ParaList)
    {
        try
        {
            DailyAttendance objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            string[] delimiter = new string[] { "$" };
            string empFilter = "";
            string callType = "";            
            string[] arrStr = ParaList.Split(delimiter, StringSplitOptions.None);
            int approverEmpCode = 0;
            string dtFromDate = "";
            bool isHOD = false;

            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "Filter")
                {
                    empFilter = arrStr[i + 1];
                }
                else if (arrStr[i] == "FromDate")
                {
                    dtFromDate = arrStr[i + 1];
                }
                else if (arrStr[i] == "ApproverEmpCode")
                {
                    approverEmpCode = Convert.ToInt32(arrStr[i + 1]);
                }
                else if (arrStr[i] == "CallFor")
                {
                    callType = arrStr[i + 1];
                }
            }

            if (callType == "HR")
            {
                isHOD = true;
            }

            DataSet ds = objDailyAtten.UnSwipedEmployees(dtFromDate, approverEmpCode, empFilter, isHOD, chkDontShowEmpOnPHWOLeave.Checked, hdnEmpStatus.Value, drpOrderBy.SelectedValue);

            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                ArrayList parameterList = new ArrayList();
                parameterList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                // The second report parameter is a title that carries the date reformatted with
                // FormatDate style 6.
                parameterList.Add("Day Wise Un Swiped Report for date " + GlobalFunctions.FormatDate(dtFromDate, 6));
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/UnSwipedEmpReport.rdlc"), "DailyInOut_UnSwipedEmployees", ds.Tables[0], "DailyInOutUnSwipedEmployees", parameterList);
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Returns the form to its first-load state. Each label is cleared together with its hidden
    /// field, so neither GetFilterCondition nor a later ValueChanged event sees old picks.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only the detail report keeps today's dates, matching cboReportType_SelectedIndexChanged.
        if (cboReportType.Text == "Daily InOut Detail Report")
        {
            txtFromDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            txtToDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        }
        else
        {
            txtFromDate.Text = "";
            txtToDate.Text = "";
        }

        cboIPAdd.Text = "";
        cboInout.Text = "";
       
        txtFromInTime.Text = "";
        txtToInTime.Text = "";
        txtFromOutTime.Text = "";
        txtToOutTime.Text = "";

        txtFromHrs.Text = "";
        txtToHrs.Text = "";

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

        // Clears the multi-group picks so GetMultiGroupCondition adds nothing on the next view.
        ExtraGroupFilter1.ClearSelection();

        txtIPAdd.Text = "";
        txtMacName.Text = "";
        lblMultiShift.Text = "";
        HdnShift.Value = "";
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = ""; lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = "";
        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = "";

        hdnFilterCond.Value = "";
        // An index of -1 clears the selection in these lists.
        dpdFence.SelectedIndex = -1;
        drpGender.SelectedIndex = -1;
        drpOrderBy.SelectedIndex = -1;
        HdnMacName.Value = "";

        chkCalLostHours.Checked = false;
        chkCalEffectiveHours.Checked = false;
        chkShowSwipeDatenotUpdated.Checked = false;
        chkAttenTypes.SelectedIndex = -1;

        // The chained assignment sets hdnEmpStatus to "1" first and then selects the matching
        // radio item.
        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        chkGetReportFromArchiveData.Checked = false;
    }

    /// <summary>
    /// Resets visibility to a baseline, then each report branch shows what it needs. Later blocks
    /// override earlier ones, so their order matters. The handler also resets the dates and the
    /// attendance-type list.
    /// </summary>
    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        DailyAttenPanel.Visible = false;
        InoutPanel.Visible = false;
        Panel1.Visible = true;
        pnlGroupBy.Visible = false;
        Label3.Text = "From Date";
        lblDispShift.Visible = true;
        lblMultiShift.Visible = false;
        ImgShift.Visible = false;
        lblFence.Visible = false;
        dpdFence.Visible = false;
        chkGetReportFromArchiveData.Visible = false;

        // The monthly report needs nothing from this chain; its shift and marked-type controls are
        // switched on in the block below.
        if (cboReportType.Text == "Monthly Attendance Report")
        {

        }
        else if (cboReportType.Text == "Daily InOut Detail Report" || cboReportType.Text == "Daily InOut Summary Report")
        {
            lblDispShift.Visible = false;
            drpShift.Visible = false;
            InoutPanel.Visible = true;
            chkDontShowEmpOnPHWOLeave.Visible = false;

            // The fence, hour-calculation, swipe-date and archive options apply only to the detail
            // report.
            if (cboReportType.Text == "Daily InOut Detail Report")
            {
                chkShowEmpwiseList.Visible = true;
                lblFence.Visible = true;
                dpdFence.Visible = true;
                chkCalLostHours.Visible = true;
                chkCalEffectiveHours.Visible = true;
                chkShowSwipeDatenotUpdated.Visible = true;
                chkGetReportFromArchiveData.Visible = true;
            }
            else
            {
                chkShowEmpwiseList.Visible = false;
                chkCalLostHours.Visible = false;
                chkCalEffectiveHours.Visible = false;
                chkShowSwipeDatenotUpdated.Visible = false;
                chkGetReportFromArchiveData.Visible = false;
            }
        }
        else if (cboReportType.Text == "Daily Attendance Report")
        {
            DailyAttenPanel.Visible = true;
            chkDontShowEmpOnPHWOLeave.Visible = false;
            chkGetReportFromArchiveData.Visible = true;
        }
        else if (cboReportType.Text == "Day Wise Unswiped Employees")
        {
            // The unswiped report takes a single required date, hence the "For Date *" caption.
            lblDispShift.Visible = false;
            drpShift.Visible = false;
            InoutPanel.Visible = false;
            Panel1.Visible = false;
            Label3.Text = "For Date *";
            chkDontShowEmpOnPHWOLeave.Visible = true;
        }
        else if (cboReportType.Text == "Presentee Employee Count Report")
        {
            lblDispShift.Visible = false;
            drpShift.Visible = false;
            InoutPanel.Visible = false;
            Panel1.Visible = false;
            Label3.Text = "For Date *";
            // pnlGenderFltr is shown again only by the Monthly/Daily block below.
            pnlGenderFltr.Visible = false;
            pnlGroupBy.Visible = true;
            chkDontShowEmpOnPHWOLeave.Visible = false;
        }


        // The marked-type filter appears only for the monthly report. Both attendance reports get
        // the multi-shift picker and the archive option.
        if (cboReportType.Text == "Monthly Attendance Report" || cboReportType.Text == "Daily Attendance Report")
        {
            if (cboReportType.Text == "Monthly Attendance Report")
            {
                pnlMarkedTypefor.Visible = true;
            }
            else if (cboReportType.Text == "Daily Attendance Report")
            {
                pnlMarkedTypefor.Visible = false;
            }

            lblMultiShift.Visible = true;
            ImgShift.Visible = true;
            chkDontShowEmpOnPHWOLeave.Visible = false;
            pnlGenderFltr.Visible = true;
            chkGetReportFromArchiveData.Visible = true;
        }
        else
        {
            pnlMarkedTypefor.Visible = false;
        }

        // The attendance-type checkboxes are filled only for the detail report and emptied for
        // every other type, so DailyInOutReport finds no selected type outside that report.
        if (cboReportType.Text == "Daily InOut Detail Report")
        {
            txtFromDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            txtToDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            FillUserTypeMaster();
            truserType.Visible = true;
        }
        else
        {
            txtFromDate.Text = "";
            txtToDate.Text = "";
            truserType.Visible = false;
            chkAttenTypes.Items.Clear();
        }



    }

    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        // When the to-date box is disabled, it mirrors the from-date, which gives a single-day
        // range.
        if (txtToDate.Enabled == false)
        {
            txtToDate.Text = txtFromDate.Text;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Shows the form again; the last report stays loaded in the hidden viewer.
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Each value packs four '$'-separated parts: a table, two of its columns and the empinfo
    /// column that links to it, e.g. "EmpUnit$EmpUnit.UnitName$EmpUnit.UnitID$empinfo.Unitid".
    /// DailySummaryWithouOut passes the whole value as the group-by.
    /// </summary>
    private void FillGroupBy()
    {
        try
        {
            drpGroupBy.Items.Clear();
            drpGroupBy.Items.Add(new ListItem("Grade", "empgrade$empgrade.grade$empgrade.grade$empinfo.gr_code"));
            drpGroupBy.Items.Add(new ListItem("Branch", "empbranch$empbranch.branch$empbranch.branch$empinfo.br_code"));
            drpGroupBy.Items.Add(new ListItem("Department", "empdept$empdept.dept$empdept.dept$empinfo.dept"));
            drpGroupBy.Items.Add(new ListItem("Division", "DivisionMaster$DivisionMaster.DivisionName$DivisionMaster.DivisionId$empinfo.divisionid"));
            drpGroupBy.Items.Add(new ListItem("Unit", "EmpUnit$EmpUnit.UnitName$EmpUnit.UnitID$empinfo.Unitid"));
            drpGroupBy.Items.Add(new ListItem("Category", "EmpCategory$EmpCategory.CategoryName$EmpCategory.CategoryID$empinfo.Categoryid"));
            drpGroupBy.Items.Add(new ListItem("Group", "EmpGroup$EmpGroup.GroupName$EmpGroup.GroupID$empinfo.Groupid"));
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Shared by DailySummaryWithouOut, getFencedetails and getShiftDetails; each replaces it with
    /// a new instance before use.
    /// </summary>
    DailyAttenInfo objDailyAttenInfo = null;
    /// <summary>
    /// Reads the filter and date, runs the presentee count query grouped by drpGroupBy, and binds
    /// the result with the company name and the group-by caption as parameters.
    /// </summary>
    private void DailySummaryWithouOut(string ParaList)
    {
        try
        {
            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));

            string[] delimiter = new string[] { "$" };
            string empFilter = "";
            string dt = "";
            string groupBy = "";

            string[] arrStr = ParaList.Split(delimiter, StringSplitOptions.None);
            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "mFilter")
                {
                    empFilter = arrStr[i + 1];
                }
                else if (arrStr[i] == "fordt")
                {
                    dt = arrStr[i + 1];
                }
            }

            groupBy = drpGroupBy.SelectedValue;

            // An empty date makes Convert.ToDateTime throw, and the catch redirects. The role is
            // "hod" in approver mode and "hr" otherwise; the current employee is passed in both
            // cases.
            DataSet ds = objDailyAttenInfo.DailySummaryWithoutOutSwipe(Convert.ToDateTime(dt), groupBy, empFilter, hdnEmpStatus.Value, General.GetCurrentEmp(), hdnReportType.Value == "a" ? "hod" : "hr");

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                        ReportViewer1.Reset();
                        ReportViewer1.Visible = true;
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/DailySummaryWithoutOut.rdlc");
                        Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("AttendenceReport_WithoutOut", ds.Tables[0]);
                        List<ReportParameter> paramList = new List<ReportParameter>();                        
                        paramList.Add(new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])));
                        // The caption is the item text, e.g. "Branch", not its packed value.
                        paramList.Add(new ReportParameter("GroupBy", drpGroupBy.SelectedItem.Text));
                        ReportViewer1.LocalReport.SetParameters(paramList);
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.Refresh();

                        pnlReportForm.Visible = false;
                        pnlReportViewer.Visible = true;
                    }
                    else
                    {
                        ReportViewer1.Visible = false;
                        pnlReportForm.Visible = true;
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }

                }
                else
                {
                    ReportViewer1.Visible = false;
                    pnlReportForm.Visible = true;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Binds In_OutName as text and In_Out as value. The blank first item is the no-filter choice
    /// that btnViewReport_Click requires for hour calculations.
    /// </summary>
    private void FillInOut()
    {
        try
        {
            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataTable dt = objDailyAtten.GetInOutList();

            // A null or empty list leaves cboInout as it was.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    cboInout.DataSource = dt;
                    cboInout.DataTextField = "In_OutName";
                    cboInout.DataValueField = "In_Out";
                    cboInout.DataBind();
                    cboInout.Items.Insert(0, new ListItem("", ""));
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// A static page method that client script can call for autocomplete; it reaches the session
    /// through HttpContext.Current.
    /// </summary>
    [WebMethod()]
    [ScriptMethod()]

    public static List<string> SearchIPAddress(string prefixText)
    {
        try
        {          
            List<string> ipAdd = DailyAttendance.GetIPAddressList(prefixText,
                 HttpContext.Current.Session["Provider"].ToString()
                 );

            return ipAdd;
        }
        catch (Exception Ex)
        {
            // A missing Session["Provider"] makes ToString throw, so the caller receives null.
            return null;
        }

    }

    /// <summary>
    /// Works like SearchIPAddress, but for machine names.
    /// </summary>
    [WebMethod()]
    [ScriptMethod()]

    public static List<string> SearchMachineName(string prefixText)
    {
        try
        {            
            List<string> machineName = DailyAttendance.GetMachineNameList(prefixText,
                 HttpContext.Current.Session["Provider"].ToString()
                 );

            return machineName;
        }
        catch (Exception Ex)
        {
            return null;
        }

    }

    /// <summary>
    /// Copies the picked shift list into lblMultiShift, stripping one trailing and one leading
    /// comma, e.g. ",3,5," gives "3,5". A lone "," becomes empty and returns before the filter is
    /// rebuilt. GetFilterCondition does not read shifts; they reach the SQL only in
    /// btnViewReport_Click.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lblMultiShift.Text = HdnShift.Value;
        if (lblMultiShift.Text != "")
        {
            if (lblMultiShift.Text.Substring(lblMultiShift.Text.Length - 1, 1) == ",")
            {
                lblMultiShift.Text = lblMultiShift.Text.Substring(0, lblMultiShift.Text.Length - 1);
                if (lblMultiShift.Text == "")
                {
                    return;
                }
            }
            if (lblMultiShift.Text.Substring(0, 1) == ",")
            {
                lblMultiShift.Text = lblMultiShift.Text.Substring(1, lblMultiShift.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Splits dsMain's first table by whether each swipe's coordinates fall inside a fence of the
    /// employee's shift. For each row it looks up the shift, the shift's fences and the swipe's
    /// coordinates by employee, date and srno, then imports the row into dtWFence or dtWOFence.
    /// </summary>
    private void getFencedetails(DataSet dsMain)
    {
        int Empcode = 0;
        string dt = "";
        string srno = "";

        try
        {
            Empcode = 0;
            dt = "";
            srno = "";

            // Clone copies only the columns, so both tables start empty with the main table's
            // schema.
            dtWFence = dsMain.Tables[0].Clone();
            dtWOFence = dsMain.Tables[0].Clone();

            for (int i = 0; i < dsMain.Tables[0].Rows.Count; i++)
            {
                Empcode = Convert.ToInt32(dsMain.Tables[0].Rows[i]["emp_code"]);
                dt = Convert.ToString(dsMain.Tables[0].Rows[i]["Dt"]);
                srno = Convert.ToString(dsMain.Tables[0].Rows[i]["srno"]);

                // Sets the shiftId field, which the check just below depends on.
                getShiftDetails(Empcode, dt);

                objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                DataSet dsFence = new DataSet();
                if (shiftId != "")
                {
                    dsFence = objDailyAttenInfo.GetShiftFenceDetails(Convert.ToInt32(shiftId));
                }
                else
                {
                    // Without a shift id the method returns at once, and the remaining rows go
                    // into neither table.
                    return;
                }

                DataSet dsXYaxis = new DataSet();
                double LatiCoord = 0; double LangCoord = 0;
                dsXYaxis = objDailyAttenInfo.GetEmpXYaxisDetail(Empcode, dt, srno);
                // The coordinates stay 0 when no location row exists. The test below needs both to
                // be positive, so such rows go into neither table.
                if (dsXYaxis.Tables[0].Rows.Count > 0)
                {
                    LatiCoord = Convert.ToDouble(dsXYaxis.Tables[0].Rows[0]["LatiCoords"]);
                    LangCoord = Convert.ToDouble(dsXYaxis.Tables[0].Rows[0]["LangCoords"]);
                }

                if (dsFence.Tables[0].Rows.Count > 0)
                {
                    DataRow drWithfence;
                    DataRow drWOFence;
                    drWithfence = dtWFence.NewRow();
                    drWOFence = dtWOFence.NewRow();
                    for (int j = 0; j < dsFence.Tables[0].Rows.Count; j++)
                    {
                        DataSet dsFenceArea = new DataSet();
                        // Each fence of the shift is checked separately through its area rows.
                        dsFenceArea = objDailyAttenInfo.GetFenceAreaDetails(Convert.ToInt32(dsFence.Tables[0].Rows[j]["FenceID"]));

                        if (dsFenceArea.Tables[0].Rows.Count > 0)
                        {
                            int flags = 0;

                            // Only the first area row (index flags, which is 0) is tested. The row
                            // is imported once per fence checked, so with several fences it can
                            // land in both tables or appear more than once.
                            if (LatiCoord > 0 && LangCoord > 0)
                            {
                                if (isInsidePoint(Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["SWY"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["SEY"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["NWY"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["NEY"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["SWX"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["NWX"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["SEX"]), Convert.ToDouble(dsFenceArea.Tables[0].Rows[flags]["NEX"]), LatiCoord, LangCoord))
                                {
                                    dtWFence.ImportRow(dsMain.Tables[0].Rows[i]);
                                }
                                else
                                {
                                    dtWOFence.ImportRow(dsMain.Tables[0].Rows[i]);
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // On any exception both tables are set to null.
            dtWFence = null;
            dtWOFence = null;
        }
    }

    /// <summary>
    /// Stores NShiftId from the first shift row for the employee and date into shiftId. With no
    /// row, the field keeps its previous value. dt must parse with Convert.ToDateTime.
    /// </summary>
    private void getShiftDetails(int Empcode, string dt)
    {
        objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        DataSet ds = new DataSet();
        ds = objDailyAttenInfo.GetShiftDetails(Empcode, Convert.ToDateTime(dt));
        if (ds.Tables[0].Rows.Count > 0)
        {
            shiftId = Convert.ToString(ds.Tables[0].Rows[0]["NShiftId"]);
        }


    }

    /// <summary>
    /// Tests whether a point lies in the box formed by four corners, comparing at five decimal
    /// places: each value is multiplied by 100000 and converted to an int, e.g. 12.345678 gives
    /// 1234568. pY must lie between SWY and SEY and between NWY and NEY, and pX between SWX and NWX
    /// and between SEX and NEX. Example: corners with X 10/11 and Y 20/21 contain the point (10.5,
    /// 20.5). A value above about 21474.8 overflows the int, and the catch returns false.
    /// </summary>
    public static bool isInsidePoint(double SWY, double SEY, double NWY, double NEY, double SWX, double NWX, double SEX, double NEX, double pX, double pY)
    {
        try
        {
            bool flag = false;
            bool flag1 = false;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so a point
            // within half a unit of an edge's fifth decimal counts as on that edge.
            if (Convert.ToInt32(pY * 100000) >= Convert.ToInt32(SWY * 100000) && Convert.ToInt32(pY * 100000) <= Convert.ToInt32(SEY * 100000) && Convert.ToInt32(pY * 100000) >= Convert.ToInt32(NWY * 100000) && Convert.ToInt32(pY * 100000) <= Convert.ToInt32(NEY * 100000) && Convert.ToInt32(pX * 100000) >= Convert.ToInt32(SWX * 100000) && Convert.ToInt32(pX * 100000) <= Convert.ToInt32(NWX * 100000) && Convert.ToInt32(pX * 100000) >= Convert.ToInt32(SEX * 100000) && Convert.ToInt32(pX * 100000) <= Convert.ToInt32(NEX * 100000))
            {
                flag = true;
            }
            return flag;

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Builds " and ..." clauses from the picker labels and the company, or returns an empty string
    /// when nothing is chosen. The code lists (grade, branch, dept) are quoted with BuiltSqlString,
    /// and the id lists go through NumericList.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the last '-'-separated part of the company text, e.g. "Name-12"
            // gives CompId = 12.
            sb.Append(" and empinfo.CompId =" + NumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + NumericList(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + NumericList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + NumericList(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + NumericList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + NumericList(lEmp.Text) + ")");
        }

        if (hdnReportType.Value != "a")
        {
            // Outside approver mode, the session AllowALL and RestrictALL conditions are added,
            // but only when both are set.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Keeps the comma-separated items that parse as long integers, trimmed and rewritten, e.g. "
    /// 3,x, 07" gives "3,7". It returns an empty string when none parse.
    /// </summary>
    private string NumericList(string mStr)
    {
        List<string> items = new List<string>();
        foreach (string item in mStr.Split(','))
        {
            long val;
            if (long.TryParse(item.Trim(), out val))
            {
                items.Add(val.ToString());
            }
        }
        return string.Join(",", items);
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals, dropping empty entries and doubling single
    /// quotes, e.g. "A,,B'C" gives "'A','B''C'". Empty input gives an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        string[] delimiter; string mStrg; string[] arrStrg;
        string mVal = "";
        delimiter = new string[] { "," };
        mStrg = mStr;
        arrStrg = mStrg.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mStrV in arrStrg)
        {
            // Every literal gets a trailing comma; the Substring further down cuts the last one
            // off.
            sb.Append("'" + mStrV.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        if (sb.ToString() != "")
        {
            mVal = sb.ToString().Substring(0, sb.ToString().Length - 1);
        }
        return mVal;
    }

    /// <summary>
    /// Copies the picked grade codes into lGrade, removing one trailing and one leading comma, e.g.
    /// ",G1,G2," gives "G1,G2", then rebuilds hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as for grade; GetFilterCondition quotes branch codes as strings.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as for grade; department codes are quoted as strings.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming; GetFilterCondition passes division ids through NumericList, so non-numeric
    /// entries drop out.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for unit ids, which are filtered through NumericList.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for category ids, which are filtered through NumericList.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for group ids, which are filtered through NumericList.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// SetEmpStatusRDB receives the employee hidden field, radio list and status field by reference
    /// before the employee list is copied and trimmed.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Fills chkAttenTypes with the distinct UserAttenType values and skips the "---" entry. The
    /// ESS key is validated here too, because its AdditionalLeave flag is passed to
    /// FillUserAttenType.
    /// </summary>
    private void FillUserTypeMaster()
    {
        try
        {
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            DailyAttendance objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = objDailyAtten.FillUserAttenType(objEss.AdditionalLeave);

            DataView view = ds.Tables[0].DefaultView;
            // ToTable(true, ...) keeps one row per distinct UserAttenType.
            DataTable myTable = view.ToTable(true, new string[] { "UserAttenType" });
            // An empty table leaves the existing items as they are.
            if (myTable != null && myTable.Rows.Count > 0)
            {
                chkAttenTypes.Items.Clear();
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    if (myTable.Rows[i]["UserAttenType"].ToString() == "---")
                    {
                        continue;
                    }

                    chkAttenTypes.Items.Add(new ListItem(myTable.Rows[i]["UserAttenType"].ToString(), myTable.Rows[i]["UserAttenType"].ToString()));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Keeps hdnEmpStatus in step with the radio choice, then clears the employee pick through
    /// ResetEmpFilter before rebuilding the filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// A chosen company clears lEmp, so the emp_code clause drops out of GetFilterCondition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Adds m_EffHrsUsed and m_EffHrsLost columns and walks rows grouped by emp_code and dt,
    /// skipping "Z" rows. strIn_Out holds the previous row's mode and strExIn_Out the current one.
    /// An Out after an In records effective time; an In after an Out records lost time. When the
    /// group changes, a "Total" row with the running totals is inserted before the current row.
    /// Returns null on any exception.
    /// </summary>
    private DataSet CalculateEffusedLostHours(DataSet ds)
    {
        string mEmployee = string.Empty;
        string mEmpCode = string.Empty;
        string dTotalLostHrs = "00.00";
        string dTotalEffHrs = "00.00";
        string strIn_Out = string.Empty;
        string strExIn_Out = string.Empty;

        DateTime mExInTime = new DateTime();
        DateTime mCurInTime = new DateTime();
        DateTime mCurOutTime = new DateTime();
        DateTime mCurDt = new DateTime();

        int mExEmpCode = 0;
        int mCurEmpCode = 0;

        DataRow dr; string[] delimiter;
        delimiter = new string[] { "." };
        try
        {
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].Columns.Add("m_EffHrsUsed");
                    ds.Tables[0].Columns.Add("m_EffHrsLost");

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The first non-Z row only sets the group key, the previous mode and the
                        // first time.
                        if (mExEmpCode == 0 && mExInTime == DateTime.MinValue)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]) != "Z")
                            {
                                mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);

                                if (strIn_Out == "I")
                                {
                                    mCurInTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                }
                                if (strIn_Out == "O")
                                {
                                    mCurOutTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                }

                            }

                        }
                        else
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]) != "Z")
                            {
                                mCurEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                mCurDt = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                strExIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);

                                if (mExEmpCode == mCurEmpCode && mExInTime == mCurDt)
                                {
                                    if (strExIn_Out == "O" && strIn_Out == "I")
                                    {
                                        if (strExIn_Out == "I")
                                        {
                                            mCurInTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }
                                        if (strExIn_Out == "O")
                                        {
                                            mCurOutTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }

                                        TimeSpan mEffectiveTime = mCurOutTime.Subtract(mCurInTime);
                                        ds.Tables[0].Rows[i]["m_EffHrsUsed"] = mEffectiveTime.Hours + ":" + mEffectiveTime.Minutes;
                                        // An out time earlier than the in time is taken as
                                        // crossing midnight and computed as 24.00 minus in plus
                                        // out, e.g. in 22:30 and out 06:15 give "01.30" and then
                                        // "07.45".
                                        if (mCurOutTime < mCurInTime)
                                        {
                                            string mstr = TotalCal(TotalCal("24.00", "-" + Convert.ToString(GetHH_MM(mCurInTime))), "+" + Convert.ToString(GetHH_MM(mCurOutTime)));
                                            dTotalEffHrs = TotalCal(string.Format("{0:0.00}", mstr), string.Format("{0:0.00}", dTotalEffHrs));
                                        }
                                        else
                                        {
                                            string str = TotalCal(Convert.ToString(GetHH_MM(mCurOutTime)), "-" + Convert.ToString(GetHH_MM(mCurInTime)));
                                            dTotalEffHrs = TotalCal(string.Format("{0:0.00}", str), string.Format("{0:0.00}", dTotalEffHrs));
                                        }

                                        mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                        mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                        strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                        mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                        mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                                    }
                                    else if (strExIn_Out == "I" && strIn_Out == "O")
                                    {
                                        if (strExIn_Out == "I")
                                        {
                                            mCurInTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }
                                        if (strExIn_Out == "O")
                                        {
                                            mCurOutTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }

                                        TimeSpan mLostTime = mCurInTime.Subtract(mCurOutTime);
                                        ds.Tables[0].Rows[i]["m_EffHrsLost"] = mLostTime.Hours + ":" + mLostTime.Minutes;

                                        // The lost-time branch uses the same midnight handling,
                                        // with in and out swapped.
                                        if (mCurInTime < mCurOutTime)
                                        {
                                            dTotalLostHrs = TotalCal(TotalCal("24.00", "-" + Convert.ToString(GetHH_MM(mCurOutTime))), "+" + Convert.ToString(GetHH_MM(mCurInTime)));
                                        }
                                        else
                                        {
                                            string str = TotalCal(Convert.ToString(GetHH_MM(mCurInTime)), "-" + Convert.ToString(GetHH_MM(mCurOutTime)));
                                            dTotalLostHrs = TotalCal(string.Format("{0:0.00}", str), string.Format("{0:0.00}", dTotalLostHrs));
                                        }

                                        mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                        mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                        strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                        mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                        mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                                    }
                                    else if (strExIn_Out == "I" && strIn_Out == "I")
                                    {
                                        if (strExIn_Out == "I")
                                        {
                                            mCurInTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }
                                        if (strExIn_Out == "O")
                                        {
                                            mCurOutTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                        }

                                        mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                        mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                        strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                        mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                        mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                                    }
                                }
                                else
                                {
                                    dr = ds.Tables[0].NewRow();
                                    dr["emp_t_code"] = mEmpCode;
                                    dr["emp_name"] = mEmployee;
                                    dr["In_Out"] = "Total";
                                    dr["dt"] = mExInTime;
                                    dr["m_EffHrsUsed"] = dTotalEffHrs;
                                    dr["m_EffHrsLost"] = dTotalLostHrs;
                                    // InsertAt places the Total row at index i and pushes the
                                    // current row to i + 1, so i is advanced to read the current
                                    // row as the new group's start.
                                    ds.Tables[0].Rows.InsertAt(dr, i);

                                    dTotalLostHrs = "00.00";
                                    dTotalEffHrs = "00.00";

                                    i += 1;

                                    if (strExIn_Out == "I")
                                    {
                                        mCurInTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                    }
                                    if (strExIn_Out == "O")
                                    {
                                        mCurOutTime = Convert.ToDateTime(ds.Tables[0].Rows[i]["Entry_Time"]);
                                    }
                                    mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                    mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["dt"]));
                                    strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                    mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                    mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                                }
                            }
                        }
                    }

                    // A final "Total :" row is appended only when both an in time and an out time
                    // were set at some point.
                    if (mCurInTime != DateTime.MinValue && mCurOutTime != DateTime.MinValue)
                    {
                        dr = ds.Tables[0].NewRow();
                        dr["emp_t_code"] = mEmpCode;
                        dr["emp_name"] = mEmployee;
                        dr["In_Out"] = "Total :";
                        dr["m_EffHrsUsed"] = dTotalEffHrs;
                        dr["m_EffHrsLost"] = dTotalLostHrs;
                        dr["dt"] = mExInTime;
                        ds.Tables[0].Rows.Add(dr);
                    }
                }
            }
            return ds;
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Sums the per-row m_EffHrsUsed and m_EffHrsLost values of the detail result by employee and
    /// swipe date, and writes a "Total" row for each group. Rows must arrive sorted by employee and
    /// Swipedt, or one group would yield several Total rows. Returns null on any exception.
    /// </summary>
    private DataSet AddEffusedLostHours(DataSet ds)
    {
        string mEmployee = string.Empty;
        string mEmpCode = string.Empty;
        string dTotalLostHrs = "00.00";
        string dTotalEffHrs = "00.00";
        string strIn_Out = string.Empty;
        string strExIn_Out = string.Empty;

        DateTime mExInTime = new DateTime();
        DateTime mExOutTime = new DateTime();
        DateTime mCurInTime = new DateTime();
        DateTime mCurOutTime = new DateTime();

        int mExEmpCode = 0;
        int mCurEmpCode = 0;

        DataRow dr; string[] delimiter;
        delimiter = new string[] { "." };
        try
        {
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The first row with a Swipedt sets the group key; rows with an empty
                        // Swipedt are skipped throughout.
                        if (mExEmpCode == 0 && mExInTime == DateTime.MinValue)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]) != "")
                            {
                                mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]));
                                strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                            }
                        }
                        else
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]) != "")
                            {
                                mCurEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                mCurInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]));
                                strExIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);

                                // Rows in the same group add their hour values to the running
                                // totals through TotalCal; empty cells count as "00.00".
                                if (mExEmpCode == mCurEmpCode && mExInTime == mCurInTime)
                                {
                                    dTotalEffHrs = TotalCal(string.Format("{0:0.00}", Convert.ToString(ds.Tables[0].Rows[i]["m_EffHrsUsed"])), string.Format("{0:0.00}", dTotalEffHrs));
                                    dTotalLostHrs = TotalCal(string.Format("{0:0.00}", Convert.ToString(ds.Tables[0].Rows[i]["m_EffHrsLost"])), string.Format("{0:0.00}", dTotalLostHrs));
                                }
                                else
                                {
                                    dr = ds.Tables[0].NewRow();
                                    dr["emp_t_code"] = mEmpCode;
                                    dr["emp_name"] = mEmployee;
                                    dr["In_Out"] = "Total";
                                    dr["m_EffHrsUsed"] = dTotalEffHrs;
                                    dr["m_EffHrsLost"] = dTotalLostHrs;
                                    // The Total row is inserted before the row that opens the next
                                    // group and carries the previous group's code and name. i is
                                    // then advanced to that row.
                                    ds.Tables[0].Rows.InsertAt(dr, i);

                                    dTotalLostHrs = "00.00";
                                    dTotalEffHrs = "00.00";

                                    i += 1;

                                    mExEmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i]["emp_code"]));
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]) != "")
                                    {
                                        mExInTime = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["Swipedt"]));
                                    }
                                    strIn_Out = Convert.ToString(ds.Tables[0].Rows[i]["In_Out"]);
                                    mEmpCode = Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"]);
                                    mEmployee = Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]);
                                }

                            }
                        }
                    }

                    // After the loop, a Total row is appended for the last group.
                    dr = ds.Tables[0].NewRow();
                    dr["emp_t_code"] = mEmpCode;
                    dr["emp_name"] = mEmployee;
                    dr["In_Out"] = "Total";
                    dr["m_EffHrsUsed"] = dTotalEffHrs;
                    dr["m_EffHrsLost"] = dTotalLostHrs;
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            return ds;
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Adds or subtracts two "HH.MM" strings whose digits after the dot are minutes, and returns
    /// "HH.MM" with an optional leading '-'. For example, TotalCal("01.45","02.30") gives "04.15"
    /// and TotalCal("01.30","-02.00") gives "-00.30". Empty inputs count as "00.00".
    /// </summary>
    private string TotalCal(string TimeStr1, string TimeStr2)
    {
        string strSign1 = string.Empty;
        string strSign2 = string.Empty;
        string strHH = string.Empty;
        string strBH = string.Empty;
        string strHH1 = string.Empty;
        string strBH1 = string.Empty;
        string strHH2 = string.Empty;
        string strBH2 = string.Empty;
        string[] delimiter;
        delimiter = new string[] { "." };
        if (TimeStr1 == "")
        {
            TimeStr1 = "00.00";
        }
        if (TimeStr2 == "")
        {
            TimeStr2 = "00.00";
        }

        // strSign1 "+" selects addition and anything else selects subtraction; strSign2 is the
        // result's sign prefix. Two negatives are added as magnitudes and the result is negated.
        // With one negative operand, the larger magnitude decides the sign:
        // TotalCal("24.00","-22.30") subtracts with no sign and gives "01.30".
        if (TimeStr2.Substring(0, 1) == "-" && TimeStr1.Substring(0, 1) == "-")
        {
            strSign1 = "+";
            strSign2 = "-";
            TimeStr2 = TimeStr2.Replace("-", "");
            TimeStr1 = TimeStr1.Replace("-", "");
        }
        else if (TimeStr2.Substring(0, 1) == "-")
        {
            if (Math.Abs(Convert.ToDecimal(TimeStr2)) > Math.Abs(Convert.ToDecimal(TimeStr1)))
            {
                strSign2 = "-";
            }
            else
            {
                strSign2 = "";
                strSign1 = "-";
            }
            TimeStr2 = TimeStr2.Replace("-", "");
        }
        else if (TimeStr1.Substring(0, 1) == "-")
        {
            if (Math.Abs(Convert.ToDecimal(TimeStr1)) > Math.Abs(Convert.ToDecimal(TimeStr2)))
            {
                strSign2 = "-";
            }
            else
            {
                strSign2 = "";
                strSign1 = "-";
            }
        }
        else
        {
            strSign1 = "+";
            strSign2 = "";
        }


        // Normalisation pads single-digit parts, e.g. "0.5" becomes "0.05" (5 minutes) and "5.0"
        // becomes "05.0". The fourth branch pads both parts only when the hour part has the value
        // 2 and is not two characters long, e.g. "2.5" becomes "02.05".
        if (TimeStr1 != "")
        {
            string[] words = TimeStr1.Split(delimiter, StringSplitOptions.None);
            if (words.Length > 0)
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[1] ?? "")) == 0)
                {
                    TimeStr1 = words[0] + "." + words[1];
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 0)
                {
                    TimeStr1 = words[0] + "." + ((Convert.ToInt32(words[1])) >= 10 ? words[1] : "0" + words[1]);
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[1] ?? "")) == 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(words[1].Length))) != 2)
                {
                    TimeStr1 = (Convert.ToInt32(words[0]) >= 10 ? words[0] : "0" + words[0]) + "." + words[1];
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(words[0].Length))) != 2 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 2)
                {
                    TimeStr1 = (Convert.ToInt32(words[0]) >= 10 ? words[0] : "0" + words[0]) + "." + (Convert.ToInt32(words[1]) >= 10 ? words[1] : "0" + words[1]);
                }
            }
        }

        if (TimeStr2 != "")
        {
            string[] words = TimeStr2.Split(delimiter, StringSplitOptions.None);
            if (words.Length > 0)
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[1] ?? "")) == 0)
                {
                    TimeStr2 = words[0] + "." + words[1];
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 0)
                {
                    TimeStr2 = words[0] + "." + ((Convert.ToInt32(words[1])) >= 10 ? words[1] : "0" + words[1]);
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[1] ?? "")) == 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(words[1].Length))) != 2)
                {
                    TimeStr2 = (Convert.ToInt32(words[0]) >= 10 ? words[0] : "0" + words[0]) + "." + words[1];
                }
                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(words[0].Length))) != 2 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(words[0] ?? "")) == 2)
                {
                    TimeStr2 = (Convert.ToInt32(words[0]) >= 10 ? words[0] : "0" + words[0]) + "." + (Convert.ToInt32(words[1]) >= 10 ? words[1] : "0" + words[1]);
                }
            }
        }

        // The operand with the larger magnitude supplies strBH/strHH and the other supplies
        // strBH1/strHH1, so subtraction takes the smaller from the larger. A zero second operand
        // contributes 0 and 0.
        if (Math.Abs(Convert.ToDecimal(TimeStr2)) > Math.Abs(Convert.ToDecimal(TimeStr1)))
        {
            string[] words1 = TimeStr2.Split(delimiter, StringSplitOptions.None);
            if (words1.Length > 1)
            {
                strBH = words1[0];
                strHH = words1[1];
            }

            string[] words = TimeStr1.Split(delimiter, StringSplitOptions.None);
            if (words.Length > 0)
            {
                strBH1 = words[0];
                strHH1 = words[1];
            }
        }
        else
        {
            string[] words1 = TimeStr1.Split(delimiter, StringSplitOptions.None);
            if (words1.Length > 1)
            {
                strBH = words1[0];
                strHH = words1[1];
            }

            if (Math.Abs(Convert.ToDecimal(TimeStr2)) > 0)
            {
                string[] words = TimeStr2.Split(delimiter, StringSplitOptions.None);
                if (words.Length > 1)
                {
                    strBH1 = words[0];
                    strHH1 = words[1];
                }
            }
            else
            {
                strBH1 = "0";
                strHH1 = "0";
            }
        }

        // In this block strBH2 holds minutes and strHH2 holds hours. Addition carries at 60, e.g.
        // 30 + 45 = 75 gives 15 minutes and one extra hour.
        if (strSign1 == "+")
        {
            strBH2 = Convert.ToString(Convert.ToInt32(strHH) + Convert.ToInt32(strHH1));
            if (Convert.ToDecimal(strBH2) >= 60)
            {
                strBH2 = Convert.ToString(Convert.ToInt32(strBH2) - 60);
                strHH2 = Convert.ToString(Convert.ToInt32(strBH) + Convert.ToInt32(strBH1) + 1);
            }
            else
            {
                strHH2 = Convert.ToString(Convert.ToInt32(strBH) + Convert.ToInt32(strBH1));
            }
        }
        else
        {
            // Subtraction borrows 60 when the minutes go negative, e.g. 00 - 30 gives 30 minutes
            // and one hour less.
            strBH2 = Convert.ToString(Convert.ToInt32(strHH) - Convert.ToInt32(strHH1));
            if (Convert.ToDecimal(strBH2) < 0)
            {
                strBH2 = Convert.ToString(Convert.ToInt32(strBH2) + 60);
                if (Convert.ToDecimal(strBH2) < 0)
                {
                    strBH2 = Convert.ToString(Math.Abs(Convert.ToDecimal(strBH2)));
                }
                strHH2 = Convert.ToString(Convert.ToInt32(strBH) - Convert.ToInt32(strBH1) - 1);
            }
            else
            {
                strHH2 = Convert.ToString(Convert.ToInt32(strBH) - Convert.ToInt32(strBH1));
            }
        }

        // Both parts are zero-padded to two digits when below 10 and joined with '.', after
        // strSign2.
        return (strSign2 + (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strHH2 ?? "")) >= 10 ? strHH2 : "0" + strHH2) + "." + (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strBH2 ?? "")) >= 10 ? strBH2 : "0" + strBH2)).Trim();
    }

    /// <summary>
    /// Formats the time of day as "HH.MM", the form TotalCal expects, e.g. 09:05 gives "09.05". The
    /// catch returns "0".
    /// </summary>
    private string GetHH_MM(DateTime dtVal)
    {
        string strHHMM = "0";
        try
        {
            int sHour = 0; int sMinute = 0;
            string sTime = string.Empty;
            string times = string.Empty;

            sHour = dtVal.Hour;
            sMinute = dtVal.Minute;

            sTime = string.Format("{0:00}", sHour) + "." + string.Format("{0:00}", sMinute);
            return sTime;
        }
        catch (Exception ex)
        {
            return strHHMM;
        }
    }

    /// <summary>
    /// Splits "HH.MM" at '.' and converts both parts to decimals; a string without '.' throws at
    /// words[1].
    /// </summary>
    private void GetTotHours(string totHours)
    {
        decimal HB; decimal MB;
        string[] delimiter; string[] words;
        delimiter = new string[] { "." };
        words = totHours.Split(delimiter, StringSplitOptions.None);
        HB = Convert.ToDecimal(words[0]);
        MB = Convert.ToDecimal(words[1]);
    }

    /// <summary>
    /// The link text is the IP entry mode and is compared in lower case. Fetch mode loads the known
    /// IPs into cboIPAdd and hides the textbox. Manual mode shows the textbox again and clears the
    /// dropdown selection. btnViewReport_Click reads the same text to choose the source.
    /// </summary>
    protected void lnkIPAddress_Click(object sender, EventArgs e)
    {
        if (lnkIPAddress.Text.Trim().ToLower() == "fetch existing ip address")
        {
            FillIPAddMacName("I");
            lnkIPAddress.Text = "Allow User to Enter IP Address Manually";
            cboIPAdd.Visible = true;
            txtIPAdd.Visible = false;
            txtIPAdd.Text = "";
        }
        else if (lnkIPAddress.Text.Trim().ToLower() == "allow user to enter ip address manually")
        {
            lnkIPAddress.Text = "Fetch Existing IP Address";
            cboIPAdd.Visible = false;
            txtIPAdd.Visible = true;
             cboIPAdd.SelectedIndex=-1;
            
        }
    }

    /// <summary>
    /// Toggles machine-name entry by its link text; fetch mode shows Img10 and clears the typed
    /// name. FillIPAddMacName loads data only for "I", so with "M" it just shows InoutPanel.
    /// </summary>
    protected void lnkMacName_Click(object sender, EventArgs e)
    {
        if (lnkMacName.Text.Trim().ToLower() == "fetch existing machine name")
        {
            FillIPAddMacName("M");
            lnkMacName.Text = "Allow User to Enter Machine Name Manually";
            txtMacName.Text = "";
            Img10.Visible = true;
        }
        else if (lnkMacName.Text.Trim().ToLower() == "allow user to enter machine name manually")
        {
            lnkMacName.Text = "Fetch Existing Machine Name";
            Img10.Visible = false;
            txtMacName.Visible = true;
            txtMacName.Text = "";
        }
    }

    /// <summary>
    /// For "I", loads the user IP list into ds1 and binds UserIPAdd to cboIPAdd with a blank first
    /// row. For any argument, InoutPanel is shown when no exception occurs.
    /// </summary>
    private void FillIPAddMacName(string strCalFrom)
    {
        try
        {
            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataRow dr;
            if (strCalFrom == "I")
            {
                ds1 = objDailyAtten.FillUserIPAddress();
                if (ds1 != null)
                {
                    if (ds1.Tables["IPList"].Rows.Count > 0)
                    {
                        // The blank row at index 0 makes an empty first choice in the IP dropdown.
                        dr = ds1.Tables[0].NewRow();
                        dr[0] = "";
                        ds1.Tables[0].Rows.InsertAt(dr, 0);

                        cboIPAdd.Items.Clear();
                        cboIPAdd.DataSource = ds1.Tables[0];
                        cboIPAdd.DataTextField = "UserIPAdd";
                        cboIPAdd.DataBind();
                    }
                }
            }
            InoutPanel.Visible = true;
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Copies the picked machine names into txtMacName with one trailing and one leading comma
    /// removed, e.g. ",PC1,PC2," gives "PC1,PC2". DailyInOutReport later quotes this list with
    /// BuiltSqlString.
    /// </summary>
    protected void HdnMacName_ValueChanged(object sender, EventArgs e)
    {
        txtMacName.Text = HdnMacName.Value;
        if (txtMacName.Text != "")
        {
            if (txtMacName.Text.Substring(txtMacName.Text.Length - 1, 1) == ",")
            {
                txtMacName.Text = txtMacName.Text.Substring(0, txtMacName.Text.Length - 1);
            }
            if (txtMacName.Text.Substring(0, 1) == ",")
            {
                txtMacName.Text = txtMacName.Text.Substring(1, txtMacName.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
