/*
 * Code-behind for an attendance utility request page: it lists utility types and approvers, shows
 * or hides panels for the chosen utility code, and submits a password-checked request. fillCombo
 * loads both lists and calls OnSelection_of_Utility. That method toggles panels by code (OT, PP,
 * WFH or another) and calls fillOTDdl for OT, which builds half-hour overtime choices from a
 * configured maximum. On submit, Receipt_Set writes cutoff values into hidden fields, a stored
 * procedure verifies the password, and one of several insert calls is chosen by date range,
 * utility code and configured alert type. ClearAll then resets the shared hidden fields before the
 * confirmation message.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineEss;
using AttendBLL;
using System.Data.SqlClient;
using AuthenBLL;
using System.Net.Mail;
using System.Text;
using System.Web.Configuration;
using System.Net.Configuration;

public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{
    #region Page controls Fill

    /// <summary>
    /// Binds the utility list from the first table of a stored-procedure call, with Nardes as text
    /// and Naremu as value. Binds the approval list from the DataTable in
    /// Session["Reportingdetails"], using empId as both text and value. A non-empty Status query
    /// value preselects OT, and the panels are then set through OnSelection_of_Utility; any
    /// exception is shown through SpineAlert.
    /// </summary>
    void fillCombo()
    {
        try
        {
            ddlUtilityList.ToolTip = "Select";
            SpineEssClient ws = new SpineEssClient();
            // Every filter argument is null with a trailing 0; only Tables[0] of the result is
            // read.
            DataSet ds = ws.MonthlyAT_SP_Data_Multiple("REGAT_GET_EMP_ATD_UTILITY_DetailList", null, null, null, null, null, null, null, null, null, null, null, 0);
            //********** To Fill Utility List
            DataTable dtUtilityList = new DataTable();
            dtUtilityList = ds.Tables[0];
            ddlUtilityList.DataSource = dtUtilityList;
            ddlUtilityList.DataTextField = "Nardes";
            ddlUtilityList.DataValueField = "Naremu";
            ddlUtilityList.DataBind();
            //********** To Fill Approval List
            DataTable dt = new DataTable();
            dt = (DataTable)Session["Reportingdetails"];
            ddlApprovalList.DataSource = dt;
            ddlApprovalList.DataTextField = "empId";
            ddlApprovalList.DataValueField = "empId";
            ddlApprovalList.DataBind();          
            ddlUtilityList.Focus();
            ddlUtilityList.Focus();
            if (!string.IsNullOrEmpty(Request.QueryString["Status"]))
            {
                // Setting SelectedValue to a value not among the bound items throws
                // ArgumentOutOfRangeException, which the catch below turns into an alert.
                ddlUtilityList.SelectedValue = "OT";
                divOvertimeHr.Visible = true;
            }
            // Runs after the optional preselection so the visible panels and overtime list match
            // the selected code.
            OnSelection_of_Utility();
        }
        catch (Exception err)
        {
            SpineAlert(err.ToString());
        }
        finally
        {
            // Runs even after an exception: the error label is shown only when lblMsg holds text,
            // and lblMsg itself is always hidden.
            if (lblMsg.Text == "")
                lblErrMsg.Visible = false;
            else
                lblErrMsg.Visible = true;
            lblMsg.Visible = false;
        }
    }
    #endregion


    #region OnSelection_of_Utility
    /// <summary>
    /// Validation performed on Selection of Dropdown List
    /// </summary>
    void OnSelection_of_Utility()
    {        
            // Codes are compared in upper case, so "ot" and "OT" behave alike. OT and PP show the
            // approver row; WFH hides it and the header and sets a tooltip; any other code shows
            // header, note and submit. Only OT fills the overtime list, and every code except WFH
            // hides the three Dt_Request controls.
            try
            {
                if (ddlUtilityList.SelectedValue.ToUpper() == "OT" || ddlUtilityList.SelectedValue.ToUpper() == "PP")
                {
                    ddlApprovalList.Visible = true;
                    trOTApproval.Visible = true;
                    // Empty arguments leave the tooltip blank, because SeTootlTip only writes text
                    // when WFH is selected.
                    SeTootlTip("", "", "");//Utility name and Description tooltip

                }
                else if (ddlUtilityList.SelectedValue.ToUpper() == "WFH")
                {
                    ddlApprovalList.Visible = false;
                    trOTApproval.Visible = false;
                    SeTootlTip("WFH", "WFH", "Record an off the premise work done");//Utility name and Description tooltip
                    divHead.Visible = false;
                }
                else
                {
                    ddlApprovalList.Visible = false;
                    trOTApproval.Visible = false;
                    SeTootlTip("", "", "");//Utility name and Description tooltip
                    divHead.Visible = true;
                    divNote.Visible = true;
                    btnSubmit.Visible = true;

                }
                if (ddlUtilityList.SelectedValue.ToUpper() == "OT")
                {
                    // Builds the overtime choices using the cutoff currently held in
                    // hdnOTCutOffMinsForEmp.
                    fillOTDdl();
                }
                else
                {
                    divOvertimeHr.Visible = false;
                }
                if (ddlUtilityList.SelectedValue.ToUpper() != "WFH" )
                {
                    Dt_Request.Visible = false;
                    Dt_Request2.Visible = false;
                    Dt_Request1.Visible = false;
                    btnSubmit.Visible = true;
                }
            }


        catch (Exception er)
        {
            lblErrMsg.Visible = true;
            SpineAlert(er.ToString());
            lblMsg.Text = er.Message;
        }
    }
    #endregion

    #region ------------------------- Clear Events --------------

    /// <summary>
    /// Resets the cutoff and eligibility hidden fields after a submit; hdnAddtionalStopDateMins and
    /// hdnLabelName keep the values Receipt_Set gave them.
    /// </summary>
    void ClearAll()
    {
            hdnOTCutOffMinsForEmp.Value = "0";
            hdnUtilityAllowToSubEmp.Value = "0";
            hdnSundayCutOffMins.Value = "0";
            hdnSannctOTCutOfMthEnds.Value = "0";
            hdnShowMessageOnOTCutOffEligibility.Value = "";
            hdnIsOTCutOffEligible.Value = "0";
    }
    #endregion
    
    #region btnsave_click
    /// <summary>
    /// Verifies the typed password, then inserts the request through one of four paths: WFH with
    /// dates, a dated range (single day or multi-day), WFH without dates, or the remaining undated
    /// case with an OT access check. Receipt_Set runs before the try block, so its exceptions are
    /// not handled by the catch here.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int Get_Sno = Convert.ToInt32(XMLParser.GetAppSettings("MasterSformSub"));
        Receipt_Set();
        try
        {
            int returncode;
            // The form number from the MasterSformSub setting and the typed password go to the
            // verification procedure; column 0 of the first row is a return code and column 1 is
            // checked further down.
            DataTable dt = new DateUtility_BLL().Get_Data_SP("AT123_GET_SFACTOR_VERIFY_PASSWORD", Convert.ToInt32(Session["userid"]), null, null, null, Get_Sno, txtPw.Text);
            if (dt != null)
            {
                // An empty result table makes Rows[0] throw, which ends in the catch and its error
                // message.
                returncode = Convert.ToInt32(dt.Rows[0][0]);

                // Any non-zero return code ends the handler with no message.
                if (returncode == 0)
                {
                    int EmpSno = Convert.ToInt32(Session["userid"]);
                    DateTime fdate = DateTime.MinValue;
                    DateTime tdate = DateTime.MinValue;
                    // Both dates must be non-empty to be parsed as day, abbreviated month and
                    // four-digit year; otherwise both stay DateTime.MinValue. A value in another
                    // format throws FormatException, which is caught below.
                    if (DtFrom.Value != "" && DtTo.Value != "")
                    {
                        fdate = DateTime.ParseExact(DtFrom.Value, "dd-MMM-yyyy", null);
                        tdate = DateTime.ParseExact(DtTo.Value, "dd-MMM-yyyy", null);
                    }
                    string strIDs = string.Empty;
                    string strMsg = string.Empty;
                    clsCommon objCommon = new clsCommon();//Common Class Object
                    SpineEssClient ws = new SpineEssClient();
                    DateUtility_BLL sp = new DateUtility_BLL();
                    string AlertType = string.Empty;
                    // AlertType becomes "WFH" only when this connection string contains the given
                    // text; otherwise it stays empty and is compared as such with the
                    // SpineAlertType setting.
                    string ConStrActWfl = (WebConfigurationManager.ConnectionStrings["SPINAPPCMNCN_APP5"].ConnectionString);
                    if (ConStrActWfl.Contains("SPINAPPCMNCN_WFL") == true)
                    {
                        AlertType = "WFH";
                    }
                    // An empty approver choice is replaced by "0" before the value is passed to
                    // the insert calls.
                    if (ddlApprovalList.SelectedValue == "")
                    {
                        ddlApprovalList.SelectedValue = "0";

                    }

                    // Takes the part after the colon as the minutes: "0:30" gives 30. The blank
                    // first item has no colon and gives 0.
                    string[] otParts = ddlOvertimeHr.SelectedValue.Split(':');
                    int OTInMinutes = otParts.Length > 1 ? Convert.ToInt32(otParts[1]) : 0;


                    // Column 1 must read "0" for any insert; any other value shows the mismatch
                    // alert.
                    if (dt.Rows[0][1].ToString() == "0")
                    {
                        // Dated path: both dates are present and the range is not reversed.
                        if ((DtFrom.Value != "") && (DtTo.Value != "") && (fdate <= tdate))
                        {
                            // With a matching alert type and WFH selected, the extended overload
                            // is used with a window from today 00:00 to 86399 seconds later
                            // (23:59:59) and mode 1.
                            if ((ConfigurationManager.AppSettings["SpineAlertType"].ToString().ToUpper() == AlertType.ToUpper())&& (ddlUtilityList.SelectedValue.ToUpper() == "WFH" ))
                            {
                                strMsg = ws.Atten_spInsert_UTILITY_DetailList(ddlUtilityList.SelectedValue,
                                    Convert.ToInt32(Session["userid"]),
                               ddlApprovalList.SelectedValue, fdate, tdate, Request.UserHostAddress,
                               "ABC", OTInMinutes, "WFH", txtPw.Text, DateTime.Now.Date, DateTime.Now.Date.AddSeconds(86399), 1, "");
                            }
                            else
                            {
                                // A one-day range goes to the web service; a longer range goes to
                                // the weekend insert in DateUtility_BLL.
                                if (fdate == tdate)
                                {
                                    strMsg = ws.Atten_spInsert_UTILITY_DetailList(ddlUtilityList.SelectedValue,
                                    Convert.ToInt32(Session["userid"]),
                                   ddlApprovalList.SelectedValue, fdate, tdate, Request.UserHostAddress,
                                   txtApprInfo.Text, OTInMinutes);
                                }
                                else
                                {
                                    strMsg = sp.Atten_spInsert_UTILITY_DetailList_Weekend(ddlUtilityList.SelectedValue,
                                   Convert.ToInt32(Session["userid"]),
                                  ddlApprovalList.SelectedValue, fdate, tdate, Request.UserHostAddress,
                                  txtApprInfo.Text, OTInMinutes, "");
                                }
                                if (ddlUtilityList.SelectedValue.ToUpper() == "OT")
                                {
                                    if (Convert.ToString(txtApprInfo.Text) != "")
                                    {
                                        // The request number is the text after the last colon of
                                        // the returned message, e.g. "Saved:42" gives "42". The
                                        // email call then returns the message shown to the user.
                                        String strReqSno = strMsg.Split(':')[strMsg.Split(':').Length - 1];
                                        SttsnEMail objSttEmail = new SttsnEMail();
                                        strMsg = objSttEmail.SttsnEMails("AttUtilityAppr", Convert.ToInt32(Session["userid"]), strReqSno, ref strIDs, false, strMsg);
                                    }
                                }
                            }

                        }
                        else if (ddlUtilityList.SelectedValue.ToUpper() == "WFH")
                        {
                            // With no usable dates, WFH uses the server's current date for both
                            // ends of the range.
                            var now = useronlyClient.GetServerDate();
                            // Window passed here starts at today 01:00 and ends at today 00:00,
                            // with mode 2; when the alert type does not match, nothing is inserted
                            // and strMsg stays empty.
                            if ((ConfigurationManager.AppSettings["SpineAlertType"].ToString().ToUpper() == AlertType.ToUpper()) && (ddlUtilityList.SelectedValue.ToUpper() == "WFH"))
                            {
                                strMsg = ws.Atten_spInsert_UTILITY_DetailList(ddlUtilityList.SelectedValue,
                               Convert.ToInt32(Session["userid"]),
                               ddlApprovalList.SelectedValue, now, now, Request.UserHostAddress,
                               "ABC", OTInMinutes, "WFH", txtPw.Text,DateTime.Now.Date.AddHours(01),DateTime.Now.Date, 2, "");
                            }
                        }

                        else
                        {//Checking for Plant access
                            // Remaining undated case: for OT, access to the date range is checked
                            // first, and any message other than "Ok" is shown and stops the
                            // handler before inserting.
                            if (ddlUtilityList.SelectedValue.ToUpper() == "OT")
                            {
                                Result _Result = new Result();
                                _Result = objCommon.GetDateRangeViewAccess(EmpSno, fdate, tdate, null, null, "Utility");
                                if (_Result.Message != "Ok")
                                {
                                    SpineAlert(_Result.Message);
                                    return;
                                }
                            }

                            // This path always sends 0 overtime minutes.
                            strMsg = ws.Atten_spInsert_UTILITY_DetailList(ddlUtilityList.SelectedValue,
                                       Convert.ToInt32(Session["userid"]),
                                      ddlApprovalList.SelectedValue, fdate, tdate, Request.UserHostAddress,
                                      txtApprInfo.Text, 0);
                            if (ddlUtilityList.SelectedValue.ToUpper() == "OT")
                            {
                                if (Convert.ToString(txtApprInfo.Text) != "")
                                {
                                    String strReqSno = strMsg.Split(':')[strMsg.Split(':').Length - 1];
                                    SttsnEMail objSttEmail = new SttsnEMail();
                                    strMsg = objSttEmail.SttsnEMails("AttUtilityAppr", Convert.ToInt32(Session["userid"]), strReqSno, ref strIDs, false, strMsg);
                                }
                            }
                        }
                        // Every successful password path reaches here, even when strMsg is empty.
                        ClearAll();

                        // Shows the result and redirects back to this same page.
                        MsgBoxAjax_Afer_Save(strMsg, "/My_App_Spine/AttendanceUtilityExtn.aspx");
                    }
                    else
                    {
                        SpineAlert("Password Miss Match");
                    }

                }
            }
        }
        catch(Exception ex)
        {
            // Any exception in the verification or insert steps is shown as "Error: " plus its
            // message.
            lblMsg.Visible = false;
            lblErrMsg.Visible = true;
            MessSpine("Error: "+ex.Message, Pagemode.Show);
        }
    }
    #endregion

    #region btnback
    protected void btnback_Click(object sender, EventArgs e)
    {
        // Passing false keeps the current request from being aborted by a ThreadAbortException
        // during the redirect.
        Response.Redirect("/My_App_Spine/AttendMyPage.aspx", false);
    }
    #region Recipt
    /// <summary>
    /// Reads two form settings and writes cutoff values into hidden fields for the page. When the
    /// save-and-send setting is 0, every cutoff is 30 minutes; otherwise all are 0 and submission
    /// by others is false.
    /// </summary>
    private void Receipt_Set()
    {
        int Get_MasterForm_SubForm_Reciept = Convert.ToInt32(XMLParser.GetAppSettings("MasterFrom_Sub_Master_Reciept"));
        int Get_MasterForm_SaveAndSend_Reciept = Convert.ToInt32(XMLParser.GetAppSettings("MasterFrom_Save_SendApprovl"));
        MasterFromEss_BAL_utilty ss = new MasterFromEss_BAL_utilty();

        int Get_SundayCutOffMins = 0;
        int Get_sannctOTCutOfMthEnds = 0;
        int Get_UtilityOTCutOffMinutes = 0;
        int Get_AddtionalStopDateMins = 0;
        bool Get_UtilityAllowToSubEmp = false;
        if (Get_MasterForm_SaveAndSend_Reciept == 0)
        {
            Get_SundayCutOffMins = 30;
            Get_sannctOTCutOfMthEnds = 30;
            Get_UtilityOTCutOffMinutes = 30;
            Get_AddtionalStopDateMins = 30;
            System.DateTime NowServerDt = useronlyClient.GetServerDate();

            DataTable MSS_Dt = new DataTable();
            // Rows[0] requires the menu lookup to return at least one row, or an
            // IndexOutOfRangeException is thrown.
            MSS_Dt = ss.Get_EmpMasterForm_MenuName(Get_MasterForm_SubForm_Reciept);
            int Get_Mdule_Sno = Convert.ToInt32(MSS_Dt.Rows[0]["esm_module_sno"]);
            string Mod_Code = MSS_Dt.Rows[0]["esm_module_code"].ToString();

            Utility_BLL U_BLL = new Utility_BLL();
            Result PERIOD = U_BLL.Get_Pay_date(NowServerDt, Get_Mdule_Sno, Mod_Code);
        }

        // This lookup runs whatever the setting, so the same row requirement applies on both
        // paths.
        DataTable MSS_Dt_GetName = new DataTable();
        MSS_Dt_GetName = ss.Get_EmpMasterForm_MenuName(Get_MasterForm_SubForm_Reciept);
        int Get_Mdule_Sno_GetName = Convert.ToInt32(MSS_Dt_GetName.Rows[0]["esm_module_sno"]);
        string Mod_Code_GetName = MSS_Dt_GetName.Rows[0]["esm_module_code"].ToString();

        hdnOTCutOffMinsForEmp.Value = Convert.ToString(Get_UtilityOTCutOffMinutes);
        // A bool is written here, giving "True" or "False", while ClearAll writes "0" to the same
        // field.
        hdnUtilityAllowToSubEmp.Value = Convert.ToString(Get_UtilityAllowToSubEmp);
        hdnSundayCutOffMins.Value = Convert.ToString(Get_SundayCutOffMins);
        hdnSannctOTCutOfMthEnds.Value = Convert.ToString(Get_sannctOTCutOfMthEnds);
        hdnAddtionalStopDateMins.Value = Convert.ToString(Get_AddtionalStopDateMins);
        hdnLabelName.Value = "labelCustom"; //for error messsage from label on click of button
    }
    #endregion

    #endregion

    #region fillOTDdl

    public void fillOTDdl()
    {
        try
        {
            string par1 = XMLParser.GetAppSettings("OTHrsToApply");
            if (hdnShowMessageOnOTCutOffEligibility.Value == "1" && hdnIsOTCutOffEligible.Value == "0")
            {
                // OTHrsToApply is read as hours and converted to a minute limit, and one item is
                // added for each 30-minute step after a blank first item. For 2 hours (limit 120):
                // 30 gives "0:30", 60 gives "1:00", 90 gives "1:30" (Math.Floor gives 1 hour, 30
                // left over), and 120 gives "2:00".
                decimal OT = Convert.ToDecimal(par1);
                decimal Lastvalue = OT * 60;
                ddlOvertimeHr.Items.Add("");

                for (int i = 30; i <= Lastvalue; i += 30)
                {
                    if (i % 60 == 0)
                    {
                        // i / 60 is integer division, and i is a multiple of 60 here, so 120 gives
                        // 2 and the item reads "2:00".
                        decimal modValue = Convert.ToDecimal(i / 60);
                        ddlOvertimeHr.Items.Add(Convert.ToString(modValue) + ":00");
                    }
                    else if (i < 60)
                    {
                        // The half-hour choice is added only when the employee's cutoff is below
                        // 30. With the cutoff of 30 that Receipt_Set writes, 30 < 30 is false, the
                        // loop breaks at once, and only the blank item remains.
                        if (Convert.ToDecimal(hdnOTCutOffMinsForEmp.Value) < Convert.ToDecimal(i))
                        {
                            ddlOvertimeHr.Items.Add("0" + ":" + i);
                        }
                        else
                        {
                            break;
                        }
                    }
                    else if (i > 60)
                    {
                        decimal j = Convert.ToDecimal((Math.Floor((double)i / 60)));
                        decimal In_could = j * 60;
                        decimal decModValue = Convert.ToDecimal(i - In_could);

                        ddlOvertimeHr.Items.Add(Convert.ToString(j) + ":" + Convert.ToString(decModValue));
                    }
                    if (OT.ToString() == "0.3")
                    {
                        for (int K = 0; K < 3; K++)
                        {
                            ddlOvertimeHr.Items.RemoveAt(0);
                        }
                    }
                }
            }
            else
            {
                decimal OT = Convert.ToDecimal(par1);
                decimal Lastvalue = OT * 60;
                ddlOvertimeHr.Items.Add("");

                for (int i = 30; i <= Lastvalue; i += 30)
                {
                    if (i % 60 == 0)
                    {
                        decimal modValue = Convert.ToDecimal(i / 60);
                        ddlOvertimeHr.Items.Add(Convert.ToString(modValue) + ":00");
                    }
                    else if (i < 60)
                    {
                        if (Convert.ToDecimal(hdnOTCutOffMinsForEmp.Value) < Convert.ToDecimal(i))
                        {
                            ddlOvertimeHr.Items.Add("0" + ":" + i);
                        }
                        else
                        {
                            break;
                        }
                    }
                    else if (i > 60)
                    {
                        decimal j = Convert.ToDecimal((Math.Floor((double)i / 60)));
                        decimal In_could = j * 60;
                        decimal decModValue = Convert.ToDecimal(i - In_could);

                        ddlOvertimeHr.Items.Add(Convert.ToString(j) + ":" + Convert.ToString(decModValue));
                    }
                    if (OT.ToString() == "0.3")
                    {
                        for (int K = 0; K < 3; K++)
                        {
                            ddlOvertimeHr.Items.RemoveAt(0);
                        }
                    }
                }


            }

        }
        catch (Exception err)
        {
            // Shows the message and stack trace, and the finally block hides both labels either
            // way.
            SpineAlert(err.Message + err.StackTrace);
        }
        finally
        {
            lblMsg.Visible = false;
            lblErrMsg.Visible = false;
        }
    }
    #endregion

    //Utility name and Description tooltip
    public void SeTootlTip(string sUtilityName, string sDescription, string sSecurityKey)
    {
        // Writes a prefixed tooltip and the "Descripton" and "PostedValues" attributes only while
        // WFH is selected. For any other code only the tooltip is cleared, so attributes added
        // earlier stay on the control.
        if (ddlUtilityList.SelectedValue.ToUpper() == "WFH")
        {
            StringBuilder sb_sUtilityName = new StringBuilder("Utility Name - ");
            sb_sUtilityName.Append(sUtilityName);
            ddlUtilityList.ToolTip = sb_sUtilityName.ToString();//Utility Name

            StringBuilder sb_sDescription = new StringBuilder("Description - ");
            sb_sDescription.Append(sDescription);
            ddlUtilityList.Attributes.Add("Descripton", sb_sDescription.ToString());//Description

            StringBuilder sb_sSecurityKey = new StringBuilder("Security Key - ");
            sb_sSecurityKey.Append(sSecurityKey);
            ddlUtilityList.Attributes.Add("PostedValues", sb_sSecurityKey.ToString());//PostedValues/Securitykey
        }
        else { ddlUtilityList.ToolTip = ""; }
    }
}
