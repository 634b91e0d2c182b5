/*
 * Loads and saves a per-schema set of dashboard display flags for the settings page. FillSettings
 * first clears every check box. It then fetches the settings row for the current schema's
 * non-employee number, decodes its XML string, and sets each check box and the three check lists
 * from their stored keys. SaveSettings takes the same row and decodes its XML. It then appends one
 * tagged 0/1 value per check box, the check-list selections and the team work schedule entry, and
 * writes the string back through the row. Each check box pairs with one CommVar key function in
 * both methods, so the two lists must change together.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class StdSetting : System.Web.UI.Page
{


    /// <summary>
    /// Casts the sender to Label, so this handler must only be wired to Label controls; any other
    /// sender type throws InvalidCastException. The text is read from strFormName on k at binding
    /// time.
    /// </summary>
    protected void Label70_2_DataBinding(object sender, EventArgs e)
    {
        Label l = (Label)sender;
        l.Text = k.strFormName;
    }
 
  
   

    /// <summary>
    /// Runs on the Load event of the menu control, not the page, and sets the browser title to a
    /// fixed string whatever the stored settings are.
    /// </summary>
    protected void SetMenu1_Load(object sender, EventArgs e)
    {
        this.Title = "DashBoard >> Settings";        
    }
   

    /// <summary>
    /// Fills the leave status check list for the schema chosen by Master.UNQSNo, the same value
    /// that keys the settings row in FillSettings and SaveSettings.
    /// </summary>
    private void FillChkListForLeaveStat()
    {
        CommFun.fillCheckListForAtt(chkListLeaveStat, CommVar.CurSchema(Master.UNQSNo));
    }

    /// <summary>
    /// Uses the same attendance helper as the leave status list, for the same schema, but fills the
    /// attendance employee count list.
    /// </summary>
    private void FillChkListForAttEmpCount()
    {
        CommFun.fillCheckListForAtt(chkListAttEmpCount, CommVar.CurSchema(Master.UNQSNo));
    }

    /// <summary>
    /// Fills the reimbursement request status list; unlike the other two, it uses the reimbursement
    /// request fill helper.
    /// </summary>
    private void FillChkListForRRStat()
    {
        CommFun.fillCheckListForReimbRequest(chkListRRStat, CommVar.CurSchema(Master.UNQSNo));
    }


    #region Fill Settings

    /// <summary>
    /// Reads the stored settings back into the page controls; nothing is written to the database
    /// here.
    /// </summary>
    private void FillSettings()
    {
        // Every flag is cleared first, so a row without XML, or XML that decodes to an empty
        // string, leaves every box unchecked instead of keeping a value from an earlier request.
        string sXml = "";
        chkHideCurrMnthPendSwipeReq.Checked = false;
        chkHidePastMnthSwipeReq.Checked = false;
        chkHidePastMnthSwipeReqAll.Checked = false;
        chkHideTotPedSwipeReq.Checked = false;
        chkHideChartPercByLast12Mnth.Checked = false;
        chkHideChartPercByLast5Yrs.Checked = false;
        chkHideShiftEmpCount.Checked = false;
       
        chkHideTop10EmpLateMarks.Checked = false;
        chkHideChartTotWorkVsOT.Checked = false;
        chkHideChartTotWorkVsOTLast12Mnth.Checked = false;
        chkHideEmpListWithLatemark.Checked = false;
        chkHideEmpListEarlyGoing.Checked = false;
        chkHideEmpListOnLeave.Checked = false;
        chkHideEmpListOnLeaveForXDays.Checked = false;
        chkHideEmpCountAnalysis.Checked = false;
        chkHideTotalEmpCount.Checked = false;
        chkHideEmergencyTeamEmpCount.Checked = false;
        chkHideEmergencyPersonnelEmpCount.Checked = false;
        chkHideLeaveOutOfOffice.Checked = false;
        chkHideEmpListRoAOR.Checked = false;
        chkHideTAWLastRun.Checked = false;
        chkHideSalRevisionRec12Mnth.Checked = false;
        chkHidePwGTDaysOT.Checked = false;
        chkHideBlkPrBlkCal.Checked = false;
        chkHideByIdActRev.Checked = false;
        chkHideBlkWFStat.Checked = false;
        chkHideVsLvStatQ.Checked = false;
        chkHideBlkLvReq.Checked = false;
        chkHideBlkCompOffReq.Checked = false;
        chkHideBlkRecuRAnalysisQ.Checked = false;
        chkHideBlkLrDm.Checked = false;
        chkHideVsRRStatQ.Checked = false;
        chkHideBlkReimRequest.Checked = false;
        chkHideBlkReimSettApr.Checked = false;
        chkHidePastMnthSwipeReqAll.Checked = false;
        // The row is looked up by the schema's non-employee number and then passed by ref to
        // GetAnyValue_Strt_Dbl_Str with that same number, so the struct whose XML is read below is
        // the one that call leaves behind.
        double NonEmpSno = CommVar.CurSchemaNEmpSNo(Master.UNQSNo);
        HR_struSettings oRow = CommFun.GetHR_Struct_Settings(NonEmpSno);
        new CommMethods().GetAnyValue_Strt_Dbl_Str<HR_struSettings>(ref oRow, NonEmpSno);
        // The row keeps the XML encoded; decString turns it back into tag text, and both the raw
        // and the decoded string are checked for empty so nothing is applied from a blank value.
        if (oRow.sSettingXML != "")
        {
            sXml = CommVar.decString(oRow.sSettingXML);
            if (sXml != "")
            {
                // The three check lists are each set from the whole XML string, before the single
                // check boxes are handled.
                CommFun.SetSettingCheckBoxAllListItems(sXml, ref this.chkListLeaveStat);
                CommFun.SetSettingCheckBoxAllListItems(sXml, ref this.chkListAttEmpCount);
                CommFun.SetSettingCheckBoxAllListItems(sXml, ref this.chkListRRStat);

                // Each box is read under the same CommVar key that SaveSettings writes for it; for
                // example, chkHideCurrMnthPendSwipeReq goes with hideLeaveStat in both methods, so
                // changing a key in only one place makes the box load a different flag.
                CommFun.SetSetting(sXml, CommVar.hideLeaveStat(), ref chkHideCurrMnthPendSwipeReq);
                CommFun.SetSetting(sXml, CommVar.hideLeaveStat2(), ref chkHidePastMnthSwipeReq);
                CommFun.SetSetting(sXml, CommVar.hideLeaveStat3(), ref chkHidePastMnthSwipeReqAll);
                CommFun.SetSetting(sXml, CommVar.hideLeaveStat4(), ref chkHideTotPedSwipeReq);

                CommFun.SetSetting(sXml, CommVar.hideAtnEmpCount(), ref this.chkHideChartPercByLast12Mnth);
                CommFun.SetSetting(sXml, CommVar.hideAtnEmpCount2(), ref this.chkHideChartPercByLast5Yrs);
                CommFun.SetSetting(sXml, CommVar.hideAtnEmpCount3(), ref this.chkHideShiftEmpCount);

                // The three hideAtt keys map in order to the current-month work vs OT chart, the
                // 12-month one and the top-10 latemarks block, which is not the order in which the
                // boxes appear on the page.
                CommFun.SetSetting(sXml, CommVar.hideAtt(), ref this.chkHideChartTotWorkVsOT);
                CommFun.SetSetting(sXml, CommVar.hideAtt2(), ref this.chkHideChartTotWorkVsOTLast12Mnth);
                CommFun.SetSetting(sXml, CommVar.hideAtt3(), ref this.chkHideTop10EmpLateMarks);

                CommFun.SetSetting(sXml, CommVar.hideEmpListLateMark(), ref this.chkHideEmpListWithLatemark);
                CommFun.SetSetting(sXml, CommVar.hideEmpListEarlyGoeing(), ref this.chkHideEmpListEarlyGoing);

                CommFun.SetSetting(sXml, CommVar.hideEmpListOnLeave(), ref this.chkHideEmpListOnLeave);
                CommFun.SetSetting(sXml, CommVar.hideEmpListOnLeaveAOR(), ref this.chkHideEmpListOnLeaveForXDays);

                CommFun.SetSetting(sXml, CommVar.hideEmpCountAnaly(), ref this.chkHideEmpCountAnalysis);
                CommFun.SetSetting(sXml, CommVar.hideTotalEmpCount(), ref this.chkHideTotalEmpCount);
                CommFun.SetSetting(sXml, CommVar.hideEmergencyTeamEmpCount(), ref this.chkHideEmergencyTeamEmpCount);
                CommFun.SetSetting(sXml, CommVar.hideEmergencyPersonnelEmpCount(), ref this.chkHideEmergencyPersonnelEmpCount);

                CommFun.SetSetting(sXml, CommVar.hideLeaveOutOfOffice(), ref this.chkHideLeaveOutOfOffice);
                CommFun.SetSetting(sXml, CommVar.hideROsAOR(), ref this.chkHideEmpListRoAOR);
                CommFun.SetSetting(sXml, CommVar.hideTAWLastRun(),ref this.chkHideTAWLastRun);
                CommFun.SetSetting(sXml, CommVar.hideSalaryRevisionRec12Mnth(), ref this.chkHideSalRevisionRec12Mnth);
                CommFun.SetSetting(sXml, CommVar.hidePnWGT(), ref this.chkHidePwGTDaysOT);
                CommFun.SetSetting(sXml, CommVar.hidePrBlBlCal(), ref this.chkHideBlkPrBlkCal);

                CommFun.SetSetting(sXml, CommVar.hideSvByIdActRv(), ref this.chkHideByIdActRev);
                CommFun.SetSetting(sXml, CommVar.hideSvWFStat(), ref this.chkHideBlkWFStat);
                CommFun.SetSetting(sXml, CommVar.hideSvAPWLRStat(), ref this.chkHideVsLvStatQ);
                CommFun.SetSetting(sXml, CommVar.hideSvLvRApBl(), ref this.chkHideBlkLvReq);
                CommFun.SetSetting(sXml, CommVar.hideSvCmpOfRApBl(), ref this.chkHideBlkCompOffReq);
                CommFun.SetSetting(sXml, CommVar.hideSvAPWARecStat(), ref this.chkHideBlkRecuRAnalysisQ);
                CommFun.SetSetting(sXml, CommVar.hideSvLouDepMnth(), ref this.chkHideBlkLrDm);

                CommFun.SetSetting(sXml, CommVar.hideSvAPWRStat(), ref this.chkHideVsRRStatQ);
                CommFun.SetSetting(sXml, CommVar.hideSvRmbReqRec(), ref this.chkHideBlkReimRequest);
                CommFun.SetSetting(sXml, CommVar.hideSvRmbSettRec(), ref this.chkHideBlkReimSettApr);
                
            }
        }
    }
    #endregion Fill Settings

    /// <summary>
    /// The success message is set only after SaveSettings returns; if the save throws, the message
    /// line is never reached.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveSettings();
        lblMsg.Text = "Settings saved successfully.";
    }

    #region Save Settings

    /// <summary>
    /// Builds the full settings string and writes it back through the same row type that
    /// FillSettings reads.
    /// </summary>
    private void SaveSettings()
    {
        string sXml = "";
        // Unlike FillSettings, the row is used as GetHR_Struct_Settings returns it, without the
        // GetAnyValue_Strt_Dbl_Str step.
        HR_struSettings oRow = CommFun.GetHR_Struct_Settings(CommVar.CurSchemaNEmpSNo(Master.UNQSNo));
        // Starting from the decoded stored XML means the string is extended, not rebuilt. Entries
        // already present, including earlier values for the same keys, stay in front of the ones
        // appended below, and how repeats are resolved on reading rests with CommFun.SetSetting.
        if (oRow.sSettingXML != "")
        {
            sXml = CommVar.decString(oRow.sSettingXML);
        }

        // Each flag is written as strTagStart + key + strTagEnd + value + strTagStart + "/" + key
        // + strTagEnd, where value is "1" for a checked box and "0" otherwise. For a checked box
        // with key K, that gives the opening tag for K, then 1, then the closing tag for K.
        sXml += CommVar.strTagStart + CommVar.hideLeaveStat() + CommVar.strTagEnd + (chkHideCurrMnthPendSwipeReq.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideLeaveStat() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideLeaveStat2() + CommVar.strTagEnd + (chkHidePastMnthSwipeReq.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideLeaveStat2() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideLeaveStat3() + CommVar.strTagEnd + (chkHidePastMnthSwipeReqAll.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideLeaveStat3() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideLeaveStat4() + CommVar.strTagEnd + (chkHideTotPedSwipeReq.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideLeaveStat4() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtnEmpCount() + CommVar.strTagEnd + (chkHideChartPercByLast12Mnth.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtnEmpCount() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtnEmpCount2() + CommVar.strTagEnd + (chkHideChartPercByLast5Yrs.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtnEmpCount2() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtnEmpCount3() + CommVar.strTagEnd + (chkHideShiftEmpCount.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtnEmpCount3() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtt() + CommVar.strTagEnd + (chkHideChartTotWorkVsOT.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtt() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtt2() + CommVar.strTagEnd + (chkHideChartTotWorkVsOTLast12Mnth.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtt2() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideAtt3() + CommVar.strTagEnd + (chkHideTop10EmpLateMarks.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideAtt3() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmpListLateMark() + CommVar.strTagEnd + (chkHideEmpListWithLatemark.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmpListLateMark() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmpListEarlyGoeing() + CommVar.strTagEnd + (chkHideEmpListEarlyGoing.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmpListEarlyGoeing() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmpListOnLeave() + CommVar.strTagEnd + (chkHideEmpListOnLeave.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmpListOnLeave() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmpListOnLeaveAOR() + CommVar.strTagEnd + (chkHideEmpListOnLeaveForXDays.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmpListOnLeaveAOR() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmpCountAnaly() + CommVar.strTagEnd + (chkHideEmpCountAnalysis.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmpCountAnaly() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideTotalEmpCount() + CommVar.strTagEnd + (chkHideTotalEmpCount.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideTotalEmpCount() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmergencyTeamEmpCount() + CommVar.strTagEnd + (chkHideEmergencyTeamEmpCount.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmergencyTeamEmpCount() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideEmergencyPersonnelEmpCount() + CommVar.strTagEnd + (chkHideEmergencyPersonnelEmpCount.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideEmergencyPersonnelEmpCount() + CommVar.strTagEnd;


        sXml += CommVar.strTagStart + CommVar.hideLeaveOutOfOffice() + CommVar.strTagEnd + (chkHideLeaveOutOfOffice.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideLeaveOutOfOffice() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideROsAOR() + CommVar.strTagEnd + (chkHideEmpListRoAOR.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideROsAOR() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideTAWLastRun() + CommVar.strTagEnd + (chkHideTAWLastRun.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideTAWLastRun() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSalaryRevisionRec12Mnth() + CommVar.strTagEnd + (chkHideSalRevisionRec12Mnth.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSalaryRevisionRec12Mnth() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hidePnWGT() + CommVar.strTagEnd + (chkHidePwGTDaysOT.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hidePnWGT() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hidePrBlBlCal() + CommVar.strTagEnd + (chkHideBlkPrBlkCal.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hidePrBlBlCal() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvByIdActRv() + CommVar.strTagEnd + (chkHideByIdActRev.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvByIdActRv() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvWFStat() + CommVar.strTagEnd + (chkHideBlkWFStat.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvWFStat() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvAPWLRStat() + CommVar.strTagEnd + (chkHideVsLvStatQ.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvAPWLRStat() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvLvRApBl() + CommVar.strTagEnd + (chkHideBlkLvReq.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvLvRApBl() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvCmpOfRApBl() + CommVar.strTagEnd + (chkHideBlkCompOffReq.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvCmpOfRApBl() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvAPWARecStat() + CommVar.strTagEnd + (chkHideBlkRecuRAnalysisQ.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvAPWARecStat() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvLouDepMnth() + CommVar.strTagEnd + (chkHideBlkLrDm.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvLouDepMnth() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvAPWRStat() + CommVar.strTagEnd + (chkHideVsRRStatQ.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvAPWRStat() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvRmbReqRec() + CommVar.strTagEnd + (chkHideBlkReimRequest.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvRmbReqRec() + CommVar.strTagEnd;

        sXml += CommVar.strTagStart + CommVar.hideSvRmbSettRec() + CommVar.strTagEnd + (chkHideBlkReimSettApr.Checked ? "1" : "0") + CommVar.strTagStart + "/" + CommVar.hideSvRmbSettRec() + CommVar.strTagEnd;
                   
        // Check-list selections for the current schema are added to the same string by ref, after
        // all the single flags.
        CommFun.GetSettings_ChkListToXml(CommVar.CurSchema(Master.UNQSNo), ref sXml);

        // The team work schedule box is not written with the tag-pair pattern above; it is handed
        // to UpdateSettingReqSchdl instead.
        string sEnbaleSel = this.chkHideTeamWrkSchdl.Checked ? "1" : "0";
        UpdateSettingReqSchdl(ref sXml, sEnbaleSel);

        // The finished string must be placed in the row before Set_Database_HR_tstrusettings is
        // called, since that call receives only the row.
        oRow.Set_TMDataXML_Only.Invoke(ref oRow, sXml);
        new CommMethods().Set_Database_HR_tstrusettings<HR_struSettings>(ref oRow);
    }

    /// <summary>
    /// Appends the team work schedule entry to the settings string through
    /// clsAdmin.setSettingsValInSettXML, under the StgTeamWrSch key with the enShow value.
    /// </summary>
    private void UpdateSettingReqSchdl(ref string sXml, string sEnbaleSel)
    {
        clsAdmin oData = new clsAdmin();
        bool HideChartThmForApr = false;
        // The flag passed on is the inverse of the box: unchecked gives true and checked gives
        // false, so a checked chkHideTeamWrkSchdl stores false.
        if (!chkHideTeamWrkSchdl.Checked)
        {
            HideChartThmForApr = true;
        }
        sXml += oData.setSettingsValInSettXML(HideChartThmForApr, CommVar.enShow(), CommVar.StgTeamWrSch);
    }

    #endregion Save Settings

    /// <summary>
    /// Response.Redirect with only a URL ends the current response, so nothing after it runs and no
    /// settings are saved.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("wlcm.aspx");
    }
}
