using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using HRUserSetup;
using System.IO;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;

public partial class LeaveAppReport : System.Web.UI.Page
{
    #region All Variable Decalre here

    // data variable 

    private const int cEmp_Code = 0;
    /// <summary>
    /// Column positions in GridView1 for the attachment list (report type 9).
    /// GridView1_RowDataBound hides columns 0 and 9 to 12 and reads them to decide how the from and
    /// to dates are shown.
    /// </summary>
    private const int cemp_name = 1;
    private const int cemp_t_code = 2;
    private const int cFromDate = 3;
    private const int cToDate = 4;
    private const int cAppDay = 5;
    private const int cRemarks = 6;
    private const int cAppType = 7;
    private const int cAppDocs = 8;
    /// <summary>
    /// Index 9 holds the from-date day type. The value "H" marks a half day, and chalftype1 then
    /// tells which half, with "F" meaning the first half.
    /// </summary>
    private const int ctype1 = 9;
    private const int chalftype1 = 10;
    private const int ctype2 = 11;
    private const int chalftype2 = 12;

    /// <summary>
    /// Created in Page_Load only to fill the leave reason list. LeaveApplicationReport builds its
    /// own instance for the report queries.
    /// </summary>
    private HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    /// <summary>
    /// Supplies the attendance type table that the dv field wraps while Page_Load fills
    /// cboLeaveType.
    /// </summary>
    private SpineAttendance.DailyAttendance objAtten = null;
    /// <summary>
    /// Loaded in Page_Load. Its COAdjDays setting decides whether the CO+ date filters and the CO+
    /// Lapsed Report (type 11) are offered.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp ObjUserSetup = null;
    /// <summary>
    /// Page-level view over the attendance types. Page_Load filters it several times, so each block
    /// sets RowFilter back to "" after its loop, and the next block starts again from every row.
    /// </summary>
    private DataView dv = new DataView();
    /// <summary>
    /// Folder name under the user data path. Attachment files are looked up there and download
    /// links are built from it.
    /// </summary>
    private string Leave_DocPath = "LeaveReq";

    #endregion

    #region page Load
    /// <summary>
    /// Only the first request does any setup. Later postbacks keep the dropdowns and labels through
    /// view state, and the event handlers depend on the hidden fields filled in here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Clears the error label on every request, postbacks included, so an old message does
            // not stay after the next action.
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                General.GetCurrentEmp();

                chkSLHalfpaymode.Visible = false;

                // Concatenating "" turns a missing mnusr value into an empty string before the
                // menu title lookup.
                Label2.Text = General.GetMenuTitle(Request["mnusr"] + "", "");

                if (Request["ReportReqType"].Length > 0)
                {
                    // The encoded request type is one of "L", "SL", "O" or "CO+". It decides which
                    // leave reasons, leave types, report types and labels the page uses.
                    hdnRequestType.Value = General.DecodeData(Request["ReportReqType"]);
                }
                else
                {
                    hdnRequestType.Value = "";
                }

                // Validating the module key loads feature flags on the helper object. Here only
                // UAE_version is read; FillLeaveTypesforEmpCountReport reads AdditionalLeave the
                // same way.
                SpineEssData.SpineEssData objHrphelper = new SpineEssData.SpineEssData();
                objHrphelper.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                if (objHrphelper.UAE_version)
                {
                    // hdnUAEVersion "Y" turns on the last-working and resumption date filters, the
                    // photo option, and the extra report parameters in ShowReport.
                    hdnUAEVersion.Value = "Y";
                }

                #region Request Type
                    if (Request["reqFr"] != null)
                    {
                        // When reqFr is present it overrides the type decoded from ReportReqType.
                        hdnRequestType.Value = General.DecodeData(Request["reqFr"]);
                    }
                #endregion                

            #region Adding Leave Status
                // The blank first entry means no status filter. The chosen text goes into the
                // appStatus slot of the parameter string, and "Approved" also shows the option to
                // leave out 'C' status rows.
                cboStatus.Items.Clear();
                cboStatus.Items.Add("");
                cboStatus.Items.Add("Approved");
                cboStatus.Items.Add("In Process");
                cboStatus.Items.Add("Rejected");
                cboStatus.Items.Add("Lapsed");
                cboStatus.Items.Add("Cancelled");
                cboStatus.Text = "";
            #endregion

                #region Adding Ordering Sequence
                    // The blank first entry sends an empty mOrderBy. Otherwise the visible text,
                    // for example "Employee Name", is passed to the query as it is.
                    cboOrder.Items.Clear();
                    cboOrder.Items.Add("");
                    cboOrder.Items.Add("Employee Code");
                    cboOrder.Items.Add("Employee Name");
                    cboOrder.Items.Add("Approved Date");                    
                    cboOrder.Text = "";
                #endregion

                #region Filling Leave Tpoes
                    cboLeaveType.Items.Clear();
                    // The "all" entry has empty text. btnViewReport_Click sends the item text, not
                    // the value, so choosing it sends an empty leave type.
                    cboLeaveType.Items.Add(new ListItem("", "ALL"));

