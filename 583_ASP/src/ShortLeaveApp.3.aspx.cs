#region NameSpaces
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Diagnostics;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineBA;
#endregion NameSpaces

public partial class ShortLeave_ShortLeaveApp : System.Web.UI.Page
{
    #region Events
    /// <summary>
    /// Page load event
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //Set default values
            GetLeaveType();
            SetDefaultValues();
        }
        else
        {
            //Call from hod
            if (hdnCallFrom.Value == "HOD")
            {
                //Show hide grid btns
                if (hdnMode.Value == "B")
                {
                    btnSave.Visible = true;
                    btnCancel.Visible = true;
                    btnClose.Visible = false;
                }
                else
                {
                    btnSave.Visible = false;
                    btnCancel.Visible = false;
                    btnClose.Visible = true;
                }

                //Get and set grid data
                GetSetHODData();
            }
            //Call from HR
            else if (hdnCallFrom.Value == "HR")
            {
                //Show hide grid btns
                if (hdnMode.Value == "B")
                    btnSave.Visible = true;
                else
                    btnSave.Visible = false;

                //Get and set grid data
                GetSetHRData();
            }
            //Call from Approver
            else if (hdnCallFrom.Value == "Apr")
            {
                //Show hide grid btns
                if (hdnMode.Value == "B")
                    btnAprSave.Visible = true;
                else
                    btnAprSave.Visible = false;

                //Get and set grid data
                GetSetAccData();
            }
            //Call for eStatus
            else if (hdnCallFrom.Value == "e")
            {
                GetSetAccData();
            }

            //Set Date Format
            txtDateFormat.InnerText = "(" + BA.SptVer + ")";
            txtDateFormatFrom.InnerText = "(" + BA.SptVer + ")";
            txtDateFormatTo.InnerText = "(" + BA.SptVer + ")";

            hdnIsEditable.Value = ""; //Reset hdn before build grid
            if (CObj.GetIntVal(hdnTransNo.Value) > 0)
                SetUpdateData(); //Get updated data to show
        }

        //Use saved ref
        txtErr.InnerHtml = hdnErrMsg.Value;
        lblErr.InnerHtml = hdnLblErrMsg.Value;
        lblMessage.Text = hdnMessage.Value;
        hdnErrMsg.Value = "";
        hdnLblErrMsg.Value = "";
        hdnMessage.Value = "";


        //Add record exists error if any
        if (HdnEmpList.Value.Length > 0)
            MessagePopup("OpenPopup", HdnEmpList.Value, "IconType", hdnMode.Value == "B" ? "Info" : "Warning");

        else if (!CObj.IsNegativeNumber(hdnNoDetailMsgShow.Value) && hdnTransNo.Value != "-0"
                    && hdnTransNo.Value != "" && hdnTransNo.Value != "0" && hdnTransNo.Value != "-9"
                    && hdnTransNo.Value != "0")
        {
            //Show info message if grid is empty
            LblMsg.ForeColor = System.Drawing.Color.Red;

            if (hdnCallFrom.Value == "Apr")
                LblMsg.ForeColor = System.Drawing.Color.Black;

            LblMsg.Text = "No records found.";
        }

        // If CallFrom = "A", means approving from home page.
        if (hdnCallFrom.Value == "A")
            PageControlOnModeAccess();
    }

    /// <summary>
    /// hdnEmpCode value changed event
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            //If HOD call OR HR call OR for new
            if (hdnCallFrom.Value == "HOD" || hdnCallFrom.Value == "HR" ||
                CObj.GetIntVal(hdnTransNo.Value) == 0)
            {
                //Check for hdnEmpCode
                string exVal = CheckBatchExists(hdnEmpCode.Value);

                if (exVal.Length > 0)
                {
                    //Employee does not exist
                    txtEmpName.Text = "";
                    lblErr.InnerHtml = "Employee is already added. " + exVal;
                    hdnErrMsg.Value = "1";
                    return;
                }
            }

            //Call from hod
            if (hdnCallFrom.Value == "HOD")
            {
                //Get data from store to set
                GetSetHODData();
            }
            else
            {
                SetEmployeeData();
            }
        }
        catch (Exception ex)
        {
            Logger.WriteErr("ShortLeaveApp.aspx", "hdnEmpCode_ValueChanged", ex);
            lblErr.InnerHtml = "Error retrieving Employee.";
            hdnErrMsg.Value = "1";
        }
    }

    /// <summary>
    /// hdn Employee  List value changed
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void HdnEmpList_ValueChanged(object sender, EventArgs e)
    {
        //Change mode from new to batch
        hdnMode.Value = "B";

        //Add class to hide ref label in HOD call
        if (hdnCallFrom.Value == "HOD")
            divContent.Attributes.Add("class", "hideRef");
    }

    /// <summary>
    /// Save button click event
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void btnSave_Click(System.Object sender, System.EventArgs e)
    {
        string transNo = "";

        //Process for new short leave
        if (CObj.GetIntVal(hdnTransNo.Value) == 0)
        {
            //Validate input
            if (!ValidateInput())
                return;
            ClearSession();
            //Save new short leave
            transNo = SaveNewRequest();
            if (CObj.IsNegativeNumber(transNo))
            {
                ErrorHandler(true, transNo);
                return;
            }

            //Redirect in case of new to batch
            if (hdnMode.Value == "B")
            {
                //Display added batch message
                MessagePopup("AlertDialog", "Record added sucessfully!!!", "IconType", "Info", "Parent");
                hdnMode.Value = "R"; //Reset to default

                //Call from hod
                if (hdnCallFrom.Value == "HOD")
                {
                    //Get data from store to set
                    GetSetHODData();
                }
                //Call from HR
                else if (hdnCallFrom.Value == "HR")
                {
                    //Get data from store to set
                    GetSetHRData();
                }
                //Show hide grid btns
                if (hdnMode.Value == "B")
                    btnSave.Visible = true;
                else
                    btnSave.Visible = false;

                return;
            }

            //Send mail
            SendMail(transNo);
        }
        //Process for request update operation
        else
        {
            transNo = hdnTransNo.Value;
            //Update request
            if (!UpdateRequest())
                return;

            //Send mail
            SendMail(transNo);
        }

        //Redirect if not error
        if (transNo != "0")
        {
            hdnRedirectTrnsNo.Value = transNo;
            RedirectToCallingPage();
        }
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        //Redirect back
        hdnRedirectTrnsNo.Value = Request.QueryString.Get("TransNo");
        RedirectToCallingPage();
    }

    /// <summary>
    /// Cancel button click event
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void btnCancel_Click(System.Object sender, System.EventArgs e)
    {
        ClearNewControls();
    }

    /// <summary>
    /// Approver save button click
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void btnAprSave_Click(System.Object sender, System.EventArgs e)
    {
        try
        {
            //If atleast one row selected
            if (SaveApproval() == "S")
            {
                //Redirect back
                hdnRedirectTrnsNo.Value = GetTableData().Rows[0]["nTransNo"].ToString();
                RedirectToCallingPage();
            }
        }
        catch (Exception ex)
        {
            lblErr.InnerHtml = CMsgs.GetMsgByCode("ERR1");
            hdnErrMsg.Value = "1";
            Err.WriteErr("ShortLeaveApp", "btnAprSave_Click", ex);
        }
    }
    #endregion Events

    #region Function
    /// <summary>
    /// Page controls decide by ReqAccessRights and ApprAccessRights, that means some control only allow enable if value set in these fields.
    /// You can see their value using button on right corner by clicking on 'Show entire menu' button and if not there then go to UAM->Custom Pages, search ShortLeaveApp and check their value accoring to def from SL_CustomDtlsForApproval
    /// if none is allowed then and then control can not able to interact Except.
    /// 
    /// Always Editable: Remark
    /// If BtnEditable Then: Grid, Employee Name, Employee Batch, Search Employee.
    ///                    __
    /// If LateComing Then:     From Time.
    /// If EarlyGoing Then:         To Time.
    /// If BreakWrkHrs Then:            From Time, To Time.
    /// </summary>
    private void PageControlOnModeAccess()
    {
        //Disable some control if not have editing allow
        if (hdnBtnEditRights.Value == "false")
        {
            btnAdd.Visible = false;
            btnSearchEmp.Disabled = true;
            txtEmpName.ReadOnly = true;
            txtEmpBatch.ReadOnly = true;
        }
        PageControlOnMode(ddlLeaveRequestType.SelectedValue.ToString(), true);
    }

    /// <summary>
    /// Depending on request type it enable/disable control if their respective Accessrights value is true. ddlLeaveRequestType is modified depending on value.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="EnableValidation"></param>
    private void PageControlOnMode(string value, bool EnableValidation)
    {
        // 0 = Late Coming
        if (ddlLeaveRequestType.Items[0].Value == "0" && value == "0")
        {
            setReqVal("trFromTime", true);
            setReqVal("trToTime", false);
            trFromTime.Visible = true;
            txtMinutes.ReadOnly = false;
            trToTime.Visible = false;
        }
        // 1 = Early Going
        if (ddlLeaveRequestType.Items[0].Value == "1" && value == "1")
        {
            setReqVal("trFromTime", false);
            setReqVal("trToTime", true);
            trFromTime.Visible = false;
            txtMinutes.ReadOnly = false;
            trToTime.Visible = true;
        }
        // 3 = Break between work hours
        if (ddlLeaveRequestType.Items[0].Value == "3" && value == "3")
        {
            setReqVal("trFromTime", true);
            setReqVal("trToTime", true);
            trFromTime.Visible = true;
            txtMinutes.ReadOnly = true;
            trToTime.Visible = true;
        }
    }

    /// <summary>
    /// Get request type and handles accessright
    /// </summary>
    private void GetLeaveType()
    {
        //Get data table
        DataRow[] columnNames = GetLateTypeDT().Select("cStatusIndi='RT'");
        DataRow dRow;
        ListItem lstItem;
        ddlLeaveRequestType.Items.Clear();

        //Set default Late coming as first value
        ddlLeaveRequestType.Items.Add(new ListItem("Late Coming", "0"));
        ddlLeaveRequestType.SelectedIndex = 0;
        txtMinutes.ReadOnly = false;
        ddlLateType.Items.Clear();
        lblMinutesDesc.InnerText = "";

        //Iterate and fill drop down
        foreach (DataRow dr in columnNames)
        {
            dRow = dr;
            //Check for self and fill respective ddl and set accessrights. self will always false in short leave case
            if (CObj.GetBoolVal(dRow["self"].ToString()) == true)
                lstItem = new ListItem(dRow["cStatus"].ToString(), dRow["cStatusCode"].ToString());
            else
                lstItem = new ListItem(dRow["cStatus"].ToString() + " (A)", dRow["cStatusCode"].ToString() + "_A");

            //Add item in drop down
            ddlLeaveRequestType.Items.Add(lstItem);

            //Check if mode remain on "approve" or "View" Mode.
            if (hdnCallFrom.Value != "A")
                ddlLeaveRequestType.Enabled = false;
        }
    }
    
    /// <summary>
    /// set default value for new page call
    /// </summary>
    private void SetDefaultValues()
    {
        //Default date
        txtFromDate.Text = GetCurrDate();
        setReqVal("txtFromDate", true); //Make mandatory

        if (hdnCallFrom.Value == "e")
        {
            txtEmpCode.Text = "";
        }
        else
        {
            //Show employee data
            txtEmpCode.Text = Session["LoginDetail_EmpCode"].ToString();
        }
        hdnEmpCode.Value = txtEmpCode.Text;

        SetEmployeeData();

        //Set date format ref
        setReqVal("txtFromTimeDate txtToTimeDate", false);
        txtDateFormat.InnerText = "(" + BA.SptVer + ")";
        txtDateFormatFrom.InnerText = "(" + BA.SptVer + ")";
        txtDateFormatTo.InnerText = "(" + BA.SptVer + ")";

        hdnNoDetailMsgShow.Value = "0"; //Avoid call no data on first load
    }

    /// <summary>
    /// Clear all new controls
    /// </summary>
    private void ClearNewControls()
    {
        //Default date
        txtFromDate.Text = GetCurrDate();
        ddlLeaveRequestType.SelectedValue = "0";
        PageControlOnMode(ddlLeaveRequestType.SelectedValue, false);

        //Clear textbox
        txtMinutes.ReadOnly = ddlLeaveRequestType.SelectedValue == "3";
        txtMinutes.Text = "";
        txtReason.Text = "";
    }

    /// <summary>
    /// Validate Form Data
    /// </summary>
    /// <returns>Is valid or not</returns>
    private bool ValidateInput()
    {
        //Blank Employee Validation
        if (txtEmpName.Text == "")
        {
            lblErr.InnerHtml = "Select a valid employee.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Blank Req Date Validation
        if (txtFromDate.Text == "")
        {
            lblErr.InnerHtml = "Request date can not be blank.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Req Date Validation
        if (!CObj.IsDate(txtFromDate.Text))
        {
            lblErr.InnerHtml = "Request date is not valid.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Validate For Break Between Hours
        if (ddlLeaveRequestType.SelectedValue == "3") //Check if selected Break Btw Hours
        {
            //Blank From Time Validation
            if (txtFromTime.Text == "")
            {
                lblErr.InnerHtml = "From Time can not be blank.";
                hdnErrMsg.Value = "1";
                return false;
            }

            //Blank To Time Validation
            if (txtToTime.Text == "")
            {
                lblErr.InnerHtml = "To Time can not be blank.";
                hdnErrMsg.Value = "1";
                return false;
            }

            //Validate From Time
            if (!txtFromTime.Text.TestForTimePreMerdian())
            {
                lblErr.InnerHtml = "From Time is not valid.";
                hdnErrMsg.Value = "1";
                return false;
            }

            //Validate To Time
            if (!txtToTime.Text.TestForTimePreMerdian())
            {
                lblErr.InnerHtml = "To Time is not valid.";
                hdnErrMsg.Value = "1";
                return false;
            }

            DateTime FromTimeDate = Convert.ToDateTime(txtFromDate.Text);
            DateTime ToTimeDate = Convert.ToDateTime(txtFromDate.Text);

            //Validation For Night Shift
            if (trNightShiftDate.Visible == true)
            {
                //From Time Date Blank Validation
                if (txtFromTimeDate.Text == "")
                {
                    lblErr.InnerHtml = "From Date can not be blank.";
                    hdnErrMsg.Value = "1";
                    return false;
                }

                //To Time Date Blank Validation
                if (txtToTimeDate.Text == "")
                {
                    lblErr.InnerHtml = "To Date can not be blank.";
                    hdnErrMsg.Value = "1";
                    return false;
                }
                //From Time Date Validation
                if (!CObj.IsDate(txtFromTimeDate.Text))
                {
                    lblErr.InnerHtml = "From Date is not valid.";
                    hdnErrMsg.Value = "1";
                    return false;
                }

                //To Time Date Validation
                if (!CObj.IsDate(txtToTimeDate.Text))
                {
                    lblErr.InnerHtml = "To Date is not valid.";
                    hdnErrMsg.Value = "1";
                    return false;
                }

                //Date Comparision From and To
                if (!CObj.GetDate(txtFromTimeDate.Text).Date.AddDays(1).IsGreaterRather(txtToTimeDate.Text))
                {
                    lblErr.InnerHtml = "To Date can only be next date of From Date.";
                    hdnErrMsg.Value = "1";
                    return false;
                }
                FromTimeDate = Convert.ToDateTime(txtFromTimeDate.Text);
                ToTimeDate = Convert.ToDateTime(txtToTimeDate.Text);
            }

            //Calculate Minutes
            //From Time To Time Compare
            int Minutes = (int)CObj.GetDate(ToTimeDate.Date + " " + txtToTime.Text).Subtract(
                            CObj.GetDate(FromTimeDate.Date + " " + txtFromTime.Text)).TotalMinutes;
            if (Minutes < 1)
            {
                lblErr.InnerHtml = "To Time should be greater than From Time.";
                hdnErrMsg.Value = "1";
                return false;
            }
            else
            {
                txtMinutes.Text = Minutes.ToString();
            }
        }

        //Minutes Blank Validation
        if (txtMinutes.Text == "")
        {
            lblErr.InnerHtml = "Minutes can not be blank.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Minutes Number Validation
        if (!CObj.IsNumeric(txtMinutes.Text))
        {
            lblErr.InnerHtml = "Invalid Minutes ...";
            hdnErrMsg.Value = "1";
            return false;
        }

        if (CObj.GetIntVal(txtMinutes.Text) <= 0)
        {
            lblErr.InnerHtml = "Minutes should be more than zero.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Reason Special Char Validation
        if (!txtReason.Text.IsSpeCharSafe(PMGlobalUI.AllowedDesc))
        {
            lblErr.InnerHtml = "Reason can not contain special characters.";
            hdnErrMsg.Value = "1";
            return false;
        }

        //Reason Length Validation
        if (txtReason.Text.Length > 500)
        {
            lblErr.InnerHtml = "Reason can not be more than 500 characters.";
            hdnErrMsg.Value = "1";
            return false;
        }

        return true;
    }

    /// <summary>
    /// Set data after downgrade
    /// </summary>
    ///<param name="TransNo">string</param>
    private void SetDowngradeData(string TransNo)
    {
        //Update both hdn with actual updated rec
        hdnTransNo.Value = TransNo;
        txtTransNo.Text = TransNo;

        //Redirect to calling page and update parent rec
        hdnRedirectTrnsNo.Value = TransNo;
        RedirectToCallingPage();
    }
    #endregion Function

    #region WebMethods

    /// <summary>
    /// Clear session
    /// </summary>
    [System.Web.Services.WebMethod]
    [System.Web.Script.Services.ScriptMethod()]
    public static void ClearSession()
    {
        if (CObj.GetStr(System.Web.HttpContext.Current.Session["ShortLeave_ShortLeavesForAccess"]) != "")
            System.Web.HttpContext.Current.Session["ShortLeave_ShortLeavesForAccess"] = "";
    }
    #endregion Webmethods
}
