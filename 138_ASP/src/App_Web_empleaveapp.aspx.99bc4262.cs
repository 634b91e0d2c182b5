/*
 * Supports an employee leave application page: it opens a questionnaire popup, uploads and removes
 * one supporting document, checks leave balances and restricted months, and answers client-script
 * page methods about CO adjustment dates and leave descriptions. The upload and delete handlers
 * share hidden fields. hdnUploadedFile holds the stored file name and drives ShowDocLink, while
 * imgDelFile_Click only marks a file in hdnDeleteDoc and hdnDeleteDocFile so that DeleteDoc can
 * remove it later. The five static WebMethods keep no page state and each creates its own backend
 * object. Four of them return an empty string on any exception, and FillCoAdjDates lets exceptions
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class EmpLeaveApp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Prepares QList1 and shows its modal popup. The source of the sheet, employee and application
    /// values depends on the clicked button and on hdnCallFrm. Any exception, including a failed
    /// cast of sender or a non-numeric employee code, ends the handler silently without showing the
    /// popup.
    /// </summary>
    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        try
        {
            HiddenField hdnQSheetId;
            HiddenField hdnEmpCode;
            HiddenField hdnApp_Id;
            HiddenField hdnQAnsuniid;
            LinkButton oLnk = ((LinkButton)sender);
            // The questionnaire control's own hidden fields are looked up so the chosen values can
            // be written back to them at the end of this handler.
            hdnQSheetId = (HiddenField)(QList1.FindControl("hdnQsheetId"));
            hdnEmpCode = (HiddenField)(QList1.FindControl("hdnEmpCode"));
            hdnApp_Id = (HiddenField)(QList1.FindControl("hdnApp_id"));
            hdnQAnsuniid = (HiddenField)(QList1.FindControl("hdnUniId"));
            if (!(oLnk == null))
            {
                // For LinkButton1 the values come from this page. For any other sender, they come
                // from the master page only when hdnCallFrm is "lnkQAS"; otherwise QList1 keeps
                // whatever values it already had.
                if ((oLnk.ID ?? "") == "LinkButton1")
                {
                    // Conversion.Val reads the leading number and yields 0 for blank or
                    // non-numeric text, so "12" becomes "12" and "" becomes "0".
                    QList1.SheetId = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(hdnQsheetId.Value + ""));
                    QList1.App_id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnTransNo.Value + ""));
                    // A new id is made only for a new application (App_id 0) that has no stored id
                    // yet. Removing the hyphens from the Guid text leaves 32 hex characters.
                    if (hdnGUID.Value == "" & QList1.App_id == 0)
                    {
                        System.Guid objGUID = System.Guid.NewGuid();
                        QList1.UniId = objGUID.ToString().Replace("-", "");
                    }

                    else
                    {
                        // Reusing the stored id lets answers entered earlier in this page's life
                        // be found again.
                        QList1.UniId = hdnGUID.Value;
                    }
                    // Store the unique id to fetch the existing entries if page performs Post back
                    hdnGUID.Value = QList1.UniId;
                    // hdnQAnsuniid may be absent from QList1, so it is written only when found.
                    if (!(hdnQAnsuniid == null))
                        hdnQAnsuniid.Value = Convert.ToString(QList1.UniId);
                    QList1.IsReadOnly = false;
                    // When opened from HR, the questionnaire is always read-only. Math.Round lets
                    // a fractional code such as "12.6" become 13 rather than fail.
                    if ((hdnCallFrm.Value ?? "") == "HR")
                    {
                        QList1.EmpCode = Convert.ToInt32(Math.Round(Microsoft.VisualBasic.Conversion.Val(empCode.Value + "")));
                        QList1.IsReadOnly = true;
                    }
                    else
                    {
                        // Convert.ToInt32 throws on a blank or non-numeric code, which the outer
                        // catch swallows. A disabled Save button means the application can no
                        // longer be edited, so the answers are shown read-only.
                        QList1.EmpCode = Convert.ToInt32(empCode.Value);
                        if (btnSave.Enabled == false)
                            QList1.IsReadOnly = true;
                    }
                }
                else if ((hdnCallFrm.Value ?? "") == "lnkQAS")
                {
                    HiddenField hdnQASSheetId;
                    HiddenField hdnQASEmpCode;
                    HiddenField hdnQASApp_Id;
                    // In this path the sheet, employee and application ids are taken from hidden
                    // fields on the master page and always shown read-only.
                    hdnQASSheetId = (HiddenField)(Master.FindControl("hdnQASSheet_Id"));
                    hdnQASEmpCode = (HiddenField)(Master.FindControl("hdnQASEmp_code"));
                    hdnQASApp_Id = (HiddenField)(Master.FindControl("hdnQASEmpAnsApp_id"));
                    if (!((hdnQASSheetId == null) & (hdnQASEmpCode == null) & (hdnQASApp_Id == null)))
                    {
                        QList1.SheetId = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(hdnQASSheetId.Value + ""));
                        QList1.EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnQASEmpCode.Value + ""));
                        QList1.App_id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnQASApp_Id.Value + ""));
                        QList1.IsReadOnly = true;
                    }
                }
                if (!((hdnQSheetId == null) & (hdnEmpCode == null) & (hdnApp_Id == null)))
                {
                    // Copying the values into QList1's hidden fields keeps them across the
                    // postbacks the popup causes.
                    hdnQSheetId.Value = QList1.SheetId;
                    hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    hdnApp_Id.Value = Convert.ToString(QList1.App_id);
                }
                // LoadQuestionList must run after SheetId, EmpCode, App_id, UniId and IsReadOnly
                // are set, because it works from them.
                QList1.LoadQuestionList();
                LinkButton1_ModalPopupExtender.Show();
            }
        }
        catch (Exception ex)
        {
        }
    }
	
    /// <summary>
    /// Page method called from client script. It returns the CO adjustment date the backend finds
    /// for the employee and apply date. A non-date input yields null, a null backend result yields
    /// "N.A", and any exception, such as a non-numeric employee code, yields an empty string.
    /// </summary>
    [WebMethod()]
    public static object SetCOAdjDate(string mApplyDate, string pInnerFilter, string mEmpCode)
    {
        try
        {
            HRLeave.EmpLeaveApp objLeave;
            object data = null;
            if (Information.IsDate(mApplyDate))
            {
                objLeave = new HRLeave.EmpLeaveApp();
                data = objLeave.GetCOAdjDate(Convert.ToInt32(mEmpCode), Convert.ToDateTime(mApplyDate), pInnerFilter);
                if (data == null)
                    data = "N.A";
            }
            return data;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Page method that returns the description of a leave type. It loads the attendance type
    /// master through a DailyAttendance built with the session's "Provider" value and reads
    /// TypeDesc. Appending "" turns a null description into an empty string.
    /// </summary>
    [WebMethod()]
    public static string GetLeaveDesc(string pUDLeaveType, string pLeaveAppType)
    {
        try
        {
			SpineAttendance.DailyAttendance objAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            string data;

            data = string.Empty;
            objAttendance.CallFillAttenTypeMaster(pUDLeaveType, false);
            data = Convert.ToString(objAttendance.TypeDesc + "");
            return data;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }


    }


    /// <summary>
    /// Sets each flag to true when its code appears anywhere in the text: "WO,PH" sets both, and ""
    /// sets neither. It never resets a flag to false, so the caller's starting values stay when a
    /// code is absent.
    /// </summary>
    private void GetIgnoreWO_PH(string IgnoreWOPH, ref bool IgnoreWO, ref bool IgnorePH)
    {
        if (IgnoreWOPH.Contains("WO"))
        {
            IgnoreWO = true;
        }
        if (IgnoreWOPH.Contains("PH"))
        {
            IgnorePH = true;
        }
    }

    /// <summary>
    /// Saves the chosen file under a name built from the employee code and the original file name.
    /// For example, code "E01" and file "a.pdf" give "Leave_E01_$transno$_a.pdf". The existence
    /// check runs before validation, so a name already on disk is refused with an error and nothing
    /// is written.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            if (FileUpload1.FileName != string.Empty)
            {
                hdnUploadedFile.Value = string.Empty;
                System.IO.FileInfo finformn = default(System.IO.FileInfo);
                string fileToUpload = ("Leave_" + Convert.ToString(hdnEmpTCode.Value + "_$transno$_") + FileUpload1.FileName).Trim();

                finformn = new System.IO.FileInfo(FileUpload1.FileName);
                if (General.CheckFileExists(General.GetUserDataPath(Leave_DocPath , fileToUpload)))
                {
                    Message.ShowError(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                    return;
                }

                try
                {
                    string strErrMsg = string.Empty;
                    DocOption objDocOption = new DocOption();
                    // The upload is limited to the DocExtensions3 extension set, 1 MB in size and
                    // a name length of 100, as enforced by General.ValidateUploadDocument.
                    objDocOption.DocExtensions = General.DocExtensions3;
                    objDocOption.DocSize = DocOption.Size.Size1MB;
                    objDocOption.DocLength = 100;

                    if (!General.ValidateUploadDocument(FileUpload1, fileToUpload, objDocOption, ref strErrMsg))
                    {
                        Message.ShowError(this, strErrMsg, "Error");
                        hdnUploadedFile.Value = fileToUpload;
                        return;
                    }

                    // On success hdnUploadedFile records the stored name. ShowDocLink then
                    // switches the controls between the view link and the upload box according to
                    // that field.
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Leave_DocPath , fileToUpload), ref strErrMsg))
                        hdnUploadedFile.Value = fileToUpload;
                    else
                    {
                        Message.ShowError(this, strErrMsg, "Error");
                    }

                    ShowDocLink();

                }
                catch (Exception Ex)
                {
                    // Any exception during validation or save shows a generic error. The document
                    // controls are still refreshed from the current hidden field.
                    Message.ShowError(this, "* File not uploaded", "Error");
                    ShowDocLink();
                }
            }
        }
        else
        {
            Message.ShowError(this, "* Please select a file.", "Error");
        }

    }
    /// <summary>
    /// Toggles between two states driven only by hdnUploadedFile. With a stored name, it shows the
    /// view link and delete image and hides the upload controls, so at most one document is
    /// attached. With an empty value, it shows the upload controls again.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {
            lnkLeaveDoc.Visible = true;
            imgDelFile.Visible = true;

            lnkLeaveDoc.Target = "_blank";
            lnkLeaveDoc.Text = hdnUploadedFile.Value.Remove(0, ("Leave_" + Convert.ToString(hdnEmpTCode.Value + "") + "_").Length);

            System.Text.StringBuilder strNavUrl = new System.Text.StringBuilder();
            strNavUrl.Append("~/fdm.aspx?fpath=");
            // The path and the file name are each passed through General.EncodeData before being
            // placed in the fdm.aspx query string as fpath and fname.
            strNavUrl.Append(General.EncodeData(Leave_DocPath + "/" + hdnUploadedFile.Value));
            strNavUrl.Append("&fname=");
            strNavUrl.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
            lnkLeaveDoc.NavigateUrl = strNavUrl.ToString();

            lnkLeaveDoc.Text = "View Document";
            FileUpload1.Visible = false;
            btnUpload.Visible = false;
        }
        else
        {
            lnkLeaveDoc.Visible = false;
            imgDelFile.Visible = false;
            FileUpload1.Visible = true;
            btnUpload.Visible = true;
        }

    }
    /// <summary>
    /// Removes the document from the page only. The stored name moves to hdnDeleteDocFile and
    /// hdnDeleteDoc is set to "Y"; the file on disk stays until DeleteDoc runs. With no uploaded
    /// file, nothing changes.
    /// </summary>
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {
            hdnDeleteDoc.Value = "Y";
            hdnDeleteDocFile.Value = hdnUploadedFile.Value;
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
        return;
    }

    /// <summary>
    /// Deletes from disk the file whose name was kept in hdnDeleteDocFile by imgDelFile_Click,
    /// under Leave_DocPath.
    /// </summary>
    private void DeleteDoc()
    {
        string strErrMsg = string.Empty;
        if (!General.CheckFileExists_Delete(General.GetUserDataPath(Leave_DocPath , hdnDeleteDocFile.Value), ref strErrMsg))
            return;
    }
    /// <summary>
    /// Returns true when the balance of the selected leave type, or the combined balance of a
    /// merged group, would drop below zero after this request. Each balance is the available
    /// balance minus applied, minus encashed or adjusted, minus the days typed on the page, plus
    /// the negative balance the grade's setup allows. For example, PL balance 10, applied 3,
    /// adjusted 1, requested 8 and allowed negative 2 give 0, which is not negative; requesting 9
    /// gives -1, which is.
    /// </summary>
    protected bool IsNegativeLeaveBalance(HRLeave.EmpLeaveApp obj)
    {

        float BalPL, BalCL = 0, BalSL = 0, BalOH = 0, BalCO = 0, BalL1 = 0, BalL2 = 0, BalL3 = 0, BalL4 = 0, BalL5 = 0;
        double BalanceLvToCheck;
        bool functionReturnValue = false;
        BalPL = 0;
        BalOH = 0;
        BalSL = 0;
        BalCL = 0;
        BalCO = 0;
        BalL1 = 0;
        BalL2 = 0;
        BalL3 = 0;
        BalL4 = 0;
        BalL5 = 0;
        string[] arrMergedLeaveType;
        string[] LvForMerge = new string[] { "," };


        string[] ForQueryClauseIncludingPaidLeave = null;
        DateTime dtFromDate;
        DateTime dtToDate;
        int i, j;

        BalanceLvToCheck = 0;
        // Both page dates are parsed here and throw if they are not valid dates, before any
        // balance is read.
        dtFromDate = Convert.ToDateTime(txtFromDate.Text);
        dtToDate = Convert.ToDateTime(txtToDate.Text);
        // Balances are reloaded for the period only when both period hidden fields hold values;
        // otherwise obj keeps whatever it already held.
        if (!(hdnForPeriodFromDate.Value == "" || hdnForPeriodToDate.Value == ""))
            obj.LeaveBalance(Conversions.ToInteger(Microsoft.VisualBasic.Strings.Format(hdnForPeriodFromDate.Value, "")), Conversions.ToInteger(Microsoft.VisualBasic.Strings.Format(hdnForPeriodToDate.Value, "")), Convert.ToInt32(empCode.Value), Convert.ToInt32(HdnTransNo.Value));


        // The objLeaveSetup field is replaced here and filled for the employee's grade, so its
        // negative-balance limits match the current grade.
        objLeaveSetup = new HRUserSetup.WebSetUp();
        objLeaveSetup.fillLeave_Info_Extn(hdnEmpGrade.Value);

        BalPL = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalPL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppPL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjPL) + "") - Microsoft.VisualBasic.Conversion.Val(txtPL.Text) + objLeaveSetup.PLNegBal);
        BalCL = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalCL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppCL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjCL) + "") - Microsoft.VisualBasic.Conversion.Val(txtCL.Text) + objLeaveSetup.CLNegBal);
        BalSL = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalSL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppSL) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjSL) + "") - Microsoft.VisualBasic.Conversion.Val(txtSL.Text) + objLeaveSetup.SLNegBal);
        BalOH = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalOTH) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppOTH) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjOTH) + "") - Microsoft.VisualBasic.Conversion.Val(txtOL.Text) + objLeaveSetup.OLNegBal);
        BalCO = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalCO) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppCO) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjCO) + "") - Microsoft.VisualBasic.Conversion.Val(txtCO.Text) + objLeaveSetup.CONegBal);
        BalL1 = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalL1) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppL1) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjL1) + "") - Microsoft.VisualBasic.Conversion.Val(txtL1.Text) + objLeaveSetup.L1NegBal);
        BalL2 = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalL2) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppL2) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjL2) + "") - Microsoft.VisualBasic.Conversion.Val(txtL2.Text) + objLeaveSetup.L2NegBal);
        BalL3 = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalL3) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppL3) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjL3) + "") - Microsoft.VisualBasic.Conversion.Val(txtL3.Text) + objLeaveSetup.L3NegBal);
        BalL4 = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalL4) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppL4) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjL4) + "") - Microsoft.VisualBasic.Conversion.Val(txtL4.Text) + objLeaveSetup.L4NegBal);
        BalL5 = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.BalL5) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.AppL5) + "") - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(obj.Ench_AdjL5) + "") - Microsoft.VisualBasic.Conversion.Val(txtL5.Text) + objLeaveSetup.L5NegBal);

        // When virtual PL balance is enabled, the first value returned by GetVirtualLeave is added
        // to the PL balance before any comparison.
        if (hdnShowVirtualBalforPL.Value == "Y")
        {
            ForQueryClauseIncludingPaidLeave = GetVirtualLeave(hdnShowVirtualBalforPL.Value, txtFromDate.Text, hdnIncrementValue.Value, hdnLastProcessDate.Value, Convert.ToString(0), hdnPeriodFromDate.Value, hdnPeriodToDate.Value, hdnLastWorkingDate.Value, hdnLeaveVirtualConsumedBalance_PL.Value);
            BalPL = Convert.ToSingle(BalPL + Convert.ToDouble(ForQueryClauseIncludingPaidLeave[0]));
        }


        // If the selected type's text appears in the comma-separated merge list, the balances of
        // every type in that list are summed. Codes outside PL, CL, SL, OL, CO and L1 to L5 add
        // nothing.
        if (hdnMergeLeave.Value.Contains(dpLeaveType.Text))
        {
            arrMergedLeaveType = hdnMergeLeave.Value.Split(LvForMerge, StringSplitOptions.RemoveEmptyEntries);
            for (i = 0; i <= (arrMergedLeaveType.Length - 1); i++)
            {
                if (arrMergedLeaveType[i] == "PL") BalanceLvToCheck += BalPL;
                else if (arrMergedLeaveType[i] == "CL") BalanceLvToCheck += BalCL;
                else if (arrMergedLeaveType[i] == "SL") BalanceLvToCheck += BalSL;
                else if (arrMergedLeaveType[i] == "OL") BalanceLvToCheck += BalOH;
                else if (arrMergedLeaveType[i] == "CO") BalanceLvToCheck += BalCO;
                else if (arrMergedLeaveType[i] == "L1") BalanceLvToCheck += BalL1;
                else if (arrMergedLeaveType[i] == "L2") BalanceLvToCheck += BalL2;
                else if (arrMergedLeaveType[i] == "L3") BalanceLvToCheck += BalL3;
                else if (arrMergedLeaveType[i] == "L4") BalanceLvToCheck += BalL4;
                else if (arrMergedLeaveType[i] == "L5") BalanceLvToCheck += BalL5;
            }
        }
        else
        {
            // Without merging, only the balance of the single selected type is checked. An
            // unmatched value leaves it at 0, which is never negative.
            if (dpUDLeaveType.SelectedValue == "PL") BalanceLvToCheck = BalPL;
            else if (dpUDLeaveType.SelectedValue == "CL") BalanceLvToCheck = BalCL;
            else if (dpUDLeaveType.SelectedValue == "SL") BalanceLvToCheck = BalSL;
            else if (dpUDLeaveType.SelectedValue == "OL") BalanceLvToCheck = BalOH;
            else if (dpUDLeaveType.SelectedValue == "CO") BalanceLvToCheck = BalCO;
            else if (dpUDLeaveType.SelectedValue == "L1") BalanceLvToCheck = BalL1;
            else if (dpUDLeaveType.SelectedValue == "L2") BalanceLvToCheck = BalL2;
            else if (dpUDLeaveType.SelectedValue == "L3") BalanceLvToCheck = BalL3;
            else if (dpUDLeaveType.SelectedValue == "L4") BalanceLvToCheck = BalL4;
            else if (dpUDLeaveType.SelectedValue == "L5") BalanceLvToCheck = BalL5;
        }


        // The else belongs to the inner if. A negative CO balance is allowed when
        // hdnCOAdjDaysSetting is above zero, and any other negative balance returns true. That
        // setting is parsed only when the balance is negative.
        if (BalanceLvToCheck < 0)
            if ((Convert.ToInt32(this.hdnCOAdjDaysSetting.Value) > 0) & (dpUDLeaveType.SelectedValue == "CO"))
                functionReturnValue = false;
            else
                functionReturnValue = true;
        return functionReturnValue;
    }
    /// <summary>
    /// Returns true when the month of either the from date or the to date appears in the
    /// comma-separated list of month numbers. Months strictly between the two dates are not
    /// compared. It also appends the short month names to MonthsName; for example, "3,12" adds
    /// "Mar,Dec" in an English culture.
    /// </summary>
    public bool CheckRestrictedMonth(DateTime pFromDate, DateTime pToDate, string pRestrictedMonths, ref string MonthsName)
    {
        bool functionReturnValue = false;
        string[] pArryOfRestrictedMonths;
        int i;
        DateTime dtToday;

        string[] LvForMerge = new string[] { "," };

        DateTime dt = default(DateTime);
        pArryOfRestrictedMonths = pRestrictedMonths.Split(LvForMerge, StringSplitOptions.RemoveEmptyEntries);
        for (i = 0; i <= (pArryOfRestrictedMonths.Length - 1); i++)
        {
            // The current year is used only to build a date to format; a month number outside 1 to
            // 12 throws from the DateTime constructor.
            MonthsName = MonthsName + (new DateTime(DateAndTime.Today.Year, Conversions.ToInteger(pArryOfRestrictedMonths[i]), 1)).ToString("MMM") + ",";
            if ((Conversions.ToDouble(pArryOfRestrictedMonths[i]) == pFromDate.Month) | Conversions.ToDouble(pArryOfRestrictedMonths[i]) == pToDate.Month)
                functionReturnValue = true;
        }
        // Only the last trailing comma is removed, so earlier text already in MonthsName is kept.
        if (MonthsName.Contains(","))
            MonthsName = MonthsName.Remove(MonthsName.LastIndexOf(","), 1);

        return functionReturnValue;
    }
    protected void Page_SaveStateComplete(object sender, EventArgs e)
    {
    }
    protected void btnLeave_Click(object sender, EventArgs e)
    {
    }
    protected void btnSave_Command(object sender, CommandEventArgs e)
    {
    }
    protected void btnSave_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Page method that returns the backend's count of CO adjustments for the employee and apply
    /// date within the period. The period values are integers that are turned into the first day of
    /// the start month and the last day of the end month.
    /// </summary>
    [WebMethod()]
    public static string COAdjDateCount(string mApplyDate, string mTransNo, string mEmpCode, string mPeriodFromDate, string mPeriodToDate)
    {
        try
        {
            string strFinStartDate;
            string strFinEndDate;
            HRLeave.EmpLeaveApp objLeave;
            string data = string.Empty;
            strFinStartDate = "";
            strFinEndDate = "";

            if (mPeriodFromDate != "")
                strFinStartDate = Convert.ToString(SpineCommon.GlobalFunctions.GetStartDateOfMonth(Convert.ToInt32(mPeriodFromDate)));

            if (mPeriodToDate != "")
                strFinEndDate = Convert.ToString(SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mPeriodToDate)));


            // If the apply date is valid but either period value was empty, converting "" to a
            // date throws and the method returns an empty string.
            if (Information.IsDate(mApplyDate))
            {
                objLeave = new HRLeave.EmpLeaveApp();
                data = objLeave.GetCOAdjCount(Convert.ToInt32(mEmpCode), Convert.ToDateTime(mApplyDate), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTransNo)), Convert.ToDateTime(strFinStartDate), Convert.ToDateTime(strFinEndDate), true);
            }

            return data;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Page method that describes the CO type found in the muster for a date. The backend fills
    /// RetVal and reuses strFinStartDate to return a half-day portion. For example, "Half" with
    /// portion X gives "Half Day (X Half)", and any other non-empty RetVal R gives "R Day ".
    /// </summary>
    [WebMethod()]
    public static string SetCoAdjTypeFromMuster(string SelectedDate, string mEmpCode)
    {
        try
        {
            string strFinStartDate;
            HRLeave.EmpLeaveApp objLeave;
            string data = string.Empty;
            string RetVal = "";
            strFinStartDate = "";

            if (Information.IsDate(SelectedDate))
            {
                objLeave = new HRLeave.EmpLeaveApp();
                objLeave.GetTypesForCOPlusFromMuster(ref RetVal, ref strFinStartDate, SelectedDate, Convert.ToInt32(mEmpCode));

                if (RetVal != "")
                {
                    if (RetVal == "Half")
                        data = RetVal + " Day (" + strFinStartDate + " Half)";
                    else
                    {
                        data = RetVal + " Day ";
                    }
                }
            }

            return data;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }



    /// <summary>
    /// Page method that returns one list item per CO adjustment date. The value is the row's
    /// Portion and the text is its dt formatted by FormatDate with code 6. A null or empty table
    /// gives an empty list. With no try/catch, bad dates or codes throw to the client call.
    /// </summary>
    [WebMethod()]
    public static List<System.Web.UI.WebControls.ListItem> FillCoAdjDates(string mApplyDate, string mTransNo, string mEmpCode, string mPeriodFromDate, string mPeriodToDate)
    {
        List<System.Web.UI.WebControls.ListItem> List = new List<System.Web.UI.WebControls.ListItem>();
        DataTable AdjDateTable = new DataTable();
        string strAppid;
        string strFinStartDate;
        string strFinEndDate;
        HRLeave.EmpLeaveApp objLeave;
        strAppid = "";
        strFinStartDate = "";
        strFinEndDate = "";

        // A blank transaction number is passed on as an empty application id.
        if (mTransNo != "")
            strAppid = mTransNo;

        if (mPeriodFromDate != "")
            strFinStartDate = Convert.ToString(SpineCommon.GlobalFunctions.GetStartDateOfMonth(Convert.ToInt32(mPeriodFromDate)));


        if (mPeriodToDate != "")
            strFinEndDate = Convert.ToString(SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mPeriodToDate)));

        objLeave = new HRLeave.EmpLeaveApp();


        AdjDateTable = objLeave.GetCOAdjDates(Convert.ToInt32(mEmpCode), Convert.ToDateTime(mApplyDate), Convert.ToDateTime(strFinStartDate), Convert.ToDateTime(strFinEndDate), strAppid, true);

        if ((AdjDateTable != null))
        {
            if (AdjDateTable.Rows.Count > 0)
            {


                for (int i = 0; i <= AdjDateTable.Rows.Count - 1; i++)
                {
                    List.Add(new ListItem
                    {
                        Value = Convert.ToString(AdjDateTable.Rows[i]["Portion"]),
                        Text = SpineCommon.GlobalFunctions.FormatDate(AdjDateTable.Rows[i]["dt"], 6).Trim()
                    });

                }
            }
        }
        return List;
    }
}