                    objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));

                    // Each request type loads its own reason list: L gives Type='L', O gives
                    // Type='O', CO+ gives Type='C'. SL runs no query here.
                    if (hdnRequestType.Value == "L")
                    {
                        objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, 1, " and Type='L'");
                    }
                    else if (hdnRequestType.Value == "O")
                    {
                        objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, 1, " and Type='O'");
                    }
                    else if (hdnRequestType.Value == "CO+")
                    {
                        objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, 1, " and Type='C'");
                    }
               

                    // Binds ReasonId/Remark pairs from SqlDataSource1 and puts a blank entry on
                    // top. A non-blank ReasonId is later appended to the SQL filter as
                    // LeaveTrans.ReasonId.
                    drpLeaveReason.DataTextField = "Remark";
                    drpLeaveReason.DataValueField = "ReasonId";
                    drpLeaveReason.DataBind();
                    drpLeaveReason.Items.Insert(0, new ListItem("", ""));
                    
                    // objSetup is loaded for the employee's grade here and reused below to read
                    // the allowed leave types for HR and HOD callers.
                    HRUserSetup.WebSetUp objSetup = new HRUserSetup.WebSetUp();
                    objSetup.FillLeaveSetting(Convert.ToString(Session["EmpGrade"]), false);
                    
                    objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                    // dv now covers every attendance type. Its SpineType column is filtered below,
                    // and UserAttenType becomes the item text in cboLeaveType.
                    dv.Table = objAtten.FillAttenType(false).Tables[0];

                    ObjUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    ObjUserSetup.WebUserSetup();

                    // Stored in a hidden field so later postbacks can test it. Conversion.Val
                    // returns 0 for non-numeric text, which keeps the CO+ features off.
                    hdnCOAdjDaysSetting.Value = Convert.ToString(ObjUserSetup.COAdjDays); 

                    // The leave path (L or SL). OD and CO+ requests take the else branch further
                    // down.
                    if (hdnRequestType.Value == "L"  || hdnRequestType.Value == "SL")
                    {
                        // CallFrm is decoded into hdnCall. Only "HR" and "hod" get past the role
                        // check below; any other value is sent to the error page.
                        if (Request["CallFrm"].Length > 0)
                        {
                            hdnCall.Value = General.DecodeData(Request["CallFrm"]); 
                        }
                        else
                        {
                            hdnCall.Value = "";
                        }


                        // For an HR caller the final order of the report-type list becomes 1, 5,
                        // 9, 2, 3, 4, 6, 7, 8, 10 and then 11 when CO+ adjustment days are set.
                        // For a HOD caller, ShowReportTypesToHR removes 5 and 9 for type L.
                        drpReportType.Items.Clear();
                        drpReportType.Items.Add(new ListItem("Leave List Report", "1"));
                        drpReportType.Items.Add(new ListItem("Substitute Attendee List Report", "5"));

                        drpReportType.Items.Add(new ListItem("Attachment List Report", "9"));
                        
                        drpListReportType.Items.Add(new ListItem("Detail Report", "List"));
                        drpListReportType.Items.Add(new ListItem("Summary Report", "Summary"));

                        // ShowHideFilters runs while report 1, the first item, is selected, so the
                        // first screen shows the list-report filters.
                        ShowHideFilters();
                    
                        ShowReportTypesToHR();

                        // Items 10 and 11 are added after ShowReportTypesToHR, so they always
                        // close the list.
                        drpReportType.Items.Add(new ListItem("Leave Approved List Report", "10"));
                        if (Convert.ToInt32(Conversion.Val(hdnCOAdjDaysSetting.Value)) > 0)                        
                            drpReportType.Items.Add(new ListItem("CO+ Lapsed Report", "11"));

                        #region Emp or HR or HOD

                        // Example: an allowed-types string "PL,CL" becomes "'PL','CL'", which
                        // gives the row filter SpineType IN('PL','CL'). An empty string adds no
                        // types, leaving only the blank "all" entry.
                        string AllowedLeaveTypes = "";
                        if (hdnCall.Value == "HR")
                        {
                            AllowedLeaveTypes = objSetup.GetAllAllowedLeaveTypes_LeaveSettings("");

                            if (hdnRequestType.Value == "L")
                            {
                                if (AllowedLeaveTypes != string.Empty)
                                {
                                    AllowedLeaveTypes = "'" + AllowedLeaveTypes.Replace(",", "','") + "'";
                                    dv.RowFilter = "SpineType IN(" + AllowedLeaveTypes + ")";
                                    dv.RowStateFilter = DataViewRowState.CurrentRows;

                                    for (i = 0; i < dv.Count; i++)
                                    {
                                        // Each item is created from text only, so its value equals
                                        // its text; the SL check in btnViewReport_Click relies on
                                        // that.
                                        cboLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"])));
                                    }
                                    dv.RowFilter = "";
                                }
                            }
                        }
                        else if (hdnCall.Value == "hod")
                        {                           
                            AllowedLeaveTypes = objSetup.GetAllAllowedLeaveTypes_LeaveSettings("");
                            if (hdnRequestType.Value == "L")
                            {
                                if (AllowedLeaveTypes != string.Empty)
                                {
                                    AllowedLeaveTypes = "'" + AllowedLeaveTypes.Replace(",", "','") + "'";
                                    dv.RowFilter = "SpineType IN(" + AllowedLeaveTypes + ")";
                                    dv.RowStateFilter = DataViewRowState.CurrentRows;

                                    for (i = 0; i < dv.Count; i++)
                                    {
                                        cboLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"])));
                                    }
                                    dv.RowFilter = "";
                                }
                            }
                        }
                        else
                        {
                            // Any caller other than HR or HOD is sent to the error page, and
                            // return skips the rest of the setup.
                            Server.Transfer("~/ErrorPage.aspx", false);
                            return;
                        }

                        #endregion

                        lblLeaveFromDt.Text = "Leave From Date";
                        lblLeaveToDt.Text = "To Date";
                        rbtnLeaveApp.Visible = true;
                        rbtnLeaveCancel.Visible = true;

                        if (Convert.ToString(hdnCall.Value) == "hod")
                        {
                            // HOD users search a different employee list, and the approver picker
                            // with its label is hidden. GetFilterCondition("manager") and the
                            // ApproverEmp parameter therefore stay unused for them.
                            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','LeaveEmployee','hdnFilterCond' ,'hdnEmpStatus')");
                            imgEmp0.Visible = false;
                            Label12.Visible = false;
                            lEmp0.Visible = false;
                        }
                        else
                        {
                            imgEmp0.Visible = true;
                            Label12.Visible = true;
                            lEmp0.Visible = true;

                            // When the page access check returns 0, setup stops here and the
                            // remaining controls keep their markup defaults.
                            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                                return;
                            General.ValidateRoleEmp("3,5");
                            // Each picker is given the ids of its hidden result field, list kind,
                            // filter-condition field and status field. The approver picker uses
                            // hdnFilterCond0 and hdnMngStatus, so it filters independently of the
                            // employee picker.
                            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond','hdnEmpStatus')");
                            imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond0','hdnMngStatus')");
                        }


                        if (cboLeaveType.Items.Count > 0)
                        {
                            cboLeaveType.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        if (hdnRequestType.Value == "O")
                        {
                            // "O" is renamed "OD" here, so every label, report title and later
                            // check uses the OD spelling.
                            hdnRequestType.Value = "OD";
                        }

                        if (Request["CallFrm"].Length > 0)
                        {
                            hdnCall.Value = General.DecodeData(Request["CallFrm"]);
                        }
                        else
                        {
                            hdnCall.Value = "";
                        }

                        drpReportType.Items.Clear();
                        // OD and CO+ start with a single list report titled from the type, such as
                        // "OD List Report" with value "1"; HR callers get the count analyses added
                        // next.
                        drpReportType.Items.Add(new ListItem(hdnRequestType.Value + " List Report", "1"));

                        ShowHideFilters();
                        ShowReportTypesToHR();

                        #region Emp or HR or HOD

                        if (hdnRequestType.Value == "OD")
                        {
                            // Only attendance types whose SpineType is OD are offered. The reason
                            // list is shown again under the label OD Category because
                            // ShowHideFilters hid it.
                            dv.RowFilter = "SpineType='OD'";
                            dv.RowStateFilter = DataViewRowState.CurrentRows;

                            for (i = 0; i < dv.Count; i++)
                            {
                                cboLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"])));
                            }
                            dv.RowFilter = "";
                            drpLeaveReason.Visible = true;
                            Label19.Visible = true;
                            Label19.Text = "OD Category";
                        }
                        else if (hdnRequestType.Value == "CO+")
                        {
                            // Same as the OD block, for CO+ types, with the reason list labelled
                            // as CO+ Category.
                            dv.RowFilter = "SpineType='CO+'";
                            dv.RowStateFilter = DataViewRowState.CurrentRows;

                            for (i = 0; i < dv.Count; i++)
                            {
                                cboLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"])));
                            }
                            dv.RowFilter = "";
                            drpLeaveReason.Visible = true;
                            Label19.Visible = true;
                            Label19.Text = "CO+ Category";
                        }

                        if (Convert.ToString(hdnCall.Value) == "hod")
                        {
                            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','LeaveEmployee','hdnFilterCond','hdnEmpStatus')");
                            imgEmp0.Visible = false;
                            Label12.Visible = false;
                            lEmp0.Visible = false;
                        }
                        else
                        {
                            General.ValidateRoleEmp("3,5");
                            imgEmp0.Visible = true;
                            Label12.Visible = true;
                            lEmp0.Visible = true;
                            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond','hdnEmpStatus')");
                            imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond0','hdnMngStatus')");
                        }
                        #endregion

                        // The labels carry the type name, for example "OD From Date" or "CO+
                        // Instance count From". Validation quotes them in its messages.
                        lblLeaveFromDt.Text = hdnRequestType.Value + " From Date";
                        lblLeaveToDt.Text = "To Date";

                        lblCountFrom.Text = hdnRequestType.Value + " Instance count From";
                        lblCountTO.Text = "Count To";

                        lblFromDays.Text = hdnRequestType.Value + " From Day(s)";
                        lblToDays.Text = "To Day(s)";

                        // Application versus cancellation only applies to leave, so both radio
                        // buttons are hidden for OD and CO+.
                        rbtnLeaveApp.Visible = false;
                        rbtnLeaveCancel.Visible = false;
                    }

                    // ShowReport later checks this header for "Leave", "OD" or "CO+" to choose the
                    // CatTitle parameter.
                    lblReportVwHeader.Text = Label2.Text;
                #endregion Filling Leave Tpoes                

                #region fill Levels

                    FillLevelDrps(drpLevel1);
                    // The blank entry is removed from level 1 only, so level 1 always has a
                    // grouping, while levels 2 and 3 may be left empty.
                    drpLevel1.Items.Remove("");

                    FillLevelDrps(drpLevel2);

                    FillLevelDrps(drpLevel3);  
                #endregion

                // The default employee status goes into hdnEmpStatus and is copied both to the
                // radio list and to the approver status field, so both pickers start from the same
                // status.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
                hdnMngStatus.Value = hdnEmpStatus.Value;
                
                // Sets the UAE-only date rows and the photo checkbox to match the report type now
                // selected.
                ShowLastWrkResuptionDate();
            }//end of postback

        }//end of try

        catch (Exception ex)
        {
            // The exception is stored in a shared field before the redirect so the error page can
            // read it; the true argument ends the response at once.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }//end of catch
    }//end of Page_Load
    #endregion

    #region Pay99MasterFilter1_Load

    /// <summary>
    /// Load handler for the filter user control; it does nothing.
    /// </summary>
    protected void Pay99MasterFilter1_Load(object sender, EventArgs e)
    {

    }
    #endregion

    #region Validation
    /// <summary>
    /// The date and level checks form one else-if chain, so at most one of them is reported. The
    /// report-type checks below run regardless and can add further messages. Any failure makes the
    /// method return false.
    /// </summary>
    private bool Validation()
    {
        bool ReturnValue = true;

        // An empty date is allowed here; only a non-empty date that fails the dd-MMM-yy check is
        // an error.
        if (txtLeaveFromDate.Text.Trim()!="" && !General.ValidateDate(txtLeaveFromDate.Text.Trim()))
        {
            Message.ShowError_UP(this, "* " + lblLeaveFromDt.Text.Replace("*", "") + " should be in dd-MMM-yy format. ", "Error");
            ReturnValue = false;
        }
        else if (txtLeaveToDate.Text.Trim() != "" && !General.ValidateDate(txtLeaveToDate.Text.Trim()))
        {
            Message.ShowError_UP(this, "* " + lblLeaveToDt.Text.Replace("*", "") + " should be in dd-MMM-yy format. ", "Error");
            ReturnValue = false;
        }
        else if ((txtLeaveFromDate.Text.Trim() != "" && txtLeaveToDate.Text.Trim() == "") || (txtLeaveFromDate.Text.Trim() == "" && txtLeaveToDate.Text.Trim() != ""))
        {
            Message.ShowError_UP(this, "* " + lblLeaveFromDt.Text.Replace("*", "") + " or " + lblLeaveToDt.Text.Replace("*", "") + " can not be blank. ", "Error");
            ReturnValue = false;
        }
        else if (txtLeaveFromDate.Text.Trim() != "" && General.ValidateDate(txtLeaveFromDate.Text.Trim()) && txtLeaveToDate.Text.Trim()!="" && General.ValidateDate(txtLeaveToDate.Text.Trim()) && Convert.ToDateTime(txtLeaveFromDate.Text.Trim()) > Convert.ToDateTime(txtLeaveToDate.Text.Trim()))
        {
            Message.ShowError_UP(this, "* " + lblLeaveFromDt.Text.Replace("*", "") + " can not be greater than " + lblLeaveToDt.Text.Replace("*", "") + ".", "Error");
            ReturnValue = false;
        }
        else if(drpLevel1.SelectedValue==drpLevel2.SelectedValue || drpLevel1.SelectedValue == drpLevel3.SelectedValue || (drpLevel2.SelectedValue != "" && drpLevel2.SelectedValue == drpLevel3.SelectedValue))
        {
            Message.ShowError_UP(this, "* Grouping Levels can not be same. ", "Error");
            ReturnValue = false;
        }
        else if (drpLevel2.SelectedValue == "" && drpLevel3.SelectedValue != "")
        {
            Message.ShowError_UP(this, "* Grouping Level 2 can not be blank for Level 3 grouping. ", "Error");
            ReturnValue = false;
        }

        // Count analyses (2, 3, 4) and the approved list (10) need both leave dates;
        // ShowHideFilters marks those labels with "*".
        if(drpReportType.SelectedValue=="2" || drpReportType.SelectedValue == "3" || drpReportType.SelectedValue == "4" || drpReportType.SelectedValue == "10")
        {
            if(txtLeaveFromDate.Text.Trim()=="")
            {
                Message.ShowError_UP(this, "* " + lblLeaveFromDt.Text.Replace("*", "") + " can not be blank. ", "Error");
                ReturnValue = false;
            }
            else if(txtLeaveToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* " + lblLeaveToDt.Text.Replace("*", "") + " can not be blank. ", "Error");
                ReturnValue = false;
            }

            // Limits the span to one year. AddYears(1).AddDays(-1) gives the day before the same
            // date a year later: from the 10th of a month to the 9th of that month next year
            // passes, while the 10th fails.
            if(General.ValidateDate(txtLeaveFromDate.Text.Trim()) && General.ValidateDate(txtLeaveToDate.Text.Trim()) && ((Convert.ToDateTime(txtLeaveFromDate.Text.Trim()).AddYears(1)).AddDays(-1)) < Convert.ToDateTime(txtLeaveToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* " + lblLeaveFromDt.Text.Replace("*", "") + " and " + lblLeaveToDt.Text.Replace("*", "") + " Period can not be greater than 1 year.", "Error");
                ReturnValue = false;
            }
        }

        // The employee-wise reports (6, 7, 8) use the checkbox list, and at least one leave type
        // must be ticked.
        if(drpReportType.SelectedValue == "6" || drpReportType.SelectedValue == "7" || drpReportType.SelectedValue == "8")
        {
            bool isSelected = false;
            for (int j = 0; j < cblLeaveType.Items.Count; j++)
            {
                if(cblLeaveType.Items[j].Selected)
                {
                    isSelected = true;
                    break;
                }
            }
            if(!isSelected)
            {
                Message.ShowError_UP(this, "* Select Leave Type. ", "Error");
                ReturnValue = false;
            }
        }

        return ReturnValue;
    }
    #endregion Validation

    #region btnViewReport_Click

    /// <summary>
    /// On valid input, collects every filter into one string of "$key$value" pairs for
    /// LeaveApplicationReport. GridView1_PageIndexChanging also calls it, with null arguments, to
    /// rebuild the attachment list.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            if (Validation())
            {
                StringBuilder Paralist=new StringBuilder();
                bool cancelApp = false;
                string LookUpParam = "";

                lblMsg.Text = "";

                // cancelApp is true whenever the application radio button is not checked, and it
                // selects the cancellation query and title.
                if (rbtnLeaveApp.Checked)
                {
                    cancelApp = false;
                }
                else
                {
                    cancelApp = true;
                }

                // The filter value holds the employee SQL conditions, then any extra-group
                // condition, then any reason clause, all before the next "$". Example: "mFilter$
                // and empinfo.gr_code in ('G1') AND LeaveTrans.ReasonId = 4$approveFromDt$...".
                Paralist.Append("mFilter$" + GetFilterCondition(""));
                Paralist.Append(ExtraGroupFilter1.GetMultiGroupCondition());
              
                if (drpLeaveReason.SelectedValue.Trim() != string.Empty)
                {
                    Paralist.Append(" AND LeaveTrans.ReasonId = ");
                    Paralist.Append(drpLeaveReason.SelectedValue);
                }

                // The extra-group condition is appended before its validity is checked. An invalid
                // group shows its message, and the half-built string is dropped because nothing is
                // sent.
                if (!ExtraGroupFilter1.IsValid)
                {
                    Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                    return;
                }
                
                // Values are split on "$" later, so no value may contain "$", or every later key
                // would shift.
                Paralist.Append("$approveFromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
                Paralist.Append("$approveToDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());
                Paralist.Append("$appFromDt$" + General.ConvertToDateTime(txtappFromDate.Text).ToString());
                Paralist.Append("$apptoDt$" + General.ConvertToDateTime(txtappToDate.Text).ToString());
                Paralist.Append("$appStatus$" + cboStatus.Text);
                Paralist.Append("$mOrderBy$" + cboOrder.Text);
                Paralist.Append("$LeaveFromDt$" + General.ConvertToDateTime(txtLeaveFromDate.Text).ToString());
                Paralist.Append("$LeaveToDt$" + General.ConvertToDateTime(txtLeaveToDate.Text).ToString());
                // The item text is sent, so the blank "all" entry sends an empty leave type.
                Paralist.Append("$LeaveType$" + cboLeaveType.SelectedItem.Text);

                // "SL" in the mode slot asks for sick leave half-pay mode, and only when the SL
                // type and its checkbox are both chosen; otherwise the request type is sent.
                if (cboLeaveType.SelectedValue == "SL" && chkSLHalfpaymode.Checked)
                {
                    Paralist.Append("$LeaveTypeMod$SL");
                }
                else
                {
                    Paralist.Append("$LeaveTypeMod$" + hdnRequestType.Value);
                }
                
                // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back in
                // LeaveApplicationReport.
                Paralist.Append("$IsCancel$" + cancelApp.ToString());

                  // IsODApp "N" for L and SL and "Y" for OD and CO+. It decides whether report
                  // titles use the request type or the word Leave.
                  if (hdnRequestType.Value == "L" || hdnRequestType.Value =="SL")
                  {
                      Paralist.Append("$IsODApp$N");

                  }
                  else
                  {
                      Paralist.Append("$IsODApp$Y");
                  }

                // HOD callers are flagged so the query can limit results to their own team.
                if (Convert.ToString(hdnCall.Value) == "hod")
                {
                    Paralist.Append("$IsHOD$Y");
                }
                else
                {
                    Paralist.Append("$IsHOD$N");
                }

                if (Convert.ToString(hdnUAEVersion.Value) == "Y")
                {
                   
                    // The four UAE-only dates are sent only when the flag is set, and
                    // LeaveApplicationReport reads them only under the same flag.
                    Paralist.Append("$LastWrkingFromDt$" + General.ConvertToDateTime(txtLastWrkingFromDt.Text).ToString());
                    Paralist.Append("$LastWrkingToDt$" + General.ConvertToDateTime(txtLastWrkingToDt.Text).ToString());
                    Paralist.Append("$ResumptionFromDt$" + General.ConvertToDateTime(txtResumptionFromDt.Text).ToString());
                    Paralist.Append("$ResumptionToDt$" + General.ConvertToDateTime(txtResumptionToDt.Text).ToString());
                }

                if (Convert.ToInt32(Conversion.Val(hdnCOAdjDaysSetting.Value)) > 0)                  
                {
                    // CO+ lapse dates are sent only when CO+ adjustment days are configured, which
                    // is also when report 11 exists.
                    Paralist.Append("$COFromDate$" + General.ConvertToDateTime(txtCOFromDate.Text).ToString());
                    Paralist.Append("$COToDate$" + General.ConvertToDateTime(txtCoToDate.Text).ToString());
                }

                //Approver Employee
                if(imgEmp0.Visible==true)
                {
                    // The approver filter is sent only when the approver picker is visible
                    // (non-HOD callers) and at least one approver is chosen.
                    if(lEmp0.Text != "")
                    {
                        string[] workArrEmp =
                        lEmp0.Text.Split(
                        SpineCommon.GlobalFunctions.getSplitChar(),
                        StringSplitOptions.RemoveEmptyEntries);
                        Paralist.Append("$ApproverEmp$" + lEmp0.Text);
                    }
                }
                //Report
                LeaveApplicationReport(Paralist.ToString());
            }
            else
            {
                return;
            }

        }

        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
      }//end of btnViewReport_Click
    #endregion

    /// <summary>
    /// Parses the "$"-separated pairs from btnViewReport_Click, runs the query for the selected
    /// report type, and then either shows the result through ShowReport or GridView1 or reports
    /// that nothing was found.
    /// </summary>
    private void LeaveApplicationReport(string Paralist)
    {
        try
        {
            // StringSplitOptions.None keeps empty values in their slots. Example:
            // "appStatus$$mOrderBy$Employee Code" splits into "appStatus", "", "mOrderBy",
            // "Employee Code", so a blank status still pairs correctly.
            string[] arrParam = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
            
            string mFilterCondition = "";
            string mApproveFrom ="";
            string mApproveTo = "";
            string mAppFrom = "";
            string mAppTo = "";
            string mStatus = "";
            string mOrderBy= "";
            string mLeaveFrom = "";
            string mLeaveTo = "";
            string mLeaveType = "";
            string mLeaveTypeMod = "";
            bool mIsCancel = false;
            bool mCheckTwoInstance = false;
            string mIsOdApp = "";
            string mIsODHOD = "";
            string mAppEmp = "";

            string mLastWrkingFromDt = "";
            string mLastWrkingToDt = "";
            string mResumptionFromDt = "";
            string mResumptionToDt = "";

            string mCOFromDt = "";
            string mCOToDt = "";

            string reportName = "";

            DataSet ds = new DataSet();

            HRLeave.EmpLeaveApp objLeaveApp=new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));

            // Each token is compared with the known keys, and a match takes the following token as
            // its value. Keys that never appear leave their defaults, such as "" or false.
            for (int i = 0; i < arrParam.Length; i++)
            {
                if (arrParam[i] == "mFilter")
                {
                    mFilterCondition = arrParam[i + 1];
                }
                else if (arrParam[i] == "approveFromDt")
                {
                    mApproveFrom = arrParam[i + 1];
                }
                else if (arrParam[i] == "approveToDt")
                {
                    mApproveTo = arrParam[i + 1];
                }
                else if (arrParam[i] == "appFromDt")
                {
                    mAppFrom = arrParam[i + 1];
                }
                else if (arrParam[i] == "apptoDt")
                {
                    mAppTo = arrParam[i + 1];
                }
                else if (arrParam[i] == "appStatus")
                {
                    mStatus = arrParam[i + 1];
                }
                else if (arrParam[i] == "mOrderBy")
                {
                    mOrderBy = arrParam[i + 1];
                }
                else if (arrParam[i] == "LeaveFromDt")
                {
                    mLeaveFrom = arrParam[i + 1];
                }
                else if (arrParam[i] == "LeaveToDt")
                {
                    mLeaveTo = arrParam[i + 1];
                }
                else if (arrParam[i] == "LeaveType")
                {
                    mLeaveType = arrParam[i + 1];
                }
                else if (arrParam[i] == "LeaveTypeMod")
                {
                    mLeaveTypeMod = arrParam[i + 1];
                }
                else if (arrParam[i] == "IsCancel")
                {
                    mIsCancel = Convert.ToBoolean(arrParam[i + 1]);
                }

                else if (arrParam[i] == "IsODApp")
                {
                    mIsOdApp = Convert.ToString(arrParam[i + 1]);
                }
                else if (arrParam[i] == "IsHOD")
                {
                    mIsODHOD = Convert.ToString(arrParam[i + 1]);
                }
                else if (arrParam[i] == "ApproverEmp")
                {
                    mAppEmp = Convert.ToString(arrParam[i + 1]);
                }
                else if (Convert.ToString(hdnUAEVersion.Value) == "Y" && arrParam[i] == "LastWrkingFromDt")
                {
                    mLastWrkingFromDt = Convert.ToString(arrParam[i + 1]);
                }
                else if (Convert.ToString(hdnUAEVersion.Value) == "Y" && arrParam[i] == "LastWrkingToDt")
                {
                    mLastWrkingToDt = Convert.ToString(arrParam[i + 1]);
                }
                else if (Convert.ToString(hdnUAEVersion.Value) == "Y" && arrParam[i] == "ResumptionFromDt")
                {
                    mResumptionFromDt = Convert.ToString(arrParam[i + 1]);
                }
                else if (Convert.ToString(hdnUAEVersion.Value) == "Y" && arrParam[i] == "ResumptionToDt")
                {
                    mResumptionToDt = Convert.ToString(arrParam[i + 1]);
                }
                else if (arrParam[i] == "COFromDate")
                {
                    mCOFromDt = Convert.ToString(arrParam[i + 1]);
                }
                else if (arrParam[i] == "COToDate")
                {
                    mCOToDt = Convert.ToString(arrParam[i + 1]);
                }           
            }

            // Report 1 is named after the request type for OD and CO+. For leave it is Application
            // or Cancellation, and an application run in Summary mode gets the summary name.
            if (drpReportType.SelectedValue == "1")
            {
                if (mIsOdApp == "Y")
                {
                    reportName = hdnRequestType.Value + " Application Report";
                }
                else
                {
                    if (mIsCancel == false)
                    {
                        reportName = "Leave Application Report";
                    }
                    else
                    {
                        reportName = "Leave Cancellation Report";
                    }

                    if (rbtnLeaveApp.Checked)
                    {
                        if (drpListReportType.SelectedValue == "Summary")
                        {
                            reportName = "Leave Application Summary Report";
                        }
                    }
                }

                    if (chkTwoInstanceLv.Checked)
                        mCheckTwoInstance = true;
                    else
                        mCheckTwoInstance = false;


                    // The long positional call passes, in order, the current employee, filters,
                    // date ranges, status, order, leave type and mode, cancel flag, HOD flag,
                    // approver, the substitute flag false, the checkbox options, day and count
                    // ranges, two-instance flag, employee status, the four UAE dates and the
                    // report type.
                    ds = objLeaveApp.EmpLeaveApplicationReport(General.GetCurrentEmp(), mFilterCondition, mApproveFrom, mApproveTo, mAppFrom, mAppTo, mStatus, mOrderBy, mLeaveFrom, mLeaveTo, mLeaveType, mLeaveTypeMod, mIsCancel, mIsODHOD, mAppEmp, false, chkShowLeavesApplied_AfterLeave.Checked, chkShowFeedback.Checked, txtAppFromDays.Text, txtAppToDays.Text, txtAppCountFrom.Text, txtAppCountTo.Text, mCheckTwoInstance, hdnEmpStatus.Value, mLastWrkingFromDt, mLastWrkingToDt, mResumptionFromDt, mResumptionToDt,drpReportType.SelectedValue);

                    if (rbtnLeaveApp.Checked)
                    {
                        // With "do not include" ticked, rows whose AppStatus is 'C' are filtered
                        // out through a new local view, and ds is rebuilt holding just that
                        // filtered table. The local dv here hides the page-level field of the same
                        // name.
                        if (chkDoNotIncludeACLeaves.Checked)
                        {
                            DataView dv = new DataView(ds.Tables[0]);
                            dv.RowFilter = " AppStatus <> 'C' ";

                            ds = new DataSet();
                            ds.Tables.Add(dv.ToTable());
                        }
                    }

                    // Replaces each row's photo value with an image URL, which the RDLC can show
                    // because ShowReport enables external images.
                    ShowEmpImage(ref ds);


            }
            else if (drpReportType.SelectedValue == "2")
            {
                if(mIsOdApp=="Y")
                {
                    reportName = hdnRequestType.Value + " Count Analysis Report";
                }
                else
                {
                    reportName = "Leave Count Analysis Report";    
                }
                
                // The count analyses receive the selected level values; each is a four-part
                // "$"-joined string from FillLevelDrps, or "" for an empty level.
                ds = objLeaveApp.EmpLeaveCountAnalysisReport(mFilterCondition, mLeaveFrom, mLeaveTo, mLeaveType, mLeaveTypeMod, drpLevel1.SelectedValue, drpLevel2.SelectedValue, drpLevel3.SelectedValue,hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "3")
            {
                if (mIsOdApp == "Y")
                {
                    reportName = "Day Wise "+hdnRequestType.Value + " Count Analysis Report";
                }
                else
                {
                    reportName = "Day Wise " + "Leave Count Analysis Report";
                }
                ds = objLeaveApp.EmpDayWiseLeaveCountReport(mFilterCondition, mLeaveFrom, mLeaveTo, mLeaveType, mLeaveTypeMod, drpLevel1.SelectedValue, drpLevel2.SelectedValue, drpLevel3.SelectedValue, hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "4")
            {
                if (mIsOdApp == "Y")
                {
                    reportName = "Month Wise " + hdnRequestType.Value + " Count Analysis Report";
                }
                else
                {
                    reportName = "Month Wise " + "Leave Count Analysis Report";
                }
                
                ds = objLeaveApp.EmpMonthWiseLeaveCountReport(mFilterCondition, mLeaveFrom, mLeaveTo, mLeaveType, mLeaveTypeMod, drpLevel1.SelectedValue, drpLevel2.SelectedValue, drpLevel3.SelectedValue, hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "5")
            {
                reportName = "Substitute Attendee List Report";
                // The substitute list reuses the application query with cancellation off, the
                // substitute flag (16th argument) true, and the feedback, day, count, two-instance
                // and UAE options blanked.
                ds = objLeaveApp.EmpLeaveApplicationReport(General.GetCurrentEmp(),
                    mFilterCondition,
                    mApproveFrom,
                    mApproveTo,
                    mAppFrom,
                    mAppTo,
                    mStatus,
                    mOrderBy,
                    mLeaveFrom,
                    mLeaveTo,
                    mLeaveType,
                    mLeaveTypeMod,
                    false,
                    mIsODHOD,
                    mAppEmp,
                    true,
                    false,
                    false, "",
                    "",
                    "",
                    "",
                    false,
                    hdnEmpStatus.Value,
                    "",
                    "",
                    "",
                    "","");
            }
            else if (drpReportType.SelectedValue == "6")
            {
                reportName = "Employee Wise Leave Count Report";
                // Takes a type-to-"True"/"False" map that always includes L1 to L5.
                ds = objLeaveApp.EmpWiseLeaveCountReport(mFilterCondition, mLeaveFrom, mLeaveTo, SelectedLeavesForReport(), hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "7")
            {
                reportName = "Employee Wise Instance Count Report";
                ds = objLeaveApp.EmpWiseLeaveInstanceReport(mFilterCondition, mLeaveFrom, mLeaveTo, SelectedLeavesForReport(), hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "8")
            {
                reportName = "Employee Leaves Before and After WO & PH ";
                // Takes a quoted comma list of the ticked leave types, such as "'PL','SL'".
                ds = objLeaveApp.LeaveReportBeforAfter_WO_PH(mFilterCondition, mLeaveFrom, mLeaveTo, getLeaveTypes(), hdnEmpStatus.Value);
            }
            else if (drpReportType.SelectedValue == "9")
            {
                reportName = "Attachment List Report ";
                ds = objLeaveApp.EmpAttachListReport(General.GetCurrentEmp(),
                    mFilterCondition,
                    mApproveFrom,
                    mApproveTo,
                    mAppFrom,
                    mAppTo,
                    mStatus,
                    mOrderBy,
                    mLeaveFrom,
                    mLeaveTo,
                    mLeaveType,
                    mLeaveTypeMod,
                    mIsCancel,
                    mIsODHOD,
                    mAppEmp,
                    false,
                    chkShowLeavesApplied_AfterLeave.Checked, hdnEmpStatus.Value); ;
            }

            else if (drpReportType.SelectedValue == "10")
            {
                reportName = "Leave Approved List Report ";

                // Report 10 pivots approved leave so each employee gets one row, with one column
                // per listed type code holding that type's leave dates.
                string[] LeaveTypes = { "PL", "CL", "SL", "CO", "OL", "L1", "L2", "L3", "L4", "L5", "OD" };
                string strDates = string.Empty;
                
                DataTable dt = null;

                DataTable dtFinal = new DataTable();
                // HR sees every matching employee. Other callers pass "Y" and their own employee
                // code, so the query is scoped to them.
                if (hdnCall.Value == "HR")
                {
                    dt = objLeaveApp.ApprovedLeaveDetails(Convert.ToDateTime(mLeaveFrom), Convert.ToDateTime(mLeaveTo), mFilterCondition, hdnEmpStatus.Value, "", "");
                }
                else
                {
                    dt = objLeaveApp.ApprovedLeaveDetails(Convert.ToDateTime(mLeaveFrom), Convert.ToDateTime(mLeaveTo), mFilterCondition, hdnEmpStatus.Value, "Y", Convert.ToString(General.GetCurrentEmp()));
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow drNew = null;
                    string[] columns = { "emp_code", "emp_name", "DesigName", "emp_t_code" };

                    // ToTable with distinct true keeps one row per unique combination of the four
                    // employee columns.
                    dtFinal = dt.DefaultView.ToTable(true, columns);

                    for (int i = 0; i < LeaveTypes.Count(); i++)
                    {
                        dtFinal.Columns.Add(Convert.ToString(LeaveTypes[i]));
                    }

                    // For every employee row and every type code, setleaveDate joins that
                    // employee's dates for the type. Example: two PL rows give "firstdate," then a
                    // line break and "seconddate" in the PL cell; a type with no rows gives "".
                    for (int j = 0; j < dtFinal.Rows.Count; j++)
                    {
                        for (int i = 0; i < LeaveTypes.Count(); i++)
                        {
                            strDates = setleaveDate(dt, Convert.ToString(LeaveTypes[i]), Convert.ToString(dtFinal.Rows[j]["emp_code"]));

                            // Writes the joined dates into every dtFinal row with the same
                            // emp_code, which covers more than one row if name or designation
                            // differ. ForEach runs at once, so the lambda sees the current i and
                            // strDates.
                            dtFinal.Rows.Cast<DataRow>()
                                .Where(r => Convert.ToString(r["emp_code"]) == Convert.ToString(dtFinal.Rows[j]["emp_code"]))
                                .ToList()
                                .ForEach(r => r.SetField<string>(Convert.ToString(LeaveTypes[i]), strDates));
                        }

                    }
                }

                   // dtFinal is added even when empty. An empty result then reaches the "No
                   // details available" branch below.
                   ds.Tables.Add(dtFinal);
                   
            }

            else if (drpReportType.SelectedValue == "11") //CO Lapsed Report
            {
                reportName = "CO+ Lapsed Report ";

                // Report 11 is scoped in the same way as report 10: HR sees all, while others pass
                // "Y" and their own code.
                if (hdnCall.Value == "HR")
                {
                    ds = objLeaveApp.GetCOLapsedRecords(mCOFromDt, mCOToDt, mFilterCondition, hdnEmpStatus.Value, string.Empty, 0);
                }
                else
                {
                    ds = objLeaveApp.GetCOLapsedRecords(mCOFromDt, mCOToDt, mFilterCondition, hdnEmpStatus.Value, "Y", General.GetCurrentEmp());
                }

            }

                // Only the first table is checked. Any row switches from the filter form to the
                // viewer panel.
                if (ds!=null && ds.Tables[0].Rows.Count > 0)
            {
                lblMsg0.Text = "";
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
                // The parameter list holds the company name at 0 and the report title at 1. The
                // count analyses add the three level names at 2 to 4, which ShowReport reads by
                // those positions.
                ArrayList arr = new ArrayList();
                arr.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                arr.Add(reportName);

                if (drpReportType.SelectedValue == "1")
                {

                    if (rbtnLeaveApp.Checked && drpListReportType.SelectedValue == "Summary")
                    {
                        // Each report's dataset name must match the dataset declared in its RDLC
                        // file, and the last name selects which parameter set ShowReport builds.
                        ShowReport(MapPath("~/Reports/LeaveApplicationSummaryReport.rdlc"), "LeaveApp_LeaveTrans", ds.Tables[0], "ListReport", arr);
                    }
                    else
                    {
                        lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                        ShowReport(MapPath("~/Reports/LeaveApplicationReport1.rdlc"), "LeaveApp_LeaveTrans", ds.Tables[0], "ListReport", arr);
                    }
                    
                }
                else if (drpReportType.SelectedValue == "2")
                {                    
                    // An empty level 2 or 3 has item text "", so the report receives empty level
                    // names.
                    arr.Add(drpLevel1.SelectedItem.Text);
                    arr.Add(drpLevel2.SelectedItem.Text);
                    arr.Add(drpLevel3.SelectedItem.Text);                                       

                    ShowReport(MapPath("~/Reports/LeaveCountAnalysisReportSort.rdlc"), "LeaveCountAnalysisDS", ds.Tables[0], "LeaveCountAnalysis", arr);
                }
                else if (drpReportType.SelectedValue == "3")
                {
                    arr.Add(drpLevel1.SelectedItem.Text);
                    arr.Add(drpLevel2.SelectedItem.Text);
                    arr.Add(drpLevel3.SelectedItem.Text);

                    ShowReport(MapPath("~/Reports/DayWiseLeaveCountReportSort.rdlc"), "DayWiseLeaveCountDS", ds.Tables[0], "DayWiseLeaveCountAnalysis", arr);
                }
                else if (drpReportType.SelectedValue == "4")
                {
                    arr.Add(drpLevel1.SelectedItem.Text);
                    arr.Add(drpLevel2.SelectedItem.Text);
                    arr.Add(drpLevel3.SelectedItem.Text);

                    ShowReport(MapPath("~/Reports/MonthWiseLeaveCountReportSort.rdlc"), "MonthWiseLeaveDS", ds.Tables[0], "MonthWiseLeaveCountAnalysis", arr);
                }

                else if (drpReportType.SelectedValue == "5")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    ShowReport(MapPath("~/Reports/LeaveApplicationReport1.rdlc"), "LeaveApp_LeaveTrans", ds.Tables[0], "SubstituteListReport",arr);
                }
                else if (drpReportType.SelectedValue == "6")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    ShowReport(MapPath("~/Reports/EmpWiseLeaveCountReport.rdlc"), "LeaveApp_EmpWiseLeaveCount", ds.Tables[0], "Empleavecount", arr);
                   
                }
                else if (drpReportType.SelectedValue == "7")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;                
                    ShowReport(MapPath("~/Reports/EmpWiseLeaveCountReport.rdlc"), "LeaveApp_EmpWiseLeaveCount", ds.Tables[0], "Empleaveinstancecount", arr);
                }
                else if (drpReportType.SelectedValue == "8")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    ShowReport(MapPath("~/Reports/EmpLeaveBeforeAfterWOPHReport.rdlc"), "LeaveApp_EmpWOPHLeaves", ds.Tables[0], "Empleave_BeforeAfter_WO_PH", arr);
                }
                else if (drpReportType.SelectedValue == "9")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                    // The attachment list bypasses the report viewer and binds to GridView1; its
                    // row formatting happens in GridView1_RowDataBound.
                    GridView1.DataSource = ds.Tables[0];
                    GridView1.DataBind();
                    pnlAttachmentReport.Visible = true;
                    ReportViewer1.Visible = false;
                }
                else if (drpReportType.SelectedValue == "10")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    ShowReport(MapPath("~/Reports/ApprovedListRpt.rdlc"), "Ds_ApprListRpt", ds.Tables[0], "ApprLeaveListRpt", arr);
                }
                else if (drpReportType.SelectedValue == "11")
                {
                    lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    ShowReport(MapPath("~/Reports/COLapsedRpt.rdlc"), "COLapsedRpt", ds.Tables[0], "COLapsedRpt", arr);
                }
                
            }
            else
            {
                // With no rows the form is shown again with an info message, and both result areas
                // are hidden.
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");

                pnlAttachmentReport.Visible = false;
                ReportViewer1.Visible = false;
                pnlReportForm.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    #region Page_PreInit
    /// <summary>
    /// ASP.NET accepts a theme change only up to PreInit, so the theme is loaded here rather than
    /// in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion Page_PreInit

    #region btnReset_Click
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears every filter through FieldsReset; the report-type selection is kept.
        FieldsReset();
    }

    #endregion Reset

    #region Control events
    #region HdnGrade_ValueChanged
    /// <summary>
    /// The grade picker writes a comma list into HdnGrade. It is copied to lGrade, one leading and
    /// one trailing comma are removed (",G1,G2," becomes "G1,G2"), and both search filters are
    /// rebuilt so the popups only offer matching employees.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Changing the grade filter clears the chosen employee label, since earlier picks may
            // no longer match it.
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {

                }

            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        // Rebuilt even when the grade is cleared, so removing a grade also widens the employee
        // search.
        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion GradeTextChanged

    #region HdnBranch_ValueChanged
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for branches; the branch codes end up in the br_code
        // condition.
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {

                }

            }


            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion

    #region

    /// <summary>
    /// Builds the employee SQL filter by appending " and ..." clauses from each picker label.
    /// String codes go through BuiltSqlString for quoting, and numeric ids go through
    /// SqlNumberList. reqFor "manager" swaps the employee list for the approver list.
    /// </summary>
    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder cSqlCond = new StringBuilder();
        StringBuilder mSqlSearch = new StringBuilder();
        StringBuilder tSqlSearch = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
            cSqlCond.Append(" and empinfo.CompId =" + SqlNumberList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

        if (lGrade.Text != "")
            cSqlCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");


        if (lBranch.Text != "")
            cSqlCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");


        if (lDept.Text != "")
            cSqlCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");

        if (lDivision.Text != "")
            cSqlCond.Append(" and empinfo.divisionid in (" + SqlNumberList(lDivision.Text) + ")");

        if (lGroup.Text != "")
            cSqlCond.Append(" and empinfo.Groupid in (" + SqlNumberList(lGroup.Text) + ")");

        if (lCategory.Text != "")
            cSqlCond.Append(" and empinfo.Categoryid in (" + SqlNumberList(lCategory.Text) + ")");

        if (lUnit.Text != "")
            cSqlCond.Append(" and empinfo.Unitid in (" + SqlNumberList(lUnit.Text) + ")");
        
        // The approver popup's filter (hdnFilterCond0) uses the chosen approvers, while the
        // employee filter uses the chosen employees, so the two lists do not restrict each other.
        if (reqFor == "manager")
        {
            if (lEmp0.Text != "")
                cSqlCond.Append(" and empinfo.emp_code in (" + SqlNumberList(lEmp0.Text) + ")");
        }
        else
        {
            if (lEmp.Text != "")
                cSqlCond.Append(" and empinfo.emp_code in (" + SqlNumberList(lEmp.Text) + ")");
        }

        // For HR callers the session AllowALL and RestrictALL values are inserted as they stand,
        // each after " And ", so they must be complete SQL predicates.
        if (hdnCall.Value == "HR")
        {
            cSqlCond.Append(" And ");
            cSqlCond.Append(Convert.ToString(Session["AllowALL"]));
            cSqlCond.Append(" And ");
            cSqlCond.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return cSqlCond.ToString();
    }

    /// <summary>
    /// Keeps only digits and commas, so "12, 7a,3" becomes "12,7,3". A null input gives "".
    /// </summary>
    private string SqlNumberList(string mStr)
    {
        StringBuilder mList = new StringBuilder();

        foreach (char ch in (mStr ?? ""))
        {
            if ((ch >= '0' && ch <= '9') || ch == ',')
                mList.Append(ch);
        }
        return mList.ToString();
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals and doubles embedded single quotes. Example:
    /// "A,B'C," becomes "'A','B''C'"; empty entries are dropped by RemoveEmptyEntries.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder mSqlSearch = new StringBuilder();

        string[] arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string var in arr)
        {
            mSqlSearch.Append("'" + var.Replace("'", "''") + "',");
        }
        if (mSqlSearch.ToString() != "")
            if (mSqlSearch.ToString().Substring(mSqlSearch.ToString().Length - 1, 1) == "")
                mSqlSearch.Remove(mSqlSearch.Length - 1, 1);
        // Each literal is written with a trailing comma, and this drops the final one.
        string mSqlString = mSqlSearch.ToString().Substring(0, mSqlSearch.ToString().Length - 1);
        return mSqlString;
    }
    #endregion

    #region HdnDept_ValueChanged
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for departments, which feed the empinfo.dept condition
        // as quoted strings.
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {

                }

            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion 

    #region HdnDivision_ValueChange
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for divisions. Division ids are numeric, so
        // GetFilterCondition passes them through SqlNumberList.
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {

                }

            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion

    #region HdnUnit_ValueChanged
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for units, which are numeric ids in the Unitid
        // condition.
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {

                }

            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion

    #region HdnCategory_ValueChanged
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for categories, which are numeric ids in the Categoryid
        // condition.
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {

                }

            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion

    #region HdnGroup_ValueChanged
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Copies the group picker's comma list into lGroup, clears chosen employees, trims the
        // edge commas and rebuilds both filters when a group is set.
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {

                }

            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }


            hdnFilterCond.Value = GetFilterCondition("");
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
    }

    #endregion 

    #region HdnEmp_ValueChanged
    /// <summary>
    /// Employee picker result. The employee status controls are updated first, then the label is
    /// trimmed of edge commas like the other pickers.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus,true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {

                }
            }


            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition("");
        }

        // Only the employee-side filter is rebuilt, because the approver filter reads lEmp0 and
        // never lEmp.
        hdnFilterCond.Value = GetFilterCondition("");
    }

    #endregion

    #region HdnEmp0_ValueChanged
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        string[] arrinfo;
        // The approver picker may append extra text after "_$_"; only the part before it is kept,
        // so "101,102_$_x" becomes "101,102".
        arrinfo = HdnEmp0.Value.Split(new string[] { "_$_" }, StringSplitOptions.None);
        HdnEmp0.Value = arrinfo[0];
        lEmp0.Text = HdnEmp0.Value;
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
                if (lEmp0.Text == "")
                {

                }
            }


            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
    }

    #endregion

    #region btnBack_click
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns from the result view to the filter form and keeps all filter values.
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
        pnlAttachmentReport.Visible = false;
    }
    #endregion Back
    #endregion Control events

    protected void cboLeaveType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowHidechkSLHalfpaymode();
    }

    /// <summary>
    /// The SL half-pay option is offered only when the SL leave type and the list report (type 1)
    /// are both selected.
    /// </summary>
    private void ShowHidechkSLHalfpaymode()
    {
        chkSLHalfpaymode.Visible = false;

        if (cboLeaveType.SelectedValue == "SL" && drpReportType.SelectedValue == "1")
        {
            chkSLHalfpaymode.Visible = true;
        }
    }

    #region FillLevelDrps
    /// <summary>
    /// Resets a grouping dropdown. Each value is "table$display column$id column$empinfo column",
    /// passed as it stands to the count analysis queries, while the item text becomes a Level
    /// report parameter.
    /// </summary>
    private void FillLevelDrps(DropDownList drpLevel)
    {     
      try   
       {

           drpLevel.Items.Clear();
           drpLevel.Items.Add(new ListItem("", ""));

        drpLevel.Items.Add(new ListItem("Grade", "empgrade$empgrade.grade$empgrade.grade$empinfo.gr_code"));
        drpLevel.Items.Add(new ListItem("Branch", "empbranch$empbranch.branch$empbranch.branch$empinfo.br_code"));
        drpLevel.Items.Add(new ListItem("Department", "empdept$empdept.dept$empdept.dept$empinfo.dept"));
        drpLevel.Items.Add(new ListItem("Division", "DivisionMaster$DivisionMaster.DivisionName$DivisionMaster.DivisionId$empinfo.divisionid"));
        drpLevel.Items.Add(new ListItem("Unit", "EmpUnit$EmpUnit.UnitName$EmpUnit.UnitID$empinfo.Unitid"));
        drpLevel.Items.Add(new ListItem("Category", "EmpCategory$EmpCategory.CategoryName$EmpCategory.CategoryID$empinfo.Categoryid"));
        drpLevel.Items.Add(new ListItem("Group", "EmpGroup$EmpGroup.GroupName$EmpGroup.GroupID$empinfo.Groupid"));     
        }

      catch (Exception ex)
      {              
          SpineCommon.GlobalFunctions.gException = ex;
          Response.Redirect("~/ErrorPage.aspx", true);
      }
    }
    #endregion FillLevelDrps

    #region drpReportType_SelectedIndexChanged
    /// <summary>
    /// Switching report type refreshes the visible filters and the UAE rows, then clears all filter
    /// values so nothing hidden is still sent.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowHideFilters();
        ShowLastWrkResuptionDate();
        FieldsReset();
    }
    #endregion drpReportType_SelectedIndexChanged

    /// <summary>
    /// Hides every optional filter and resets the two-instance option, then shows again only what
    /// the selected report type and request type use. It runs on first load and on every
    /// report-type change.
    /// </summary>
    private void ShowHideFilters()
    {
        trAppcount.Visible = false;
        trAppDaysCount.Visible = false;
        rbtnLeaveApp.Visible = false;
        rbtnLeaveCancel.Visible = false;
        pnlGroupByFilter.Visible = false;

        trApprover.Visible = false;
        trApplicationDate.Visible = false;
        trApproveDate.Visible = false;
        trLeaveCategory.Visible = false;
        trStatus.Visible = false;
        trOrderBy.Visible = false;

        chkSLHalfpaymode.Visible = false;
        chkShowLeavesApplied_AfterLeave.Visible = false;
        Label19.Visible = false;
        drpLeaveReason.Visible = false;
        chkShowFeedback.Visible = false;
        drpListReportType.Visible = false;
        chkTwoInstanceLv.Visible = false;
        chkTwoInstanceLv.Checked = false;
        chkDoNotIncludeACLeaves.Visible = false;
        trLeaveType.Visible = true;

        // The master-detail display options apply to list report 1 for L, OD and CO+.
        if (drpReportType.SelectedValue == "1" && (hdnRequestType.Value == "L" || hdnRequestType.Value == "OD" || hdnRequestType.Value == "CO+"))
        {
            dvMstDetls.Visible = true;
        }
        else
        {
            dvMstDetls.Visible = false;
        }

        // The option to leave out 'C' rows appears only for approved leave applications in report
        // 1.
        if(drpReportType.SelectedValue == "1" && rbtnLeaveApp.Checked && cboStatus.SelectedValue=="Approved")
        {
            chkDoNotIncludeACLeaves.Visible = true;
        }


        if (drpReportType.SelectedValue == "1" || drpReportType.SelectedValue == "5" || drpReportType.SelectedValue == "9")
        {
            // Application versus cancellation and the applied-after-leave option only apply to
            // leave (L or SL) in the list and attachment reports.
            if((drpReportType.SelectedValue == "1" || drpReportType.SelectedValue == "9") && (hdnRequestType.Value=="L" || hdnRequestType.Value == "SL"))
            {
                rbtnLeaveApp.Visible = true;
                rbtnLeaveCancel.Visible = true;
                chkShowLeavesApplied_AfterLeave.Visible = true;
            }


            trApprover.Visible = true;
            trApplicationDate.Visible = true;
            trApproveDate.Visible = true;
            trLeaveCategory.Visible = true;
            trStatus.Visible = true;
            trOrderBy.Visible = true;
            // These reports take optional leave dates, so the required "*" marker is removed from
            // the labels.
            lblLeaveFromDt.Text = lblLeaveFromDt.Text.Replace("*", "");
            lblLeaveToDt.Text = lblLeaveToDt.Text.Replace("*", "");

            // Detail/Summary choice and the feedback option apply only to leave applications in
            // report 1; the choice starts at its first entry, Detail.
            if (drpReportType.SelectedValue == "1" && rbtnLeaveApp.Checked && (hdnRequestType.Value == "L" || hdnRequestType.Value == "SL"))
            {
                drpListReportType.Visible = true;
                drpListReportType.SelectedIndex = 0;
                chkShowFeedback.Visible = true;
            }

        }
        else if (drpReportType.SelectedValue == "2" || drpReportType.SelectedValue == "3" || drpReportType.SelectedValue == "4" || drpReportType.SelectedValue == "10")
        {
            //Grouping filter not for Leave approval but for other report
            if(drpReportType.SelectedValue !="10")
            {
                pnlGroupByFilter.Visible =true;
            }

            if (!lblLeaveFromDt.Text.Contains("*"))
            {
                lblLeaveFromDt.Text = lblLeaveFromDt.Text + "*";
            }
            if (!lblLeaveToDt.Text.Contains("*"))
            {
                lblLeaveToDt.Text = lblLeaveToDt.Text + "*";
            }
        }

        ShowHidechkSLHalfpaymode();
        

        // Employee-wise reports use the multi-select checkbox list, refilled with every type
        // ticked, and take optional dates.
        if (drpReportType.SelectedValue == "6" || drpReportType.SelectedValue == "7" || drpReportType.SelectedValue == "8")
        {
            cboLeaveType.Visible = false;
            cblLeaveType.Visible = true;
            FillLeaveTypesforEmpCountReport();
            lblLeaveFromDt.Text = lblLeaveFromDt.Text.Replace("*", "");
            lblLeaveToDt.Text = lblLeaveToDt.Text.Replace("*", "");
        }
        else
        {
            cboLeaveType.Visible = true;
            cblLeaveType.Visible = false;
        }

        // The reason filter is shown for leave requests.
        if (hdnRequestType.Value == "L" || hdnRequestType.Value == "SL")
        {
            Label19.Visible = true;
            drpLeaveReason.Visible = true;
        }

        if (drpReportType.SelectedValue != "9")
        {
            pnlAttachmentReport.Visible = false;
        }

        // Day and instance count ranges apply only to report 1. The two-instance option is
        // leave-only and the feedback option is added for OD.
        if (drpReportType.SelectedValue == "1")
        {
            trAppDaysCount.Visible = true;
            trAppcount.Visible = true;

            if (hdnRequestType.Value == "L")
            {
                chkTwoInstanceLv.Visible = true;
            }
            if (hdnRequestType.Value == "OD")
            {
                chkShowFeedback.Visible = true;
            }
        }
       
        if (drpReportType.SelectedValue == "10")
        {
            trLeaveType.Visible = false;
        }

        trLeaveDate.Visible = true;
        trCOlapsedRpt.Visible = false;

        // The CO+ lapse report replaces the leave type and leave date rows with its own CO date
        // row.
        if (drpReportType.SelectedValue == "11")
        {
            cboLeaveType.Visible = false;
            trLeaveType.Visible = false;
            trLeaveDate.Visible = false;
            trCOlapsedRpt.Visible = true;
        }
        
    }

    /// <summary>
    /// Only HR callers get the count analyses, plus the employee-wise reports for leave. Other
    /// callers with type L see the list with the substitute (5) and attachment (9) reports removed;
    /// for other types the selector stays hidden.
    /// </summary>
    private void ShowReportTypesToHR()
    {
        lblReportType.Visible = false;
        drpReportType.Visible = false;

        if (Convert.ToString(hdnCall.Value) == "HR")
        {
            lblReportType.Visible = true;
            drpReportType.Visible = true;

            drpReportType.Items.Add(new ListItem("Count Analysis Report", "2"));
            drpReportType.Items.Add(new ListItem("Day Wise Count Analysis", "3"));
            drpReportType.Items.Add(new ListItem("Month Wise Count Analysis Report", "4"));

            if (hdnRequestType.Value == "L" || hdnRequestType.Value == "SL")
            {
                drpReportType.Items.Add(new ListItem("Employee Wise Leave Count Report", "6"));
                drpReportType.Items.Add(new ListItem("Employee Wise Instance Count Report", "7"));
                drpReportType.Items.Add(new ListItem("Leave Before and After WO and PH ", "8"));
            }
        }
        else
        {
            if(hdnRequestType.Value == "L")
            {
                lblReportType.Visible = true;
                drpReportType.Visible = true;

                string[] reportType = { "5", "9" };
                for (int j = 0; j < reportType.Count(); j++)
                {
                    drpReportType.Items.Remove(drpReportType.Items.FindByValue(reportType[j]));
                }
            }
        }
    }

    /// <summary>
    /// Resets the viewer, loads the RDLC file, builds the parameter array for the report name
    /// given, and then binds the table under the dataset name the RDLC expects. SetParameters must
    /// run before Refresh so the report renders with these values.
    /// </summary>
    public void ShowReport(string reportPath, string DatasetXsd, DataTable dsSource, string reportName, ArrayList arrParamValues)
    {
        try
        {
            string rptHead = "";
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = reportPath;
            ReportDataSource datasetXsd = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] reportparam = null;
            // Needed so the photo URLs written by ShowEmpImage can be loaded by the report.
            ReportViewer1.LocalReport.EnableExternalImages = true;

            // List report parameters: 0 to 11 are always set. Summary uses 12 slots and adds
            // nothing more. Detail adds CatTitle at 12 and fills the rest by case: with feedback
            // (16 slots), 13 is ShowAppFeedback, 14 is ShowLastResumpDates and 15 is ShowEmpImg;
            // without it (15 slots), 13 is ShowLastResumpDates and 14 is ShowEmpImg.
            if (reportName == "ListReport")
            {
                if (chkShowFeedback.Checked)
                {
                    reportparam = new ReportParameter[16];
                }
                else
                {
                    if (rbtnLeaveApp.Checked && drpListReportType.SelectedValue == "Summary")
                    {
                        reportparam = new ReportParameter[12];
                    }
                    else
                    {
                        reportparam = new ReportParameter[15];
                    }
                }

                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
                // The list report hides team approver details, while the substitute list sets this
                // to "True".
                reportparam[2] = new ReportParameter("ShowTeamAprDetails", "False");
                reportparam[3] = new ReportParameter("ReportType", hdnRequestType.Value);

                // Each "Y"/"N" flag comes from a display checkbox and tells the report which
                // employee detail columns to show.
                reportparam[4] = new ReportParameter("ShowGrade", chkGrade.Checked ? "Y" : "N");
                reportparam[5] = new ReportParameter("ShowBranch", chkBranch.Checked ? "Y" : "N");
                reportparam[6] = new ReportParameter("ShowDept", chkDept.Checked ? "Y" : "N");
                reportparam[7] = new ReportParameter("ShowDivision", chkDivision.Checked ? "Y" : "N");
                reportparam[8] = new ReportParameter("ShowUnit", chkUnit.Checked ? "Y" : "N");
                reportparam[9] = new ReportParameter("ShowCat", chkCategory.Checked ? "Y" : "N");
                reportparam[10] = new ReportParameter("ShowGroup", chkGroup.Checked ? "Y" : "N");
                reportparam[11] = new ReportParameter("ShowDesig", chkDesig.Checked ? "Y" : "N");

                // Checked in this order, so a header containing "Leave" wins over OD or CO+; with
                // none of them the title is empty.
                if(lblReportVwHeader.Text.Contains("Leave"))
                {
                    rptHead = "Leave ";
                }
                else if (lblReportVwHeader.Text.Contains("OD"))
                {
                    rptHead = "OD ";
                }
                else if (lblReportVwHeader.Text.Contains("CO+"))
                {
                    rptHead = "CO+ ";
                }

                if (drpListReportType.SelectedValue != "Summary")
                {
                    reportparam[12] = new ReportParameter("CatTitle", rptHead);
                }
                

                if (chkShowFeedback.Checked)
                {
                    reportparam[13] = new ReportParameter("ShowAppFeedback", "1");
                }

                // Only UAE installs get "Y" for last-working and resumption dates (application
                // mode only) and a real photo choice; other installs always send "N" for both.
                if (Convert.ToString(hdnUAEVersion.Value) == "Y" && chkShowFeedback.Checked && drpListReportType.SelectedValue != "Summary")
                {
                    if (rbtnLeaveApp.Checked)
                    {
                        reportparam[14] = new ReportParameter("ShowLastResumpDates", "Y");
                    }
                    else
                    {
                        reportparam[14] = new ReportParameter("ShowLastResumpDates", "N");
                    }
                    reportparam[15] = new ReportParameter("ShowEmpImg", chkShowEmpImg.Checked?"Y":"N");
                }
                else if (Convert.ToString(hdnUAEVersion.Value) == "Y" && !chkShowFeedback.Checked && drpListReportType.SelectedValue != "Summary")
                {
                    if (rbtnLeaveApp.Checked)
                    {
                        reportparam[13] = new ReportParameter("ShowLastResumpDates", "Y");
                    }
                    else
                    {
                        reportparam[13] = new ReportParameter("ShowLastResumpDates", "N");
                    }

                    reportparam[14] = new ReportParameter("ShowEmpImg", chkShowEmpImg.Checked ? "Y" : "N");
                }
                else if (chkShowFeedback.Checked && drpListReportType.SelectedValue != "Summary")
                {
                    reportparam[14] = new ReportParameter("ShowLastResumpDates", "N");
                    reportparam[15] = new ReportParameter("ShowEmpImg", "N");
                }
                 else if (!chkShowFeedback.Checked && drpListReportType.SelectedValue != "Summary")
                {
                    reportparam[13] = new ReportParameter("ShowLastResumpDates", "N");
                    reportparam[14] = new ReportParameter("ShowEmpImg", "N");
                }
            }
            else if (reportName == "LeaveCountAnalysis" || reportName == "DayWiseLeaveCountAnalysis" || reportName == "MonthWiseLeaveCountAnalysis")
            {
                reportparam = new ReportParameter[5];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
                reportparam[2] = new ReportParameter("Level1", Convert.ToString(arrParamValues[2]));
                reportparam[3] = new ReportParameter("Level2", Convert.ToString(arrParamValues[3]));
                reportparam[4] = new ReportParameter("Level3", Convert.ToString(arrParamValues[4]));
            }

            else if (reportName == "SubstituteListReport")
            {
                reportparam = new ReportParameter[6];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
                reportparam[2] = new ReportParameter("ShowTeamAprDetails", "True");
                reportparam[3] = new ReportParameter("ReportType", hdnRequestType.Value);
                reportparam[4] = new ReportParameter("ShowLastResumpDates", "N");
                reportparam[5] = new ReportParameter("ShowEmpImg", "N");
            }
            else if (reportName == "Empleavecount" || reportName == "Empleaveinstancecount")
            {
                // Employee-wise counts need exactly 13 values: title and company, then one per
                // leave type. Without additional leave, the 6 base types fill slots 2 to 7, and L1
                // to L5 are sent as "false" in slots 8 to 12; with additional leave the 11 items
                // fill slots 2 to 12.
                reportparam = new ReportParameter[13];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));

                for (int j = 0; j < cblLeaveType.Items.Count; j++)
                {
                    reportparam[j + 2] = new ReportParameter(cblLeaveType.Items[j].Value, cblLeaveType.Items[j].Selected.ToString());
                }

                // ListItem equality compares both text and value, so this finds the "L1" item only
                // if it was added with both set to "L1".
                if (!cblLeaveType.Items.Contains(new ListItem("L1", "L1")))
                {
                    reportparam[cblLeaveType.Items.Count+2] = new ReportParameter("L1", "false");
                }
                if (!cblLeaveType.Items.Contains(new ListItem("L2", "L2")))
                {
                    reportparam[cblLeaveType.Items.Count + 3] = new ReportParameter("L2", "false");
                }
                if (!cblLeaveType.Items.Contains(new ListItem("L3", "L3")))
                {
                    reportparam[cblLeaveType.Items.Count + 4] = new ReportParameter("L3", "false");
                }
                if (!cblLeaveType.Items.Contains(new ListItem("L4", "L4")))
                {
                    reportparam[cblLeaveType.Items.Count + 5] = new ReportParameter("L4", "false");
                }
                if (!cblLeaveType.Items.Contains(new ListItem("L5", "L5")))
                {
                    reportparam[cblLeaveType.Items.Count + 6] = new ReportParameter("L5", "false");
                }
            }

            else if (reportName == "Empleave_BeforeAfter_WO_PH")
            {
                reportparam = new ReportParameter[2];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
            }

            else if (reportName == "ApprLeaveListRpt")
            {
                reportparam = new ReportParameter[2];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
            }
            else if (reportName == "COLapsedRpt")
            {
                reportparam = new ReportParameter[2];
                reportparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
                reportparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
            }
            // Replaces any earlier data source so a second run on the same page does not stack
            // tables.
            ReportViewer1.LocalReport.SetParameters(reportparam);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasetXsd);


            ReportViewer1.LocalReport.Refresh();

        }
        catch (Exception ex)
        {
            
        }
    }

    /// <summary>
    /// Lists the six base leave types and adds L1 to L5 only when the module key enables additional
    /// leave. Every item starts ticked, so by default the report covers all types.
    /// </summary>
    private void FillLeaveTypesforEmpCountReport()
    {
        cblLeaveType.Items.Clear();

        cblLeaveType.Items.Add(new ListItem("PL", "PL"));
        cblLeaveType.Items.Add(new ListItem("CL", "CL"));
        cblLeaveType.Items.Add(new ListItem("SL", "SL"));
        cblLeaveType.Items.Add(new ListItem("OL", "OL"));
        // The CO- item has the value "CO", which is what the queries and report parameters use.
        cblLeaveType.Items.Add(new ListItem("CO-", "CO"));
        cblLeaveType.Items.Add(new ListItem("LWP", "LWP"));

        SpineEssData.SpineEssData objHrphelper = new SpineEssData.SpineEssData();
        objHrphelper.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

        if (objHrphelper.AdditionalLeave)
        {
            cblLeaveType.Items.Add(new ListItem("L1", "L1"));
            cblLeaveType.Items.Add(new ListItem("L2", "L2"));
            cblLeaveType.Items.Add(new ListItem("L3", "L3"));
            cblLeaveType.Items.Add(new ListItem("L4", "L4"));
            cblLeaveType.Items.Add(new ListItem("L5", "L5"));
        }

        for (int j = 0; j < cblLeaveType.Items.Count; j++)
        {
            cblLeaveType.Items[j].Selected = true;
        }
    }

    /// <summary>
    /// Builds a type-to-flag map for the employee-wise queries. Real items map to "True" or
    /// "False", and any missing L1 to L5 are added as "false", so those five keys are always
    /// present.
    /// </summary>
    private Dictionary<string, string> SelectedLeavesForReport()
    {
        Dictionary<string, string> objSelectedLvTyp = new Dictionary<string, string>();

        for (int j = 0; j < cblLeaveType.Items.Count; j++)
        {
            objSelectedLvTyp.Add(cblLeaveType.Items[j].Value, cblLeaveType.Items[j].Selected.ToString());
        }

        if (!cblLeaveType.Items.Contains(new ListItem("L1", "L1")))
        {
            objSelectedLvTyp.Add("L1","false");
        }
        if (!cblLeaveType.Items.Contains(new ListItem("L2", "L2")))
        {
            objSelectedLvTyp.Add("L2","false");
        }
        if (!cblLeaveType.Items.Contains(new ListItem("L3", "L3")))
        {
            objSelectedLvTyp.Add("L3","false");
        }
        if (!cblLeaveType.Items.Contains(new ListItem("L4", "L4")))
        {
            objSelectedLvTyp.Add("L4","false");
        }
        if (!cblLeaveType.Items.Contains(new ListItem("L5", "L5")))
        {
            objSelectedLvTyp.Add("L5","false");
        }

        return objSelectedLvTyp;
    }

    /// <summary>
    /// Joins the ticked type values as quoted SQL literals. Example: PL and SL ticked gives
    /// "'PL','SL'"; nothing ticked gives "".
    /// </summary>
    private string getLeaveTypes()
    {
        string LeaveToInclude = "";

        for (int j = 0; j < cblLeaveType.Items.Count; j++)
        {
            if (cblLeaveType.Items[j].Selected)
            {
                LeaveToInclude = LeaveToInclude + "'" + cblLeaveType.Items[j].Value + "',";
            }
        }

        if (LeaveToInclude.Length > 0)
        {
           // Every literal is written with a trailing comma, and this removes the final one.
           if (LeaveToInclude.Substring(LeaveToInclude.Length - 1, 1) == ",")
                    LeaveToInclude = LeaveToInclude.Remove(LeaveToInclude.Length - 1, 1);
        }

        return LeaveToInclude;
    }

    /// <summary>
    /// Shows a message when the attachment grid has no rows after binding.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
    }
    /// <summary>
    /// Formats the attachment grid: hides the row-key and half-day helper columns, names and sizes
    /// the visible headers, adds half-day markers to the dates, and turns attachment names into
    /// download links.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[chalftype1].Visible = false;
                e.Row.Cells[ctype2].Visible = false;
                e.Row.Cells[chalftype2].Visible = false;

                e.Row.Cells[1].Text = "Employee Name";
                e.Row.Cells[2].Text = "Employee Code";
                e.Row.Cells[3].Text = "From Date";
                e.Row.Cells[4].Text = "To Date";
                e.Row.Cells[5].Text = "Portion";
                e.Row.Cells[6].Text = "Remarks";
                e.Row.Cells[7].Text = "Leave Type";
                e.Row.Cells[8].Text = "Attachment";

                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(12, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(12, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[8].Width = new Unit(17, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[chalftype1].Visible = false;
                e.Row.Cells[ctype2].Visible = false;
                e.Row.Cells[chalftype2].Visible = false;

                // The from-date is reformatted with format code 6. A half day gets "First Half"
                // when chalftype1 is "F" and "Second Half" for any other value.
                if (e.Row.Cells[9].Text == "H")
                {
                    if (e.Row.Cells[chalftype1].Text == "F")
                    {
                        e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + " <b>First Half</b>";
                    }
                    else
                    {
                        e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + " <b>Second Half</b>";
                    }
                }
                else
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                }

                // For the to-date, a half day whose half is "F" gets "First Half" appended, and a
                // non-half day is reformatted.
                if (e.Row.Cells[ctype2].Text == "H")
                {
                    if (e.Row.Cells[chalftype2].Text == "F")
                    {
                        e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + " <b>First Half</b> ";

                    }
                }
                else
                {
                    e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
                }

                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
                // A link is added only when the attachment file exists under the leave document
                // folder, and it goes through fdm.aspx with the encoded relative path and file
                // name. Once the cell holds a control, that control renders in place of the cell's
                // Text.
                if (General.CheckFileExists(General.GetUserDataPath(Leave_DocPath, e.Row.Cells[8].Text)))
                {
                    HyperLink hypUser = new HyperLink();
                    StringBuilder strBuild = new StringBuilder();
                    strBuild.Append("../fdm.aspx?fpath=");

                    strBuild.Append(General.EncodeData(Leave_DocPath + "/" + e.Row.Cells[8].Text));
                    strBuild.Append("&fname=");
                    strBuild.Append(General.EncodeData(e.Row.Cells[8].Text));
                    hypUser.NavigateUrl = strBuild.ToString();
                    hypUser.Text = e.Row.Cells[8].Text;
                    e.Row.Cells[8].Controls.Add(hypUser);
                    hypUser.ForeColor = System.Drawing.Color.FromName("#006699");
                    hypUser.Style.Add("font-weight", "normal");

                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // The grid is not cached, so paging re-runs the full validation, query and bind with
            // the new page index.
            GridView1.PageIndex = e.NewPageIndex;
            btnViewReport_Click(null, null);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Cancellations have no summary mode. The list type is hidden, set back to Detail, and its
    /// handler is run to bring back the detail filters; the exclude-'C' option is hidden.
    /// </summary>
    protected void rbtnLeaveCancel_CheckedChanged(object sender, EventArgs e)
    {
        drpListReportType.Visible = false;        

        if (drpReportType.SelectedValue == "1")
        {
            drpListReportType.SelectedIndex = 0;
            drpListReportType_SelectedIndexChanged(sender, e);
        }

        if(rbtnLeaveCancel.Checked)
        {
            chkDoNotIncludeACLeaves.Visible = false;
        }

        ShowLastWrkResuptionDate();
    }
    /// <summary>
    /// Returning to applications shows the Detail/Summary choice again at Detail. The exclude-'C'
    /// option reappears if the status is Approved.
    /// </summary>
    protected void rbtnLeaveApp_CheckedChanged(object sender, EventArgs e)
    {
        if (drpReportType.SelectedValue == "1")
        {
            drpListReportType.Visible = true;
            drpListReportType.SelectedIndex = 0;
            drpListReportType_SelectedIndexChanged(sender, e);
        }
        if (drpReportType.SelectedValue == "1" && rbtnLeaveApp.Checked && cboStatus.SelectedValue == "Approved")
        {
            chkDoNotIncludeACLeaves.Visible = true;
        }

        ShowLastWrkResuptionDate();
    }
    /// <summary>
    /// Summary mode hides the feedback, day-count, instance-count and two-instance filters and
    /// clears their values so nothing hidden is sent. Detail shows them again; both modes untick
    /// feedback.
    /// </summary>
    protected void drpListReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpListReportType.SelectedValue == "Summary")
        {
            chkShowFeedback.Checked = false;
            chkShowFeedback.Visible = false;
            trAppDaysCount.Visible = false;
            trAppcount.Visible = false;
            txtAppCountTo.Text = "";
            txtAppCountFrom.Text = "";
            txtAppToDays.Text = "";
            txtAppFromDays.Text = "";

            //Two Instance Leave
            chkTwoInstanceLv.Visible = false;
            chkTwoInstanceLv.Checked = false;
        }
        else
        {
            chkShowFeedback.Checked = false;
            chkShowFeedback.Visible = true;
            trAppDaysCount.Visible = true;
            trAppcount.Visible = true;
            //Two Instance Leave
            chkTwoInstanceLv.Visible = true;
        }

        ShowLastWrkResuptionDate();
    }
    /// <summary>
    /// A new employee status can make earlier picks invalid, so both employee and approver
    /// selections are cleared before the filter and status are refreshed.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp0, lEmp0);

        hdnFilterCond.Value = GetFilterCondition("");
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }


    /// <summary>
    /// UAE installs show the last-working and resumption date rows for report 1 in Detail mode, or
    /// for OD and CO+, and only for applications. In every other case the rows are hidden and their
    /// text cleared, so btnViewReport_Click sends blanks.
    /// </summary>
    private void ShowLastWrkResuptionDate()
    {
        if (Convert.ToString(hdnUAEVersion.Value) == "Y" && drpReportType.SelectedValue == "1" 
            && (drpListReportType.SelectedValue == "List" || hdnRequestType.Value=="OD" || hdnRequestType.Value == "CO+"))
        {
            if (rbtnLeaveApp.Checked)
            {
                trLastWorkingDates.Visible = true;
                trResumptionDates.Visible = true;
            }
            else
            {
                trLastWorkingDates.Visible = false;
                trResumptionDates.Visible = false;
                txtLastWrkingFromDt.Text = "";
                txtLastWrkingToDt.Text = "";
                txtResumptionFromDt.Text = "";
                txtResumptionToDt.Text = "";
            }
            chkShowEmpImg.Visible = true;
        }
        else
        {
            trLastWorkingDates.Visible = false;
            trResumptionDates.Visible = false;
            chkShowEmpImg.Visible = false;
            txtLastWrkingFromDt.Text = "";
            txtLastWrkingToDt.Text = "";
            txtResumptionFromDt.Text = "";
            txtResumptionToDt.Text = "";
        }
    }

    private void ShowEmpImage(ref DataSet ds )
    { 
        // Removes the request path and then everything from the "?" on, which leaves the scheme,
        // host and port. The application path is added below to form the base of each image URL.
        string strUrl = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
        string myPath;
        string myFile;
        foreach (DataRow rr in ds.Tables[0].Rows)
        {
            myFile = Convert.ToString(rr["photo"]);
            myPath = "EmpPhotoes";
            // When File.Exists reports the path as an existing file, the row's own photo name is
            // resolved; otherwise the row is pointed at the default EmpPhoto.jpg.
            if (File.Exists(myPath))
            {
                rr["Photo"] = General.GetImagePath(myPath, myFile, strUrl + Request.ApplicationPath + "/");
            }
            else
            {
                rr["photo"] = General.GetImagePath(myPath, "EmpPhoto.jpg", strUrl + Request.ApplicationPath + "/");
            }
        }
    }
    /// <summary>
    /// Company picker result. Choosing a company clears chosen employees, and both search filters
    /// are rebuilt with the company id clause.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition("");
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Page-level loop counter, used by the loops in Page_Load that copy attendance types into
    /// cboLeaveType.
    /// </summary>
    int i = 0;
    /// <summary>
    /// Joins an employee's LeaveDate values of one type with a comma and a line break. Any
    /// exception yields "", so the pivot cell is left empty rather than the report failing.
    /// </summary>
    private string setleaveDate(DataTable dt, string AppType, string EmpCode)
    {
        string DatesAvailable = string.Empty;
        try
        {
            string A = string.Empty;
            string B = string.Empty;
            string C = string.Empty;


            #region New

             // Rows are matched by emp_code and AppType as strings, and the dates keep their table
             // order.
             C = string.Join("," + Environment.NewLine, dt.AsEnumerable().Where(x => Convert.ToString(x["emp_code"]) == EmpCode && Convert.ToString(x["AppType"]) == AppType).Select(x => Convert.ToString(x["LeaveDate"])).ToArray());

             return C;
            #endregion
        }
        catch (Exception ex)
        {
            DatesAvailable = string.Empty;
        }

        return DatesAvailable;
    }

    /// <summary>
    /// Clears every picker value, label, date box and count box, sets each dropdown back to its
    /// first entry and the status back to its default, and restores the UAE rows and list-type
    /// visibility. The report-type selection itself is kept.
    /// </summary>
    private void FieldsReset()
    {
        #region hid fildes value clear

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnEmp0.Value = "";
        hdnFilterCond.Value = "";
        hdnFilterCond0.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        #endregion

        #region drp and textbox reset

        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtappFromDate.Text = "";
        txtappToDate.Text = "";
        txtLeaveFromDate.Text = "";
        txtLeaveToDate.Text = "";

        ExtraGroupFilter1.ClearSelection();

        if (cboStatus.Items.Count > 0)
        {
            cboStatus.SelectedIndex = 0;
        }
        // Only leave requests reset the leave type here; for OD and CO+ the current type selection
        // is kept.
        if (hdnRequestType.Value == "L" || hdnRequestType.Value == "SL")
        {
            if (cboLeaveType.Items.Count > 0)
            {
                cboLeaveType.SelectedIndex = 0;
            }
        }
        if (cboOrder.Items.Count > 0)
        {
            cboOrder.SelectedIndex = 0;
        }

        rbtnLeaveCancel.Checked = false;
        // Every reset starts from applications, which ShowLastWrkResuptionDate and ShowHideFilters
        // then rely on.
        rbtnLeaveApp.Checked = true;

        if(drpLeaveReason.Items.Count>0)
        {
            drpLeaveReason.SelectedIndex = 0;
        }

        if(drpLevel1.Items.Count>0)
        {
            drpLevel1.SelectedIndex = 0;
        }
        if (drpLevel2.Items.Count > 0)
        {
            drpLevel2.SelectedIndex = 0;
        }
        if (drpLevel3.Items.Count > 0)
        {
            drpLevel3.SelectedIndex = 0;
        }

        txtAppFromDays.Text = "";
        txtAppToDays.Text = "";
        txtAppCountFrom.Text = "";
        txtAppCountTo.Text = "";

        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

        txtLastWrkingFromDt.Text = "";
        txtLastWrkingToDt.Text = "";
        txtResumptionFromDt.Text = "";
        txtResumptionToDt.Text = "";
        chkShowEmpImg.Checked = false;
        ShowLastWrkResuptionDate();

        if (hdnRequestType.Value == "L" || hdnRequestType.Value == "SL")
        {
            drpListReportType.Visible = true;
        }
        
        else
        {
            drpListReportType.Visible = false;
        }


        // The CO+ lapse report has no list modes, and its own date range is cleared.
        if (drpReportType.SelectedValue=="11")
        {
            drpListReportType.Visible = false;
            txtCOFromDate.Text = "";
            txtCoToDate.Text = "";
        }
        #endregion
    }

    /// <summary>
    /// Status changes always untick the exclude-'C' option. It is offered again only for Approved.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        chkDoNotIncludeACLeaves.Visible = false;
        chkDoNotIncludeACLeaves.Checked = false;

        if (cboStatus.SelectedValue == "Approved")
        {
            chkDoNotIncludeACLeaves.Visible = true;
        }
    }
   
}
