/*
 * Lists mobile in/out swipe requests for a date range, status and employee filters, shows them in
 * a paged grid and can export every row to Excel. Filter pickers write comma-separated values into
 * hidden fields, and each ValueChanged handler copies the value into a label, trims stray commas
 * and rebuilds hdnFilterCond through GetFilterCondition, which turns the labels into SQL "and ...
 * in (...)" clauses. The View button calls FillGrid, which passes dates, status, filter and fence
 * range to DailyAttendance.MobileIORequest to configure SqlDataSource1 and then binds GridView1.
 * RowDataBound hides helper columns and merges or formats cells by fixed positions, and DataBound
 * switches the MultiView between the filter view and the result view. Settings read on the first
 * request are kept in hidden fields so that later postbacks can use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

using SpineCommon;
using SpineAttendance;
using AjaxControlToolkit;
using SpineEssData;
using System.Security.Cryptography;
using System.Web.Services;
using HRUserSetup;
using System.Drawing;
using Microsoft.VisualBasic;

public partial class Atten_MobileIORpt : System.Web.UI.Page
{
    // Const ------------------------------
    const int cSrNo = (int)0;
    /// <summary>
    /// Cell positions in each GridView1 row. RowDataBound and the Excel export index cells by these
    /// numbers, so they must match the column order of the bound data; if the query's column order
    /// changes, the wrong cells get hidden or reformatted.
    /// </summary>
    const int cEmpImage = (int)1;
    const int cEmp_code = (int)2;
    const int cEmp_t_code = (int)3;
    const int cEmp_name = (int)4;
    const int cAppby_EmpName = (int)5;
    const int cAppby_Emp_code = (int)6;
    const int cShiftCode = (int)7;
    const int cShiftInTime = (int)8;
    const int cShiftOutTime = (int)9;
    const int cDept = (int)10;
    const int cDate = (int)11;
    const int cTime = (int)12;
    const int cIn_Out = (int)13;
    const int cOriIn_Out = (int)14;
    const int cStatus = (int)15;
    const int cAprCode = (int)16;
    const int cAprName = (int)17;
    const int cLocation = (int)18;
    const int cLaticord = (int)19;
    const int clongcord = (int)20;
    const int cTransid = (int)21;
    const int cFenceFlag = (int)22;
    const int cMobEmpRemark = (int)23;
    const int cMobApprRemark = (int)24;
    const int cAprDateTime = (int)25;
    const int cCheckIo = (int)26;
    const int cContainmentZone = (int)27;
    const int cBodyTemp = (int)28;
    const int cAttDt = (int)29;
    const int cAttDayLock = (int)30;

    // Class Level Declarations
    DailyAttendance objDailyAtten = null;
    /// <summary>
    /// Page fields are not kept between requests, so these objects are only usable within the
    /// request that creates them.
    /// </summary>
    SpineEssData.SpineEssData objEssData = null;
    HRUserSetup.PayslipUserSetUp objUserSetup = null;

    /// <summary>
    /// Folder key passed to General.GetUserDataPath when reading employee image text files.
    /// </summary>
    private string Attendance_ImgDocPath = "EmpMobImg";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback does not remain
        // on screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? ""));
            // Callers with CallFrom "hr" get a role check and the HR employee search; other
            // callers must pass the page access check. A result of 0 returns early, which skips
            // the status list, dates and settings below.
            if (hdnCallFrom.Value == "hr")
            {
                General.ValidateRoleEmp("3,4");
                ImageButton9.OnClientClick = "openEmployeeSearch('HdnEmp','txtHFld','HREmployeeList','hdnFilterCond')";
            }
            else
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
            }
            GridView1.PageSize = General.GridPageSize;
            // Also sets both date boxes to today.
            FilldrpStatus();
            objEssData = new SpineEssData.SpineEssData();
            objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetAttenSett();
            // Kept in hidden fields because objUserSetup is gone on postbacks, while RowDataBound
            // needs these flags on every bind.
            hdnShowCovid.Value = Convert.ToString(objUserSetup.ShowCovid ?? "");
            hdnSaveEmpImgMobile.Value = Convert.ToString(
                objUserSetup.SaveEmpImgMobile ?? "");

            // The fence detail row is shown only when this key flag is set.
            if (objEssData.chkKey109 == true)
            {
                trFenceDtl.Visible = true;
            }
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// ASP.NET only allows Page.Theme to be set during PreInit, which is why the theme is applied
    /// here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

        lGrade.Text = HdnGrade.Value;
        // One trailing comma and then one leading comma are removed, e.g. ",G1,G2," becomes
        // "G1,G2". The filter is rebuilt even when the label is empty, so clearing a picker also
        // drops its clause.
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",") { lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1); }
            if (lGrade.Text.Substring(0, 1) == ",") { lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and filter rebuild as HdnGrade_ValueChanged, for branches.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",") { lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1); }
            if (lBranch.Text.Substring(0, 1) == ",") { lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and filter rebuild, for departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",") { lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1); }
            if (lDept.Text.Substring(0, 1) == ",") { lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and filter rebuild, for divisions, which GetFilterCondition treats as numeric
    /// ids.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",") { lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1); }
            if (lDivision.Text.Substring(0, 1) == ",") { lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and filter rebuild, for units (numeric ids).
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {

        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",") { lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1); }
            if (lUnit.Text.Substring(0, 1) == ",") { lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and filter rebuild, for categories (numeric ids).
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {

        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",") { lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1); }
            if (lCategory.Text.Substring(0, 1) == ",") { lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming for groups; here the filter is rebuilt once, after the trimming.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",") { lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1); }
            if (lGroup.Text.Substring(0, 1) == ",") { lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee hidden field, status radio list and hidden status are passed by ref before
        // the label is copied.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",") { lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1); }
            if (lEmp.Text.Substring(0, 1) == ",") { lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1); }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the employee status clears the current employee selection, so the filter cannot
        // keep employees picked under another status.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnShifts_ValueChanged(object sender, EventArgs e)
    {
        // Stored unchanged. GetFilterCondition splits it on '-' and uses the second part as the
        // shift id, e.g. "GEN-5" gives 5.
        lblOldShift.Text = HdnShifts.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Resetting to the first page makes a new search start at page one, not at the page
            // index left over from the last search.
            GridView1.PageIndex = 0;
            FillGrid();
            trNote.Visible = true;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Restores the filters to their first-load state: dates set to today, labels and hidden
        // values emptied, the first status ("In Process") and the first sort order selected. The
        // grid and the active view are left unchanged.
        setdefaultdate();
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnCompany.Value = "";
        hdnFilterCond.Value = "";
        if (ddlStatus.Items.Count > 0) { ddlStatus.SelectedIndex = 0; }
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        ddlOrderBy.SelectedIndex = 0;

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view; the last results are not cleared.
        MultiView1.ActiveViewIndex = 0;
        trNote.Visible = false;
    }

    // Grid Events Start

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string strCoOff = "<div title='Outside Range' class='CustLegend Legend-OutsideRange' >";
        string strOffDuty = "<div title='Inside Range' class='CustLegend Legend-InsideRange'> ";
        string strHoliday = "<div title='No Range' class='CustLegend Legend-NoRange' >";
        // Built fresh for each row, because RowDataBound runs once per row.
        string strEmpRemk = "";
        string strLoction = "";
        string strLocstn = "";
        

        // The header row hides the same helper cells as data rows, so header and body columns stay
        // aligned.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cIn_Out].Visible = false;
            e.Row.Cells[cEmp_t_code].Text = "Employee Code"; // Please do not change
            e.Row.Cells[cEmp_name].Text = "Employee Name ";
            e.Row.Cells[cDate].Text = "Date-Time ";
            e.Row.Cells[cTime].Visible = false;
            e.Row.Cells[cOriIn_Out].Text = "I/O";
            e.Row.Cells[cAprDateTime].Text = "Approve/Rejected Date Time";
            e.Row.Cells[cAprCode].Text = "Manager Code";
            e.Row.Cells[cAprName].Text = "Approver Name";
            e.Row.Cells[cAprName].Visible = false;
            e.Row.Cells[cLocation].Text = "Employee Remark / Location";

            // The photo column appears only when mobile images are saved; otherwise it is hidden
            // in the header and in every data row.
            if (hdnSaveEmpImgMobile.Value == "Y")
            {
                e.Row.Cells[cEmpImage].Text = "Photo";
                e.Row.Cells[cEmpImage].CssClass = "noExl";
            }
            else
            {
                e.Row.Cells[cEmpImage].Visible = false;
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
            // Zone and body temperature columns appear only when the COVID setting is "Y".
            if(hdnShowCovid.Value != "Y")
            {
                e.Row.Cells[cContainmentZone].Visible = false;
                e.Row.Cells[cBodyTemp].Visible = false;
            }
            else
            {
                e.Row.Cells[cContainmentZone].Text = "Zone";
                e.Row.Cells[cBodyTemp].Text = "Body Temperature";
            }

            e.Row.Cells[cAppby_EmpName].Text = "Applied by";
            e.Row.Cells[cAppby_Emp_code].Visible = false;
            e.Row.Cells[cStatus].Text = "Status";
            e.Row.Cells[cAttDt].Visible = false;
            e.Row.Cells[cAttDayLock].Visible = false;
        }

        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cIn_Out].Visible = false;
            e.Row.Cells[cAprName].Visible = false;
            // Date and time are merged into one cell with a line break, and the separate time cell
            // is hidden. The Excel export later turns the break into spaces.
            e.Row.Cells[cDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDate].Text, 133) + "</br>" + GlobalFunctions.FormatTime(e.Row.Cells[cTime].Text, 106);
            e.Row.Cells[cTime].Visible = false;
            e.Row.Cells[clongcord].Visible = false;
            e.Row.Cells[cLaticord].Visible = false;
            e.Row.Cells[cTransid].Visible = false;
            e.Row.Cells[cFenceFlag].Visible = false;
            e.Row.Cells[cAttDt].Visible = false;
            e.Row.Cells[cAttDayLock].Visible = false;
            // GridView renders empty values as "&nbsp;"; HtmlDecode plus Trim turns that into an
            // empty string, so a blank original I/O falls back to the cIn_Out value. The check
            // cell below uses the same fallback.
            e.Row.Cells[cOriIn_Out].Text = Server.HtmlDecode(e.Row.Cells[cOriIn_Out].Text).Trim() == "" ? e.Row.Cells[cIn_Out].Text : e.Row.Cells[cOriIn_Out].Text;
            e.Row.Cells[cCheckIo].Text = Server.HtmlDecode(e.Row.Cells[cCheckIo].Text).Trim() == "" ? e.Row.Cells[cIn_Out].Text : e.Row.Cells[cCheckIo].Text;
            // Approver shown as "code - name", e.g. "1001 - name"; a blank code leaves the cell
            // empty.
            if(e.Row.Cells[cAprCode].Text.Trim() !="" && e.Row.Cells[cAprCode].Text.Trim() !="&nbsp;")
            {
                e.Row.Cells[cAprCode].Text = e.Row.Cells[cAprCode].Text + " - " + e.Row.Cells[cAprName].Text;
            }
            else
            {
                e.Row.Cells[cAprCode].Text = "";
            }

            // Reformatted as dd-MMM-yyyy hh:mm tt only when a value is present, since
            // Convert.ToDateTime cannot parse a blank.
            if (GlobalFunctions.HtmlDecode(e.Row.Cells[cAprDateTime].Text).Trim() != "")
            {
                e.Row.Cells[cAprDateTime].Text = Convert.ToDateTime(e.Row.Cells[cAprDateTime].Text).ToString("dd-MMM-yyyy hh:mm tt");
            }

            if(hdnSaveEmpImgMobile.Value == "Y")
            {
                // The cell holds either a .txt file name, whose first line is used as image data,
                // or the image source itself. If the lookup returns "", the cell keeps its raw
                // text.
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[cEmpImage].Text).Trim() != "")
                {
                    string eImage = GetEmpMobImageDataFromOrcl(e.Row.Cells[cEmpImage].Text);
                    if (eImage != "")
                    {
                        e.Row.Cells[cEmpImage].Text = "<img style='border-radius:30px;' height='50px' width='50px' src='" + eImage+"' data-zoom-image='"
                            + eImage + "' onmouseover='ApplyDrift(this)' />";
                    }
                }              
            }
            else
            {
                e.Row.Cells[cEmpImage].Visible = false;
            }
            e.Row.Cells[cOriIn_Out].VerticalAlign = VerticalAlign.Middle;
            e.Row.Cells[cOriIn_Out].HorizontalAlign = HorizontalAlign.Center;
          
            #region Emp Remk Location
            // Remark and location are merged into the location cell as "Emp
            // Remark:x</br>Location:y"; either part is left out when it is blank or "&nbsp;", and
            // the remark column is hidden.
            strEmpRemk = e.Row.Cells[cMobEmpRemark].Text;
            strLocstn = e.Row.Cells[cLocation].Text;
            if (strEmpRemk != "" && strEmpRemk != "&nbsp;")
            {
                strLoction = strLoction + "Emp Remark:" + e.Row.Cells[cMobEmpRemark].Text + "</br>";
            }
            if (strLocstn != "" && strLocstn != "&nbsp;")
            {
                strLoction = strLoction + "Location:" + e.Row.Cells[cLocation].Text;
            }
            e.Row.Cells[cLocation].Text = strLoction;
            e.Row.Cells[cMobEmpRemark].Visible = false;
            #endregion Emp Remk Location
          
            e.Row.Cells[cShiftInTime].Visible = false;
            e.Row.Cells[cShiftOutTime].Visible = false;
            // When a shift code is present, the hidden shift in and out values are appended under
            // it.
            if (Server.HtmlDecode(e.Row.Cells[cShiftCode].Text).Trim() != "")
            {
                e.Row.Cells[cShiftCode].Text = e.Row.Cells[cShiftCode].Text + "</br> <b>In- </b>" + GlobalFunctions.FormatDate(e.Row.Cells[cShiftInTime].Text, 106) + " <b>Out- </b>"
                    + GlobalFunctions.FormatTime(e.Row.Cells[cShiftOutTime].Text, 106);
            }
            e.Row.Cells[cCheckIo].Visible = false;
            if (hdnShowCovid.Value != "Y")
            {
                e.Row.Cells[cContainmentZone].Visible = false;
                e.Row.Cells[cBodyTemp].Visible = false;
            }
            else
            {
                // Zone codes are turned into text by SetContainmentZoneVal.
                e.Row.Cells[cContainmentZone].Text = SetContainmentZoneVal(Server.HtmlDecode(e.Row.Cells[cContainmentZone].Text).Trim());
                // Conversion.Val reads the leading numeric part, so text that starts with no
                // number counts as zero. Zero or blank shows "N.A"; otherwise the value gets two
                // decimals, e.g. "98.6" becomes "98.60".
                if (Server.HtmlDecode(e.Row.Cells[cBodyTemp].Text).Trim() != "" &&
                    Convert.ToDecimal(Conversion.Val(Server.HtmlDecode(e.Row.Cells[cBodyTemp].Text).Trim() ?? "")) != 0)
                {
                    e.Row.Cells[cBodyTemp].Text = String.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[cBodyTemp].Text ?? ""));
                }
                else
                {
                    e.Row.Cells[cBodyTemp].Text = "N.A";
                }
                e.Row.Cells[cBodyTemp].HorizontalAlign = HorizontalAlign.Right;
            }
            e.Row.Cells[cAppby_Emp_code].Visible = false;
            // A present applicant is shown as "name - code"; a blank applicant is shown as "Self".
            if(Server.HtmlDecode(e.Row.Cells[cAppby_EmpName].Text).Trim() !="")
            {
                e.Row.Cells[cAppby_EmpName].Text = e.Row.Cells[cAppby_EmpName].Text + " - " + e.Row.Cells[cAppby_Emp_code].Text;
            }
            else
            {
                e.Row.Cells[cAppby_EmpName].Text = "Self";
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // FillGrid reconfigures the data source and rebinds, so the page index already set on
        // GridView1 takes effect.
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows, an info message is shown and the filter view stays active; otherwise the
        // result view (index 1) is shown.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            MultiView1.ActiveViewIndex = 1;
        }
    }
    // Grid Events END

    //private Private Methods--------------------------

    private void FilldrpStatus()
    {
        ddlStatus.Items.Add(new ListItem("In Process", "I"));
        ddlStatus.Items.Add(new ListItem("Approved", "A"));
        ddlStatus.Items.Add(new ListItem("Rejected", "R"));
        ddlStatus.Items.Add(new ListItem("Approval Not Required", "ANR"));
        ddlStatus.Items.Add(new ListItem("All", "All"));
        setdefaultdate();
    }
    private void setdefaultdate()
    {
        // Both dates use the dd-MMM-yy format, the same text that FillGrid passes on.
        txtFromDate.Text = System.DateTime.Today.ToString("dd-MMM-yy");
        txtToDate.Text = System.DateTime.Today.ToString("dd-MMM-yy");
    }
    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored in GlobalFunctions.gException for the error page. Passing false
        // to Redirect lets the current request finish without aborting the thread.
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }
    /// <summary>
    /// Each non-empty label adds one clause: text codes are quoted through BuiltSqlString and ids
    /// go through BuiltNumericString. For example, lBranch "B1,B2" gives " and empinfo.br_code in
    /// ('B1','B2')". With no filters the result is "".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // The company text is split on '-' and the last part is used as the id, e.g. "X-12"
            // gives 12.
            strFilter.Append(" and empinfo.CompId =" + BuiltNumericString((txtCompanyName.Text.Split('-'))[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if ((this.lGrade.Text != ""))
        {
            strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(this.lGrade.Text) + ")");
        }
        if ((this.lBranch.Text) != "")
        {
            strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(this.lBranch.Text) + ")");
        }
        if ((this.lDept.Text != ""))
        {
            strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(this.lDept.Text) + ")");
        }
        if ((this.lDivision.Text != ""))
        {
            strFilter.Append(" and empinfo.divisionid in (" + BuiltNumericString(this.lDivision.Text) + ")");
        }
        if ((this.lGroup.Text != ""))
        {
            strFilter.Append(" and empinfo.Groupid in (" + BuiltNumericString(this.lGroup.Text) + ")");
        }
        if ((this.lCategory.Text != ""))
        {
            strFilter.Append(" and empinfo.Categoryid in (" + BuiltNumericString(this.lCategory.Text) + ")");
        }
        if ((this.lUnit.Text != ""))
        {
            strFilter.Append(" and empinfo.Unitid in (" + BuiltNumericString(this.lUnit.Text) + ")");
        }
        if ((this.lEmp.Text != ""))
        {
            strFilter.Append(" and empinfo.emp_code in (" + BuiltNumericString(this.lEmp.Text) + ")");
        }
        if ((this.lblOldShift.Text != ""))
        {
            // RemoveEmptyEntries drops blank pieces, and element 1 (the text after the first '-')
            // is taken as the shift id.
            String[] ShiftId = this.lblOldShift.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            strFilter.Append(" and Shifts.shiftid in (" + BuiltNumericString(Convert.ToString(ShiftId[1])) + ")");
        }

        if (hdnCallFrom.Value.ToLower() == "hr")
        {
            // For HR callers, the session conditions are added only when both AllowALL and
            // RestrictALL are non-empty.
            if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
            {
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["AllowALL"]));
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return strFilter.ToString();
    }
    /// <summary>
    /// Wraps each comma-separated item in single quotes and doubles any embedded quote, e.g.
    /// "A,O'B" gives "'A','O''B'". The final Substring removes the trailing comma; callers pass
    /// only non-empty labels.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder stbDataStr = new StringBuilder();
        string[] mArrList, mArrList1;
        string mvarchar;
        string finalStr;
        mArrList = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mvarchar_loopVariable in mArrList)
        {
            mvarchar = mvarchar_loopVariable;
            stbDataStr.Append("'" + mvarchar.Replace("'", "''") + "',");
        }

        if (stbDataStr.ToString() != "")
        {
            if (stbDataStr.ToString().Substring(stbDataStr.ToString().Length - 1, 1) == "") { stbDataStr.Remove(stbDataStr.Length - 1, 1); }
        }
        finalStr = stbDataStr.ToString().Substring(0, stbDataStr.ToString().Length - 1);
        return finalStr;
    }

    /// <summary>
    /// Keeps only the entries that parse as long after trimming, e.g. "3, x,7" gives "3,7". When
    /// nothing is valid it returns "0", so the IN list is never empty.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        List<string> lstIds = new List<string>();
        long lngId;
        foreach (string mId in (mStr ?? "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(mId.Trim(), out lngId)) { lstIds.Add(lngId.ToString()); }
        }
        return lstIds.Count > 0 ? string.Join(",", lstIds) : "0";
    }

    private void FillGrid()
    {
        // A new DailyAttendance is created on each call. The two calls below differ only in the
        // ninth argument, which is true for HR callers.
        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        if ((hdnCallFrom.Value == "hr"))
        {
            objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, ddlStatus.SelectedValue, GetFilterCondition(),"1",Convert.ToInt32(ddlFenceRange.SelectedValue), true, hdnEmpStatus.Value, ddlOrderBy.SelectedValue, true);
        }
        else
        {
            objDailyAtten.MobileIORequest(ref SqlDataSource1, General.GetCurrentEmp(), txtFromDate.Text, txtToDate.Text, ddlStatus.SelectedValue, GetFilterCondition(),"1",Convert.ToInt32(ddlFenceRange.SelectedValue), false, hdnEmpStatus.Value, ddlOrderBy.SelectedValue, true);
        }
        // The filter expression is cleared before binding so that only the conditions passed to
        // MobileIORequest apply.
        SqlDataSource1.FilterExpression = "";
        GridView1.DataBind();
    }

    /// <summary>
    /// For a value ending in .txt, reads the first line of that file inside the image folder and
    /// HTML-attribute-encodes it for use in an img src. Any other value is returned as it is. A
    /// missing file, a path outside the folder or any exception returns "".
    /// </summary>
    private string GetEmpMobImageDataFromOrcl(string EmpImgFile)
    {
        string FileTrailPath = General.GetUserDataPath(Attendance_ImgDocPath);
        string EmpLogText = "";
        try
        {
            if (EmpImgFile.EndsWith(".txt"))
            {
                // The path must resolve inside the image folder, so a name such as "../x.txt" is
                // refused before the file is opened.
                if (IsInsideFolder(FileTrailPath, FileTrailPath + "/" + EmpImgFile) && General.CheckFileExists(FileTrailPath+"/"+EmpImgFile))
                {
                    using (TextReader reader = new StreamReader(FileTrailPath + "/" + EmpImgFile))
                    {
                        EmpLogText = HttpUtility.HtmlAttributeEncode(reader.ReadLine());
                    }
                }
            }
            else
            {
                EmpLogText = EmpImgFile;
            }
        }
        catch (Exception ex)
        {
        }
        return EmpLogText;
    }

    /// <summary>
    /// The base path is normalised to end with exactly one separator, so a base such as "C:\img"
    /// does not match "C:\img2\...". The comparison ignores case, and an empty base is treated as
    /// the root.
    /// </summary>
    private static bool IsInsideFolder(string baseDir, string filePath)
    {
        string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "/" : baseDir)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(filePath).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// "1" and "2" are mapped to zone text; any other value, including blank, gives "N.A".
    /// </summary>
    private string SetContainmentZoneVal(string ZoneVal)
    {
        string ZoneValue = "N.A";
        switch (ZoneVal)
        {
            case "1":
                ZoneValue = "Non Containtment";
                break;
            case "2":
                ZoneValue = "Containtment";
                break;
        }
        return ZoneValue;
    }

    protected void lnkExportToExcel_Click(object sender, EventArgs e)
    {
        try
        {
            // Replaces the SpineTDLight class in the exported HTML, since the spreadsheet gets no
            // stylesheet.
            string stylexls = "style='background-color: #638618;color:White;font-weight:bold;height:25px;'";

            Response.Clear();
            Response.Buffer = true;
            // The response is HTML table markup sent with an Excel content type and an attachment
            // header, so the browser downloads it as an .xls file.
            Response.AddHeader("content-disposition", "attachment;filename=Mobile Swipe Report.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                //To Export all pages
                GridView1.AllowPaging = false;
                // With paging turned off, the view handler rebinds so that every row, not just the
                // current page, is rendered into the file.
                btnView_Click(this, EventArgs.Empty);

                GridView1.HeaderStyle.ForeColor = System.Drawing.Color.Black;
                GridView1.BorderColor = System.Drawing.Color.Black;
                // Photo cells are hidden in the header and in every row so that image tags do not
                // reach the spreadsheet.
                GridView1.HeaderRow.Cells[cEmpImage].Visible = false;

                foreach (GridViewRow row in GridView1.Rows)
                {
                    row.Cells[cEmpImage].Visible = false;                  
                }

                StringBuilder sb = new StringBuilder();
                GridView1.RenderControl(hw);
                sb.Append(sw.ToString());
                // The rendered markup is rewritten: breaks become spaces, alignment attributes are
                // removed and every cell gets a black border.
                sb.Replace("class=\"SpineTDLight\"", stylexls);
                sb.Replace("</br>", "  ");
                sb.Replace("align=\"center\"", "");
                sb.Replace("align=\"right\"", "");
                sb.Replace("valign=\"middle\"", "");
                sb.Replace("<td  >", "<td style='border:1px solid black'>");
                sb.Replace("<td >", "<td style='border:1px solid black'>");
                sb.Replace("silver", "black");
                sb.Replace("<td>", "<td style='border:1px solid black'>");
                sb.Replace("scope=\"col\"", "style='border:1px solid black'");
                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }

        }
        catch (Exception e1)
        {
            string sMsg = e1.Message;
        }
    }
    /// <summary>
    /// Left empty so that GridView1.RenderControl can render outside a server form during the
    /// export; the base method throws in that case.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // Choosing a company clears the employee label, so the employee clause is dropped from the
        // rebuilt filter.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

}
