/*
 * Lists employees' mobile clock-in/out requests for a date range and status, lets a manager or HR
 * user approve or reject the checked rows, and exports the list as an Excel-readable HTML table.
 * The same page also answers the request parameters startTask, cancelTask and getStatus, which
 * run, cancel and poll a job that tests pending swipes against the geo-fences of the employee's
 * shift; progress is passed through HttpRuntime.Cache under "Task_state_" keys. FillData binds
 * SqlDataSource1 through MobileIORequest, using the SQL condition that GetFilterCondition builds
 * from the filter labels. GridView1_RowDataBound reshapes cells by the fixed column indexes below.
 * The approve and reject handlers read their values back from those rendered cells, so the indexes
 * must match the data source's column order.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using System.Data.SqlClient;
using System.Web.UI.WebControls.Expressions;
using SpineAttendance;
using System.Text;
using Microsoft.VisualBasic;

public partial class MobileIOApproval : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in each handler that reads or changes requests, using the session's "Provider"
    /// value.
    /// </summary>
    private SpineAttendance.DailyAttendance objDailyAtten = null;
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    /// <summary>
    /// Holds the task instance in startTask and cancelTask requests. getShiftDetails replaces this
    /// field on every call. GetFenceFlagDetailsCount and RunUtility use their own parameter of the
    /// same name, so the task instance they work on is not replaced.
    /// </summary>
    private SpineAttendance.DailyAttenInfo objAtten = null;
    private SpineEssData.SpineEssData objEssData = null;

    public string FileName = "";
    public string ExportPath = "ExportMobileSwipeApr";

    /// <summary>
    /// Folder key passed to General.GetUserDataPath when GetEmpMobImageDataFromOrcl looks for
    /// employee photo text files.
    /// </summary>
    private string Attendance_ImgDocPath = "EmpMobImg";

    #region Column Allias
    /// <summary>
    /// Cell positions in a GridView1 row, in the order the data source returns its columns.
    /// RowDataBound hides, relabels and merges cells by these positions, and btnApprove_Click and
    /// btnReject_Click read the request keys back from them.
    /// </summary>
    const int cChk = 0;
    const int cSrNo = 1;
    const int cEmpImage = 2;
    const int cEmp_code = 3;
    const int cEmp_t_code = 4;
    const int cEmp_name = 5;
    const int cShiftCode = 6;
    const int cShiftInTime = 7;
    const int cShiftOutTime = 8;
    const int cDept = 9;
    const int cDate = 10;
    const int cTime = 11;
    const int cIn_Out = 12;
    const int cOriIn_Out = 13;
    const int cAprCode = 14;
    const int cAprName = 15;
    const int cLocation = 16;
    const int cLaticord = 17;
    const int clongcord = 18;
    const int cTransid = 19;
    const int cFenceFlag = 20;
    const int cMobEmpRemark = 21;
    const int cMobApprRemark = 22;
    const int cAprDateTime = 23;
    const int cCheckIo = 24;
    const int cContainmentZone = 25;
    const int cBodyTemp = 26;
    const int cAttDt = 27;
    const int cAttDayLock = 28;
    #endregion
    #region EventHandling
    /// <summary>
    /// ASP.NET allows Page.Theme to be assigned only up to PreInit, so the theme is loaded here.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Stops browsers from reusing a cached reply, which matters for the repeated getStatus
        // polls that hit the same URL.
        Response.AddHeader("cache-control", "no-cache");
        if (Request["startTask"] != null)
        {
            string taskId = string.Empty;
            taskId = Request["startTask"];

            // The instance is tied to the session's provider and tagged with the task id, so each
            // progress event from it is written under "Task_state_" plus this id.
            objAtten = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objAtten.UtilityProgressChanged += new UtilityProgress(Up_ProgressChanged);
            objAtten.UtilityTaskId = taskId;

            string cond = Request["cond"];
            string fromDate = Request["fdate"];
            string toDate = Request["tdate"];

            // RunUtility runs to the end inside this request, so the reply text is written only
            // after all work is done. Response.End then stops the normal page rendering.
            RunUtility(objAtten);
            Response.Write("Processing utility.....");
            Response.End();
        }
        else if (Request["cancelTask"] != null)
        {
            string taskId = string.Empty;
            taskId = Request["cancelTask"];
            // Expects a DailyAttenInfo cached under "DownloadRequest_" plus the task id. It sets
            // the cancel flag, then checks every 100 ms until the instance reports "Canceled". The
            // loop has no time limit. The cache entry is removed only after the loop ends.
            objAtten = (SpineAttendance.DailyAttenInfo)HttpRuntime.Cache["DownloadRequest_" + taskId];
            objAtten.UtilityCancelTask = true;
            while (objAtten.UtilityStatus != "Canceled") { System.Threading.Thread.Sleep(100); }
            HttpRuntime.Cache.Remove("DownloadRequest_" + taskId);
            Response.Write("Task canceled");

            Response.End();
        }
        else if (Request["getStatus"] != null)
        {
            string taskId = string.Empty;
            taskId = Request["getStatus"];
            string strTaskStatus = String.Empty;
            // Returns whatever Up_ProgressChanged stored last, such as "40%" or an error text. If
            // nothing is cached, the cast gives null and the reply is empty.
            strTaskStatus = (string)HttpRuntime.Cache["Task_state_" + taskId];
            Response.Write(strTaskStatus);
            Response.End();
        }
        else
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            String CallFrom = "";
            if (!IsPostBack)
            {
                // CallFrom arrives encoded. Once decoded into hdnCallFrom, the value "hr" switches
                // on HR mode: a role check, the HR employee search, no page-access check, the HR
                // flag in MobileIORequest, and the session AllowALL/RestrictALL clauses in
                // GetFilterCondition.
                CallFrom = Convert.ToString(Request.QueryString["CallFrom"] ?? "");
                General.GetCurrentEmp();
                trReqMode.Visible = true;
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                if (CallFrom != "")
                {
                    hdnCallFrom.Value = General.DecodeData(CallFrom);
                    General.ValidateRoleEmp("3,4");
                    ImageButton9.OnClientClick = "openEmployeeSearch('HdnEmp','txtHFld','HREmployeeList','hdnFilterCond')";
                }

                if (hdnCallFrom.Value != "hr")
                {
                    // A result of 0 stops the first-load setup here, so the settings, lists and
                    // fence key below are left unset.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    { return; }
                }
                // These attendance settings are copied into hidden fields so that later postbacks,
                // including RowDataBound, can read them without loading the settings again.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.GetAttenSett();
                hdnSaveEmpImgMobile.Value = Convert.ToString(objUserSetup.SaveEmpImgMobile ?? "");
                hdnShowCovid.Value = Convert.ToString(objUserSetup.ShowCovid ?? "");

                trNoteMob.Visible = false;
                // Always set to "Y" here. As a result, FillData in mode "1" always uses a page
                // size of 5 and shows trNoteMob.
                hdnSaveEmpHDImg.Value = "Y";

                // Called with null arguments to apply the visibility rules for the mode selected
                // on first load.
                ddlReqMode_SelectedIndexChanged(null, null);

                GridView1.PageSize = General.GridPageSize;
                FilldrpStatus();
                MultiView1.ActiveViewIndex = 0;

                // With "Page" as the source, this only counts the pending fence records into
                // lblRecordsCount and returns before any fence test.
                GetFenceFlagDetailsCount(null, "Page");

                objEssData = new SpineEssData.SpineEssData();
                // The outcome of the module key check is stored as "1" or "0" in
                // hdnCheckFenceKeyValid. Later postbacks use that value to decide whether the
                // fence legend, fence details row and attendance API setting apply.
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                if (objEssData.chkKey109 == true)
                {
                    hdnCheckFenceKeyValid.Value = "1";
                    trFenceDtl.Visible = true;
                }
                else
                {
                    hdnCheckFenceKeyValid.Value = "0";
                }

                if (hdnCheckFenceKeyValid.Value == "1")
                {
                    hdnCheckAtnAPI.Value = objUserSetup.SwipeApprReqAtnApi;
                }

                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
            // Registered on every non-task request, postbacks included, so Sync() runs after each
            // render.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Sync();", true);
        }
    }
    /// <summary>
    /// Called only on first load. View state keeps the items across postbacks, so they are not
    /// added twice. Both date boxes default to today in dd-MMM-yy form.
    /// </summary>
    private void FilldrpStatus()
    {
        drpStatus.Items.Add(new ListItem("In Process", "I"));
        drpStatus.Items.Add(new ListItem("Approved", "A"));
        drpStatus.Items.Add(new ListItem("Rejected", "R"));
        drpStatus.Items.Add(new ListItem("All", "All"));
        txtFromDate.Text = DateTime.Today.ToString("dd-MMM-yy");
        txtToDate.Text = DateTime.Today.ToString("dd-MMM-yy");
    }
    protected void btnView_Click(object sender, System.EventArgs e)
    {
        #region New

        // Clears both remark boxes and hides the fence controls. They are shown again only when
        // the fence key is valid and the first request mode ("1") is chosen.
        liFenceFlag.Visible = false; txtRemarkTop.Text = txtRemarkBottom.Text = string.Empty;
        trFenceDtl.Visible = false;
        if (hdnCheckFenceKeyValid.Value == "1" && ddlReqMode.SelectedValue == "1")
        {
            liFenceFlag.Visible = true; trFenceDtl.Visible = true;
        }

        // Mode "2" allows at most 31 days between the dates, counted by TotalDays. From the 1st to
        // the 1st of the next month in a 31-day month gives 31 and is allowed; one day more gives
        // 32 and is refused. Convert.ToDateTime throws on text that is not a date, and this
        // handler does not catch it.
        if (ddlReqMode.SelectedValue == "2")
        {
            System.DateTime dtmFromDate = Convert.ToDateTime(txtFromDate.Text);
            System.DateTime dtmToDate = Convert.ToDateTime(txtToDate.Text);
            int istrLDateFlag = 0;
            istrLDateFlag = Convert.ToInt32((dtmToDate - dtmFromDate).TotalDays);
            if (istrLDateFlag > 31)
            {
                Message.ShowError_UP(this, "* Difference between from date and to date should not be more than 31", "Error");
                return;
            }
        }

        // Requests that are already approved or rejected cannot be saved again, so both save
        // buttons are enabled only for "I" and "All".
        if (drpStatus.SelectedValue == "A" || drpStatus.SelectedValue == "R")
        {
            btnSaveTop.Enabled = btnSaveBottom.Enabled = false;
        }
        else
        {
            btnSaveTop.Enabled = btnSaveBottom.Enabled = true;
        }

        FillData();
        #endregion
    }
    /// <summary>
    /// Sets up mode-specific controls, points SqlDataSource1 at the query for the current filters,
    /// and binds GridView1. The bind raises GridView1_DataBound and GridView1_RowDataBound. The
    /// same steps are used for View, paging, and after approve or reject.
    /// </summary>
    private void FillData()
    {
        try
        {
            // In mode "1", the photos make rows tall, which is why the page size is cut to 5 while
            // hdnSaveEmpHDImg is "Y".
            if (ddlReqMode.SelectedValue == "1")
            {
                Flbl.Visible = true;
                F1.Visible = true; F2.Visible = true; F3.Visible = true;

                trNoteMob.Visible = false;
                if (hdnSaveEmpHDImg.Value == "Y")
                {
                    GridView1.PageSize = 5;
                    trNoteMob.Visible = true;
                }
            }
            else
            {
                Flbl.Visible = false;
                F1.Visible = false; F2.Visible = false; F3.Visible = false;
            }
            objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // The two calls differ only in the HR flag, which follows hdnCallFrom. The employee
            // status and the order-by value come from the current controls.
            if (hdnCallFrom.Value == "hr")
            {
                objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, drpStatus.SelectedValue, GetFilterCondition(), Convert.ToString(ddlReqMode.SelectedValue), Convert.ToInt32(ddlFenceRange.SelectedValue), true, hdnEmpStatus.Value,ddlOrderBy.SelectedValue,false);
            }
            else
            {
                objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, drpStatus.SelectedValue, GetFilterCondition(), Convert.ToString(ddlReqMode.SelectedValue), Convert.ToInt32(ddlFenceRange.SelectedValue), false, hdnEmpStatus.Value, ddlOrderBy.SelectedValue, false);
            }
            // The filter expression is cleared so no filter from an earlier bind is applied to the
            // new query.
            SqlDataSource1.FilterExpression = "";
            GridView1.DataBind();

            // The results view opens only when rows exist. With no rows, the search view stays and
            // GridView1_DataBound shows the info message.
            if (GridView1.Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 1;

                if (hdnCheckFenceKeyValid.Value == "1")
                {
                    tbllegends.Visible = true;
                }
                else
                {
                    // Without a valid fence key, the fence legend labels are hidden even in mode
                    // "1".
                    F1.Visible = false;
                    F2.Visible = false;
                    F3.Visible = false;

                    Flbl.Visible = false;
                }
            }
        }
        catch (Exception Ex)
        {
            // The exception is stored for the error page. Redirect with false does not end the
            // response, so the rest of the page lifecycle still runs.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Hides both approve/reject panels when the bind returned nothing, so no action can be
        // taken on an empty list.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            divApproveTop.Visible = divApproveBottom.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            divApproveTop.Visible = divApproveBottom.Visible = true;
        }
    }
    /// <summary>
    /// Header rows get captions, widths and visibility. Data rows hide the key columns but keep
    /// them in the grid so the approve and reject handlers can still read them. Visible cells are
    /// merged into HTML: date with time, I/O with a fence legend, remark with location, and shift
    /// with its times. Any exception sends the user to the error page.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        try
        {
            System.Data.DataSet objMaster = null;
            System.Data.DataSet objStyle = null;
            System.Data.DataSet objScale = null;

            string styleout = "<div title='Outside Range' class='CustLegend Legend-OutsideRange' >";
            string stylein = "<div title='Inside Range' class='CustLegend Legend-InsideRange'> ";
            string styleno = "<div title='No Range' class='CustLegend Legend-NoRange' >";

            // The second request mode uses the CustLegend2 classes. The title and range classes
            // stay the same.
            if (ddlReqMode.SelectedIndex == 1)
            {
                styleout = "<div title='Outside Range' class='CustLegend2 Legend-OutsideRange' >";
                stylein = "<div title='Inside Range' class='CustLegend2 Legend-InsideRange'> ";
                styleno = "<div title='No Range' class='CustLegend2 Legend-NoRange' >";
            }

            string strEmprem = "";
            string strEmpLoc = "";
            string strEmpRemLoc = "";
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSrNo].Visible = false;
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cIn_Out].Visible = false;
                e.Row.Cells[cEmp_t_code].Width = new Unit(10, UnitType.Percentage); e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Width = new Unit(20, UnitType.Percentage); e.Row.Cells[cEmp_name].Text = "Employee Name ";
                e.Row.Cells[cDate].Width = new Unit(10, UnitType.Percentage); e.Row.Cells[cDate].Text = "Date-Time ";
                e.Row.Cells[cTime].Visible = false;
                e.Row.Cells[cOriIn_Out].Width = new Unit(5, UnitType.Percentage); e.Row.Cells[cOriIn_Out].Text = "I/O";
                e.Row.Cells[cAprDateTime].Text = "Approve Date Time"; e.Row.Cells[cAprDateTime].Visible = false;
                e.Row.Cells[cAprCode].Width = new Unit(10, UnitType.Percentage); e.Row.Cells[cAprCode].Text = "Manager Code";
                e.Row.Cells[cAprName].Text = "Approver Name"; e.Row.Cells[cAprName].Visible = false;

                // The first mode merges the employee remark into the location cell during data
                // binding, so its header says both.
                if (ddlReqMode.SelectedIndex == 0)
                { e.Row.Cells[cLocation].Text = "Employee Remark / Location"; }
                else
                {
                    e.Row.Cells[cLocation].Text = "Location";
                }

                // The photo column is shown only when photos are saved for mobile swipes and mode
                // "1" is chosen. Otherwise the location column takes the extra 5% width. "noExl"
                // marks the cell class used to exclude it from Excel output.
                if (hdnSaveEmpImgMobile.Value == "Y" && ddlReqMode.SelectedValue == "1")
                {
                    e.Row.Cells[cEmpImage].Text = "Photo";
                    e.Row.Cells[cEmpImage].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cLocation].Width = new Unit(30, UnitType.Percentage);
                    e.Row.Cells[cEmpImage].CssClass = "noExl";
                }
                else
                {
                    e.Row.Cells[cEmpImage].Visible = false;
                    e.Row.Cells[cLocation].Width = new Unit(35, UnitType.Percentage);
                }
                e.Row.Cells[clongcord].Visible = false;
                e.Row.Cells[cLaticord].Visible = false;

                e.Row.Cells[cOriIn_Out].VerticalAlign = VerticalAlign.Middle;
                e.Row.Cells[cOriIn_Out].HorizontalAlign = HorizontalAlign.Center;

                e.Row.Cells[cTransid].Visible = false;
                e.Row.Cells[cFenceFlag].Visible = false;
                e.Row.Cells[cMobApprRemark].Text = "Manager Remark";
                e.Row.Cells[cMobEmpRemark].Visible = false;
                e.Row.Cells[cShiftCode].Text = "Shift Details";
                e.Row.Cells[cDept].Text = "Department";
                e.Row.Cells[cShiftInTime].Visible = false;
                e.Row.Cells[cShiftOutTime].Visible = false;
                e.Row.Cells[cCheckIo].Visible = false;

                // The zone and body temperature columns depend on the ShowCovid setting kept in
                // hdnShowCovid.
                if (hdnShowCovid.Value != "Y")
                {
                    e.Row.Cells[cContainmentZone].Visible = false;
                    e.Row.Cells[cBodyTemp].Visible = false;
                }
                else
                {
                    e.Row.Cells[cContainmentZone].Text = "Zone";
                    e.Row.Cells[cBodyTemp].Text = "Body Temperature";
                }

                e.Row.Cells[cAttDt].Visible = false;
                e.Row.Cells[cAttDayLock].Visible = false;

            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSrNo].Visible = false;
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cIn_Out].Visible = false;
                e.Row.Cells[cAprDateTime].Visible = false;
                e.Row.Cells[cAprName].Visible = false;

                // The date and time cells are combined into the date cell with a line break, and
                // the separate time cell is hidden. The hidden time cell keeps its raw value, and
                // the approve and reject handlers read EntryDt from it.
                e.Row.Cells[cDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDate].Text, 133) + "</br>" + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cTime].Text, 106);
                e.Row.Cells[cTime].Visible = false;

                e.Row.Cells[clongcord].Visible = false;
                e.Row.Cells[cLaticord].Visible = false;

                e.Row.Cells[cTransid].Visible = false;
                e.Row.Cells[cFenceFlag].Visible = false;
                e.Row.Cells[cAttDt].Visible = false;
                e.Row.Cells[cAttDayLock].Visible = false;
                // The checkbox is enabled only for rows whose hidden cIn_Out cell is exactly "Y".
                // The approve and reject loops skip disabled boxes, so other rows cannot be acted
                // on.
                e.Row.Cells[cChk].Enabled = false;
                if (e.Row.Cells[cIn_Out].Text == "Y")
                {
                    e.Row.Cells[cChk].Enabled = true;
                }
                // Empty bound cells render as "&nbsp;", which HtmlDecode turns into a non-breaking
                // space that Trim removes. Such cells therefore count as blank and take the
                // cIn_Out value. cCheckIo is filled the same way, and btnReject_Click sends it as
                // the direction.
                e.Row.Cells[cOriIn_Out].Text = (Server.HtmlDecode(e.Row.Cells[cOriIn_Out].Text).Trim() == "" ? e.Row.Cells[cIn_Out].Text : e.Row.Cells[cOriIn_Out].Text);
                e.Row.Cells[cCheckIo].Text = (Server.HtmlDecode(e.Row.Cells[cCheckIo].Text).Trim() == "" ? e.Row.Cells[cIn_Out].Text : e.Row.Cells[cCheckIo].Text);

                if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cAprDateTime].Text).Trim() != "")
                {
                    // Non-blank approval times are shown in 12-hour form with AM/PM, for example
                    // "hh:mm tt" after the day, month and four-digit year.
                    e.Row.Cells[cAprDateTime].Text = Convert.ToDateTime(e.Row.Cells[cAprDateTime].Text).ToString("dd-MMM-yyyy hh:mm tt");
                }

                if (hdnSaveEmpImgMobile.Value == "Y" && ddlReqMode.SelectedValue == "1")
                {
                    if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cEmpImage].Text).Trim() != "")
                    {
                        // The cell holds either a .txt file name, whose first line is used as the
                        // image source, or the source itself. An empty result leaves the original
                        // text in place.
                        string strEmpImgData = GetEmpMobImageDataFromOrcl(e.Row.Cells[cEmpImage].Text);
                        if (strEmpImgData != "")
                        {
                            e.Row.Cells[cEmpImage].Text = "<img style='border-radius:30px;' height='50px' width='50px' src='" + strEmpImgData + "' data-zoom-image='" + strEmpImgData + "' onmouseover='ApplyDrift(this)' />";
                        }
                    }
                    e.Row.Cells[cEmpImage].CssClass = "noExl";
                }
                else
                {
                    e.Row.Cells[cEmpImage].Visible = false;
                }

                // Fence flag "2" (outside) and "1" (inside) match the values
                // GetFenceFlagDetailsCount assigns. Any other text, including an empty "&nbsp;"
                // cell, gets the no-range style.
                if (e.Row.Cells[cFenceFlag].Text == "2")
                {
                    e.Row.Cells[cOriIn_Out].Text = styleout + e.Row.Cells[cOriIn_Out].Text + "</div>";
                }
                else if (e.Row.Cells[cFenceFlag].Text == "1")
                {
                    e.Row.Cells[cOriIn_Out].Text = stylein + e.Row.Cells[cOriIn_Out].Text + " </div>";
                }
                else
                {
                    e.Row.Cells[cOriIn_Out].Text = styleno + e.Row.Cells[cOriIn_Out].Text + " </div>";
                }
                e.Row.Cells[cOriIn_Out].VerticalAlign = VerticalAlign.Middle;
                e.Row.Cells[cOriIn_Out].HorizontalAlign = HorizontalAlign.Center;

                // The remark and location are merged into the location cell. For example, remark
                // "Late" with location "Gate" becomes "Emp Remark:Late</br>Location:Gate". When
                // both are blank, the cell is emptied. strEmprem is declared inside this handler,
                // so values never carry over to another row.
                if (ddlReqMode.SelectedIndex == 0)
                {
                    string strempattndRemarks = e.Row.Cells[cMobEmpRemark].Text;
                    string strempattndLoc = e.Row.Cells[cLocation].Text;
                    if (strempattndRemarks != "" && strempattndRemarks != "&nbsp;")
                    {
                        strEmprem = strEmprem + "Emp Remark:" + e.Row.Cells[cMobEmpRemark].Text + "</br>";

                    }
                    if (strempattndLoc != "" && strempattndLoc != "&nbsp;")
                    {
                        strEmprem = strEmprem + "Location:" + e.Row.Cells[cLocation].Text;
                    }
                    e.Row.Cells[cLocation].Text = strEmprem;
                }
                e.Row.Cells[cMobEmpRemark].Visible = false;
                e.Row.Cells[cShiftInTime].Visible = false;
                e.Row.Cells[cShiftOutTime].Visible = false;
                // Adds the shift's in and out times under the shift code. When the shift code is
                // blank, the cell is left as it is.
                if (Server.HtmlDecode(e.Row.Cells[cShiftCode].Text).Trim() != "")
                { e.Row.Cells[cShiftCode].Text = e.Row.Cells[cShiftCode].Text + "</br> <b>In- </b>" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cShiftInTime].Text, 106) + " <b>Out- </b>" + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cShiftOutTime].Text, 106); }
                e.Row.Cells[cCheckIo].Visible = false;

                if (hdnShowCovid.Value != "Y")
                {
                    e.Row.Cells[cContainmentZone].Visible = false;
                    e.Row.Cells[cBodyTemp].Visible = false;
                }
                else
                {
                    e.Row.Cells[cContainmentZone].Text = SetContainmentZoneVal(Server.HtmlDecode(e.Row.Cells[cContainmentZone].Text).Trim());
                    // Conversion.Val reads the leading number. A non-zero reading is shown with
                    // two decimals, so "98.6" becomes "98.60". A blank or zero reading shows
                    // "N.A".
                    if (Server.HtmlDecode(e.Row.Cells[cBodyTemp].Text).Trim() != "" && Convert.ToDecimal(Conversion.Val(Server.HtmlDecode(e.Row.Cells[cBodyTemp].Text).Trim()??"")) != 0)
                    {
                        e.Row.Cells[cBodyTemp].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[cBodyTemp].Text ?? ""));
                    }
                    else
                    {
                        e.Row.Cells[cBodyTemp].Text = "N.A";
                    }
                    e.Row.Cells[cBodyTemp].HorizontalAlign = HorizontalAlign.Right;
                }

            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Maps zone codes "1" and "2" to their labels. Any other value, including blank, returns
    /// "N.A".
    /// </summary>
    private string SetContainmentZoneVal(string ZoneVal)
    {
        string strZone = "N.A";
        switch (ZoneVal)
        {
            case "1":
                strZone = "Non Containtment";
                break;
            case "2":
                strZone = "Containtment";
                break;
        }
        return strZone;
    }
    /// <summary>
    /// Approves each enabled, checked row one at a time. The row's serial number, employee code,
    /// displayed I/O and entry time are passed with the current employee and the top remark. The
    /// first locked day stops the loop. Rows approved before it stay approved, and rows after it
    /// are not processed.
    /// </summary>
    protected void btnApprove_Click(object sender, EventArgs e)
    {
        this.objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        CheckBox chkRow = null;
        int EmpCode;
        int recordno;
        string InOut;
        DateTime EntryDt;
        bool flg = false;
        int intApproved = 0;

        // Rejects a remark longer than 100 characters in txtRemarkBottom before any row is
        // touched.
        if (txtRemarkBottom.Text.Length > 100)
        {
            Message.ShowError_UP(this, "* Please enter Remark less than 100 characters.", "Error");
            return;
        }

        for (int intCount = 0; intCount < GridView1.Rows.Count; intCount++)
        {
            chkRow = (CheckBox)GridView1.Rows[intCount].Cells[0].FindControl("chkDetail");
            if (chkRow.Enabled == true)
            {
                if (chkRow.Checked == true)
                {
                    // The day-lock cell may be "&nbsp;" when empty. Removing it gives "", which
                    // Val reads as 0, meaning not locked. Any positive value blocks approval of
                    // this row.
                    string strLockAtt = Convert.ToString(GridView1.Rows[intCount].Cells[cAttDayLock].Text ?? "").Replace("&nbsp;","");
                    if(Conversion.Val(strLockAtt) > 0)
                    {
                        Message.ShowError_UP(this, "Cannot approve request for " + GridView1.Rows[intCount].Cells[5].Text + "-" + GridView1.Rows[intCount].Cells[4].Text
                            + " for " + SpineCommon.GlobalFunctions.FormatDate(GridView1.Rows[intCount].Cells[11].Text, 6) + " " +
                       SpineCommon.GlobalFunctions.FormatTime(GridView1.Rows[intCount].Cells[11].Text, 106) + " as day is locked.", "Error");
                        break;
                    }

                    // flg is set only for rows that pass the lock check, so a lock on the first
                    // checked row leads to the "Select a record" message.
                    flg = true;
                    // Cells 1, 3 and 11 are the same positions as cSrNo, cEmp_code and cTime. Cell
                    // 11 keeps the raw date-time that RowDataBound hid.
                    recordno = Convert.ToInt32(GridView1.Rows[intCount].Cells[1].Text);
                    EmpCode = Convert.ToInt32(GridView1.Rows[intCount].Cells[3].Text);
                    InOut = GridView1.Rows[intCount].Cells[cOriIn_Out].Text;
                    EntryDt = Convert.ToDateTime(GridView1.Rows[intCount].Cells[11].Text);

                    if (objDailyAtten.ApproveMobileIORequest(recordno, EmpCode, EntryDt, InOut, General.GetCurrentEmp(), txtRemarkTop.Text) == true)
                    {
                        intApproved = 1;
                    }

                }

            }

        }

        // Either no checked row was reached, or the list is rebound and the remarks cleared. The
        // success message appears only if at least one approve call returned true.
        if (flg == false)
        {
            Message.ShowInfo_UP(this, "Select a record to Approve", "Info");
        }
        else
        {
            FillData();
            txtRemarkBottom.Text = "";
            txtRemarkTop.Text = "";
            if (intApproved > 0)
            {
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }


        }
    }
    /// <summary>
    /// The data source is set up in code on each request, so changing the page needs a full
    /// FillData before the new page can bind.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillData();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        Reset();
    }
    /// <summary>
    /// Clears the dates, every filter label, its hidden value and the combined condition, and
    /// resets status, employee status and sort order. The grid and current view are left as they
    /// are.
    /// </summary>
    private void Reset()
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";


        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        if (drpStatus.Items.Count > 0)
        {
            drpStatus.SelectedIndex = 0;
        }
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        ddlOrderBy.SelectedIndex = 0;
    }
    /// <summary>
    /// Copies the comma list from the picker into the label and trims one leading and one trailing
    /// comma, so ",G1,G2," becomes "G1,G2". The employee label is cleared so a group filter does
    /// not mix with a chosen employee list. The stored condition is then rebuilt. The branch,
    /// department, division, unit, category and group handlers below follow the same steps.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming as the grade handler, for the branch list used in the br_code clause.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for the department list used in the dept clause.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for the division list. GetFilterCondition keeps only its numeric entries.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for the unit list. Non-numeric entries are dropped later by
    /// BuiltNumericString.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for the category list, which also goes through the numeric list builder.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for the group list used in the Groupid clause.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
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
    /// The employee status radio is first synced to the chosen employees. Unlike the group
    /// handlers, this one does not clear the other filter labels.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Each non-empty label adds an "and ... in (...)" clause. Code fields are quoted by
    /// BuiltSqlString and id fields pass through BuiltNumericString. For example, lGrade "G1,G2"
    /// adds " and empinfo.gr_code in ('G1','G2')". An empty result means no extra condition.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder strscond = new System.Text.StringBuilder();

        if (lGrade.Text != "")
        { strscond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")"); }
        if (lBranch.Text != "")
        { strscond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")"); }
        if (lDept.Text != "")
        { strscond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")"); }
        if (lDivision.Text != "")
        { strscond.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")"); }
        if (lGroup.Text != "")
        { strscond.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")"); }
        if (lCategory.Text != "")
        { strscond.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")"); }
        if (lUnit.Text != "")
        { strscond.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")"); }
        if (lEmp.Text != "")
        { strscond.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")"); }
        // The shift label holds text with a '-' separator, and the part after the first '-' is the
        // shift id. For example, "Day-5" adds " and Shifts.shiftid in (5)".
        if (lblOldShift.Text != "")
        {
            string[] strOldShift = lblOldShift.Text.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            strscond.Append(" and Shifts.shiftid in (" + BuiltNumericString(Convert.ToString(strOldShift[1])) + ")");
        }

        // In HR mode, the session's AllowALL and RestrictALL clauses are appended only when both
        // are non-empty.
        if (hdnCallFrom.Value.ToLower() == "hr")
        {
            {
                if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
                {
                    strscond.Append(" AND ");
                    strscond.Append(Convert.ToString(Session["AllowALL"]));
                    strscond.Append(" AND ");
                    strscond.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
        }

        return strscond.ToString();
    }
    /// <summary>
    /// Wraps each comma entry in single quotes, doubles any embedded quote, and then removes the
    /// final trailing comma. For example, "A,O'B" becomes "'A','O''B'". Callers pass only non-empty
    /// labels.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strBuilt = new StringBuilder();
        string[] arrStr = mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        string sWork;
        string strTemp;
        foreach (string sWork_loopVariable in arrStr)
        {
            sWork = sWork_loopVariable;
            strBuilt.Append("'" + sWork.Replace("'", "''") + "',");
        }

        if (strBuilt.ToString() != "")
        {

            if (strBuilt.ToString().Substring(strBuilt.ToString().Length - 1, 1) == "")
            {

                strBuilt.Remove(strBuilt.Length - 1, 1);
            }

        }

        strTemp = strBuilt.ToString().Substring(0, strBuilt.ToString().Length - 1);

        return strTemp;


    }
    /// <summary>
    /// Keeps only entries that parse as long after trimming, joined by commas, so "12, x ,7"
    /// becomes "12,7". When none parse, it returns "NULL", which makes the clause "in (NULL)", and
    /// that matches no rows in SQL.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        StringBuilder strBuilt = new StringBuilder();
        string[] arrStr = (mStr ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string sWork in arrStr)
        {
            long lngValue;
            if (long.TryParse(sWork.Trim(), out lngValue))
            {
                if (strBuilt.Length > 0)
                {
                    strBuilt.Append(",");
                }
                strBuilt.Append(lngValue);
            }
        }

        return strBuilt.Length > 0 ? strBuilt.ToString() : "NULL";
    }
    /// <summary>
    /// Stores the NShiftId of the first returned row in hdnShift. When no row comes back, hdnShift
    /// keeps whatever an earlier call stored, and GetFenceFlagDetailsCount reads it either way.
    /// </summary>
    private void getShiftDetails(int Empcode, string dt)
    {
        objAtten = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
        System.Data.DataSet objDs = new System.Data.DataSet();
        objDs = objAtten.GetShiftDetails(Empcode, Convert.ToDateTime(dt));
        if (objDs.Tables[0].Rows.Count > 0)
        {
            hdnShift.Value = Convert.ToString(objDs.Tables[0].Rows[0]["NShiftId"]);
        }
    }
    /// <summary>
    /// Each value is scaled by 100000 and rounded to int, so the comparison works at five decimal
    /// places; for example, 19.076543 becomes 1907654. The point must lie between SWY and SEY and
    /// between NWY and NEY on Y, and between SWX and NWX and between SEX and NEX on X. Any
    /// exception, such as an int overflow on a very large value, returns false.
    /// </summary>
    public static bool isInsidePoint(double SWY, double SEY, double NWY, double NEY, double SWX, double NWX, double SEX, double NEX, double pX, double pY)
    {
        try
        {
            bool result = false;

            if (Convert.ToInt32(pY * 100000) >= Convert.ToInt32(SWY * 100000) && Convert.ToInt32(pY * 100000) <= Convert.ToInt32(SEY * 100000) && Convert.ToInt32(pY * 100000) >= Convert.ToInt32(NWY * 100000) && Convert.ToInt32(pY * 100000) <= Convert.ToInt32(NEY * 100000) && Convert.ToInt32(pX * 100000) >= Convert.ToInt32(SWX * 100000) && Convert.ToInt32(pX * 100000) <= Convert.ToInt32(NWX * 100000) && Convert.ToInt32(pX * 100000) >= Convert.ToInt32(SEX * 100000) && Convert.ToInt32(pX * 100000) <= Convert.ToInt32(NEX * 100000))
            {
                result = true;
            }

            return result;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Rejects each enabled, checked row, reading its keys by the named column constants and
    /// sending the direction from cCheckIo. The first failed call stops the loop, and an error
    /// message is shown. Whether a rejection email is sent follows the MobClockIORejEmail setting,
    /// read again on each click.
    /// </summary>
    protected void btnReject_Click(object sender, EventArgs e)
    {
        try
        {
            this.objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            CheckBox chkRow = null;
            int EmpCode;
            int recordno;
            string InOut;
            DateTime EntryDt;
            bool blnMore = true;
            bool flg = false;
            bool blnSendEmail = false;

            if (txtRemarkBottom.Text.Length > 100)
            {
                Message.ShowError_UP(this, "* Please enter Remark less than 100 characters.", "Error");
                return;
            }

            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetAttenSett();
            blnSendEmail = ((Convert.ToString(objUserSetup.MobClockIORejEmail ?? "") == "Y") ? true : false);

            for (int intCount = 0; intCount <= GridView1.Rows.Count - 1; intCount++)
            {
                chkRow = (CheckBox)GridView1.Rows[intCount].Cells[0].FindControl("chkDetail");
                if (chkRow.Enabled == true)
                {
                    if (chkRow.Checked == true)
                    {
                        flg = true;
                        recordno = Convert.ToInt32(GridView1.Rows[intCount].Cells[cSrNo].Text);
                        EmpCode = Convert.ToInt32(GridView1.Rows[intCount].Cells[cEmp_code].Text);
                        InOut = GridView1.Rows[intCount].Cells[cCheckIo].Text;
                        EntryDt = Convert.ToDateTime(GridView1.Rows[intCount].Cells[cTime].Text);
                        if (objDailyAtten.RejectMobileIORequest(recordno, EmpCode, EntryDt, InOut, General.GetCurrentEmp(), blnSendEmail, txtRemarkTop.Text) == false)
                        {
                            blnMore = false;
                            break;
                        }
                    }
                }

            }

            // The outcome message depends only on whether a call failed. The flg check below
            // decides whether the list is rebound and the remarks cleared.
            if (blnMore == false)
            {
                Message.ShowError_UP(this, "* Unable to reject some application", "Error");
            }
            else
            {
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            if (flg == false)
            {
                Message.ShowInfo_UP(this, "Select a record to Reject", "Info");
                return;
            }
            else
            {
                FillData();
                txtRemarkBottom.Text = "";
                txtRemarkTop.Text = "";
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnYes_Click(object sender, EventArgs e) { }
    /// <summary>
    /// Fetches the pending swipe records. For "Page" it only shows their count. Otherwise it tests
    /// each record's coordinates against every fence of the employee's shift and collects
    /// (FenceFlag, TransId, FenceId) rows. This step reports progress up to 50%, and RunUtility
    /// reports the rest.
    /// </summary>
    private void GetFenceFlagDetailsCount(SpineAttendance.DailyAttenInfo objAtten, string LoadFrom)
    {
        try
        {
            System.Data.DataSet Ds;
            int empcode = 0;
            int FenceID = 0;
            byte FenceFlag = 0;
            int TrasnId = 0;
            string EntryDt = "";
            double SWY = 0;
            double SEY = 0;
            double NWY = 0;
            double NEY = 0;
            double SWX = 0;
            double NWX = 0;
            double SEX = 0;
            double NEX = 0;
            double pX = 0;
            double pY = 0;
            DataTable DtFenceFlagRecords;
            bool BlnShiftFenceEntry = false;
            decimal DecProgress = 0;

            // A null instance is replaced with a new one for the page-load count. RunUtility
            // always passes its task instance so that progress goes to the right task id.
            if (objAtten == null)
            {
                objAtten = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            }
            Ds = objAtten.GetFenceFlagDetails();
            if (LoadFrom == "Page")
            {
                lblRecordsCount.Text = Convert.ToString(Ds.Tables[0].Rows.Count);
                return;
            }
            if (Ds.Tables[0].Rows.Count > 0)
            {
                DtFenceFlagRecords = new DataTable();
                DtFenceFlagRecords.Columns.Add("FenceFlag");
                DtFenceFlagRecords.Columns.Add("TransId");
                DtFenceFlagRecords.Columns.Add("FenceId");
                for (int intCount = 0; intCount <= Ds.Tables[0].Rows.Count - 1; intCount++)
                {
                    // Progress is (i+100)/(n+100)*100, reported only while below 50. With n=100,
                    // i=0 gives exactly 50, and reporting stops. With n=4, the first record
                    // already gives 100/104*100≈96.15, reported as 96.
                    if (DecProgress < 50)
                    {
                        DecProgress = (((intCount + 100) / (Convert.ToDecimal(Ds.Tables[0].Rows.Count) + 100)) * 100);
                        Up_ProgressChanged(objAtten, Convert.ToInt32(DecProgress));
                    }
                    empcode = Convert.ToInt32(Ds.Tables[0].Rows[intCount]["Emp_code"]);
                    EntryDt = Convert.ToString(Ds.Tables[0].Rows[intCount]["EntryDt"]);
                    // LatiCoords becomes pX and LangCoords becomes pY, in that order, as
                    // isInsidePoint receives them.
                    pX = Convert.ToDouble(Ds.Tables[0].Rows[intCount]["LatiCoords"]);
                    pY = Convert.ToDouble(Ds.Tables[0].Rows[intCount]["LangCoords"]);
                    TrasnId = Convert.ToInt32(Ds.Tables[0].Rows[intCount]["TransID"]);
                    getShiftDetails(empcode, EntryDt);
                    // Records whose employee has no shift, or whose shift has no fences, add no
                    // row and keep their current flag.
                    if (hdnShift.Value != "")
                    {
                        DataSet DsShiftFenceDetails = objAtten.GetShiftFenceDetails(Convert.ToInt32(hdnShift.Value));
                        if (DsShiftFenceDetails.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i <= DsShiftFenceDetails.Tables[0].Rows.Count - 1; i++)
                            {
                                BlnShiftFenceEntry = false;
                                FenceID = Convert.ToInt32(DsShiftFenceDetails.Tables[0].Rows[i]["FenceID"]);
                                DataSet DsFenceArea = objAtten.GetFenceAreaDetails(FenceID);
                                if (BlnShiftFenceEntry == false)
                                {
                                    if (DsFenceArea.Tables[0].Rows.Count > 0)
                                    {
                                        SWY = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["SWY"]);
                                        SEY = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["SEY"]);
                                        NWY = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["NWY"]);
                                        NEY = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["NEY"]);
                                        SWX = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["SWX"]);
                                        NWX = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["NWX"]);
                                        SEX = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["SEX"]);
                                        NEX = Convert.ToDouble(DsFenceArea.Tables[0].Rows[0]["NEX"]);

                                        // The first fence that contains the point records flag 1
                                        // and ends the search for this record.
                                        if (isInsidePoint(SWY, SEY, NWY, NEY, SWX, NWX, SEX, NEX, pX, pY) == false)
                                        {
                                            FenceFlag = 2;
                                        }
                                        else
                                        {
                                            FenceFlag = 1;
                                            DtFenceFlagRecords.Rows.Add(new object[] { FenceFlag, TrasnId, FenceID });
                                            break;
                                        }
                                        // Flag 2 is recorded only after the last fence has been
                                        // tested without a match.
                                        if (i == Convert.ToInt32(DsShiftFenceDetails.Tables[0].Rows.Count) - 1)
                                        {
                                            if (FenceFlag == 2)
                                            {
                                                DtFenceFlagRecords.Rows.Add(new object[] { FenceFlag, TrasnId, FenceID });
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // ViewState is used here only to hand the table to RunUtility within the same
                // request.
                ViewState["DtFenceFlagRecords"] = DtFenceFlagRecords;
            }
            // Brings progress to 50 when the loop never reached it, for example when there are no
            // pending records.
            if (DecProgress < 50)
            {
                Up_ProgressChanged(objAtten, 50);
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Runs the current filter query, copies 13 named columns into a table, binds DataGrid1 to it,
    /// and sends the rendered HTML as an .xls attachment. Response.End throws ThreadAbortException
    /// by design. That exception and any other failure are caught by the empty handlers, so no
    /// message appears.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        try
        {
            this.objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            if (hdnCallFrom.Value == "hr")
            {
                objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, drpStatus.SelectedValue, GetFilterCondition(), Convert.ToString(ddlReqMode.SelectedValue), Convert.ToInt32(ddlFenceRange.SelectedValue), true,"",ddlOrderBy.SelectedValue,false);
            }
            else
            {
                objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, drpStatus.SelectedValue, GetFilterCondition(), Convert.ToString(ddlReqMode.SelectedValue), Convert.ToInt32(ddlFenceRange.SelectedValue), false,"","",false);
                objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, drpStatus.SelectedValue, GetFilterCondition(), Convert.ToString(ddlReqMode.SelectedValue), Convert.ToInt32(ddlFenceRange.SelectedValue), false,"",ddlOrderBy.SelectedValue, false);
            }
            SqlDataSource1.FilterExpression = "";
            try
            {
                SqlDataSource1.DataBind();
            }

            catch
            {

            }
            System.Web.UI.DataSourceSelectArguments args = new System.Web.UI.DataSourceSelectArguments();

            System.Data.DataView view_Transfer = (System.Data.DataView)SqlDataSource1.Select(args);
            // ToTable with distinct false keeps duplicate rows and only the named columns, in this
            // order. DataGrid1_RowDataBound depends on that order.
            DataTable dt = view_Transfer.ToTable("Selected", false, "emp_t_code", "emp_name", "shiftcode", "Intime", "Outtime", "dept", "EntryDate","Time","OriIn_Out", "AprCode", "UserMacName", "MobEmpRemark", "MobApprRemark");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    DataGrid1.DataSource = dt;
                    DataGrid1.DataBind();
                    Response.Clear();
                    Response.ClearContent();
                    // The file name is fixed. The content is HTML that Excel opens, not a binary
                    // workbook.
                    this.Response.AppendHeader("content-disposition", "attachment;filename=MobileSwipeApprove.xls");
                    this.Response.ContentType = "application/excel";
                    System.IO.StringWriter sWriter = new System.IO.StringWriter();
                    System.Web.UI.HtmlTextWriter hWriter = new System.Web.UI.HtmlTextWriter(sWriter);
                    DataGrid1.RenderControl(hWriter);
                    this.Response.Write(sWriter.ToString());
                    this.Response.Flush();
                    this.Response.End();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Writes progress as text, such as "75%", under "Task_state_" plus the sender's task id, where
    /// getStatus reads it. A value of -1 stores the sender's error message instead. An exception
    /// stores its own message.
    /// </summary>
    private void Up_ProgressChanged(object sender, int Progress)
    {
        string TaskId = ((DailyAttenInfo)sender).UtilityTaskId;//download request id
        try
        {
            if (Progress != -1)
            {
                HttpRuntime.Cache["Task_state_" + TaskId] = Progress.ToString() + "%";
            }
            else
            {
                HttpRuntime.Cache["Task_state_" + TaskId] = Convert.ToString(((MonthlyAttenInfo)sender).errorMsg??"").Trim();
            }
        }
        catch (Exception ex)
        {
            HttpRuntime.Cache["Task_state_" + TaskId] = ex.Message;
        }
    }

    /// <summary>
    /// Runs the fence job for one request. GetFenceFlagDetailsCount classifies the records and
    /// reports progress up to 50%. Each collected row is then written through
    /// StartUpdateFenceFlagProcess, and the run ends at 100% unless a logged error stops it early.
    /// </summary>
    private void RunUtility(SpineAttendance.DailyAttenInfo objAtten)
    {
        try
        {
            GetFenceFlagDetailsCount(objAtten, "");
            bool BlnStatus = true;
            bool BlnIsError = false;
            decimal DecProgress = 0;

            int recordno;
            byte FenceFlag = 0;
            DataTable DtFenceFlagRecords;
            if (ViewState["DtFenceFlagRecords"] != null)
            {
                DtFenceFlagRecords = (DataTable)ViewState["DtFenceFlagRecords"];
                if (DtFenceFlagRecords.Rows.Count > 0)
                {
                    BlnIsError = true;
                    for (int intCount = 0; intCount <= DtFenceFlagRecords.Rows.Count - 1; intCount++)
                    {
                        // Same formula as the classification step, reported only once it reaches
                        // 50. With 4 rows, the values are about 96.15, 97.12, 98.08 and 99.04, and
                        // the final call below sets 100.
                        DecProgress = (((intCount + 100) / (Convert.ToDecimal(DtFenceFlagRecords.Rows.Count) + 100)) * 100);
                        if (DecProgress >= 50)
                        {
                            Up_ProgressChanged(objAtten, Convert.ToInt32(DecProgress));
                        }
                        recordno = Convert.ToInt32(DtFenceFlagRecords.Rows[intCount]["TransID"]);
                        FenceFlag = Convert.ToByte(DtFenceFlagRecords.Rows[intCount]["FenceFlag"]);
                        objAtten.StartUpdateFenceFlagProcess(FenceFlag, recordno);
                        // After a failed update, the run stops early only if today's log file
                        // exists. Otherwise it goes on to the next row.
                        if (objAtten.errorMsg != "")
                        {
                            // The log name is today's date in ddMMyyyy form plus ".xml". The link
                            // opens it through fdm.aspx with the path and name encoded.
                            var fname1 = string.Format("{0:ddMMyyyy}", DateTime.Now) + ".xml";
                            if (File.Exists(SpineCommon.GlobalFunctions.LogFilePath.Trim() + fname1))
                            {
                                StringBuilder sbuilder = new StringBuilder();
                                sbuilder.Append("../fdm.aspx?fpath=");
                                sbuilder.Append(General.EncodeData(Convert.ToString("/UtilityLogs/" + fname1)));
                                sbuilder.Append("&fname=");
                                sbuilder.Append(General.EncodeData(fname1));
                                Message.ShowError_UP(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator.<br/><a href=" + (sbuilder.ToString()) + " target='_blank'>Click here</a> to Check log file.", "Error");
                                return;
                            }
                        }
                    }
                }
                if (DecProgress < 100)
                {
                    Up_ProgressChanged(objAtten, 100);
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Left empty so that DataGrid1.RenderControl can render outside the page's server form without
    /// ASP.NET's form check throwing.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        return;
    }

    /// <summary>
    /// Mode "2" shows the note about the 31-day limit and hides the fence details. Every other mode
    /// shows the fence details.
    /// </summary>
    protected void ddlReqMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        divDateNote.Visible = false;
        trFenceDtl.Visible = true;
        if (ddlReqMode.SelectedValue == "2")
        {

            divDateNote.Visible = true;
            trFenceDtl.Visible = false;
        }
    }



    /// <summary>
    /// The export grid's cells follow the order btnExport projects, so cDate (10) is UserMacName,
    /// cTime (11) is MobEmpRemark, and 2, 3 and 4 are shiftcode, Intime and Outtime. In the first
    /// mode, the remark and location are merged into cell 10, and the shift times into cell 2. The
    /// mso-data-placement:same-cell style keeps each line break inside one Excel cell.
    /// </summary>
    protected void DataGrid1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        int ColNo_Date = cDate;
        int ColNo_time = cTime;
        int ColNo_IO = 2;
        int ColNo_SIn = 3;
        int ColNo_SOut = 4;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (ddlReqMode.SelectedIndex == 0)
            { e.Row.Cells[ColNo_Date].Text = "Emp Remark / Location"; }
            else
            {
                e.Row.Cells[ColNo_Date].Text = "Location";
            }
            e.Row.Cells[ColNo_time].Visible = false;
            e.Row.Cells[ColNo_SIn].Visible = false;
            e.Row.Cells[ColNo_SOut].Visible = false;

        }
        else
        {
            if (ddlReqMode.SelectedIndex == 0)
            {
                string strEmpRemark = e.Row.Cells[ColNo_time].Text;
                string strLocation = e.Row.Cells[ColNo_Date].Text;
                string strDate = "";
                string strIO = e.Row.Cells[ColNo_IO].Text;
                string strInOut = "";
                if (strEmpRemark != "" && strEmpRemark != "&nbsp;")
                {
                    strDate = strDate + "<b>Emp Remark:</b>" + e.Row.Cells[ColNo_time].Text + " <br style='mso-data-placement:same-cell; ' />";

                }
                if (strLocation != "" && strLocation != "&nbsp;")
                {
                    strDate = strDate + "<b>Location:</b>" + e.Row.Cells[ColNo_Date].Text;
                }
                e.Row.Cells[ColNo_Date].Text = strDate;

                if (Server.HtmlDecode(strIO).Trim() != "")
                {
                    strInOut = strIO + "<br style='mso-data-placement:same-cell; ' /><b>In- </b>" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[ColNo_SIn].Text, 106) + " <b>Out- </b>" + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[ColNo_SOut].Text, 106);
                }
                e.Row.Cells[ColNo_IO].Text = strInOut;

            }
            e.Row.Cells[ColNo_time].Visible = false;
            e.Row.Cells[ColNo_SIn].Visible = false;
            e.Row.Cells[ColNo_SOut].Visible = false;
        }
    }
    /// <summary>
    /// GetFilterCondition uses the part after '-' in this label as the shift id.
    /// </summary>
    protected void HdnShifts_ValueChanged(object sender, System.EventArgs e)
    {
        lblOldShift.Text = HdnShifts.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// A value ending in ".txt" names a file in the EmpMobImg folder whose first line is returned.
    /// A missing file gives "". Any other value is returned unchanged. Read errors return what was
    /// read so far.
    /// </summary>
    private string GetEmpMobImageDataFromOrcl(string EmpImgFile)
    {
        string strImgFile = General.GetUserDataPath(Attendance_ImgDocPath);
        string Html_str = "";
        try
        {

            if (EmpImgFile.EndsWith(".txt") == true)
            {
                if (General.CheckFileExists(strImgFile + "/" + EmpImgFile) == true)
                {
                    using (TextReader reader = new StreamReader(strImgFile + "/" + EmpImgFile))
                    {
                        Html_str = reader.ReadLine();
                    }
                }
            }
            else
            {
                Html_str = EmpImgFile;
            }
            return Html_str;
        }
        catch (Exception ex)
        {
            return Html_str;
        }
    }
    /// <summary>
    /// A new employee status clears the chosen employees so the list cannot hold employees outside
    /// the selected status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Sends the top Save to approve ("A") or reject ("R"). Any other selection does nothing.
    /// </summary>
    protected void btnSaveTop_Click(object sender, EventArgs e)
    {
        if (ddlActionTop.SelectedValue == "A")
        {
            btnApprove_Click(null, null);
        }
        else if (ddlActionTop.SelectedValue == "R")
        {
            btnReject_Click(null, null);
        }
    }
}
