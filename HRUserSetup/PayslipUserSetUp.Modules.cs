// Written for the build (HRUserSetup was not shipped): the mail / SMS / module settings of PayslipUserSetUp that
// the module libraries read, from their callers. Like the other loaders (PayslipUserSetUp.cs) each reads its
// settings from UserSetup rows (SetupType = setting name, SetupValue); every loader also reads the sender
// settings (AdminEmailAdd, MailUrl, SMSUrl, SMSSender, SMSUserId, SMSPassword) that the callers use after it.
using System;
using System.Data;
using System.Data.OleDb;

namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        #region Sender settings
        /// <summary>
        /// LoadWithSender adds these six names to every module loader below, so any of those calls
        /// refreshes them. GetMemorandumSett and GetTimeSheetSett call Load directly and do not.
        /// Run a module loader before reading these values.
        /// </summary>
        public string AdminEmailAdd { get; set; }
        public string MailUrl { get; set; }
        public string SMSUrl { get; set; }
        public string SMSSender { get; set; }
        public string SMSUserId { get; set; }
        public string SMSPassword { get; set; }
        #endregion

        #region GetFlexiBasketSett
        /// <summary>
        /// Like the other properties in these regions, these start null until a loader assigns
        /// them.
        /// </summary>
        public string FlexiEmailAppr { get; set; }
        public string FlexiEmailEmp { get; set; }
        public string FlexiSMSAppr { get; set; }
        public string FlexiSMSEmp { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetFlexiBasketSett()
        {
            // The five names here plus the six sender names make eleven SetupType names for one
            // Load call. FlexiBasketColumn is asked for even though this region declares no
            // property for it.
            LoadWithSender("FlexiEmailAppr", "FlexiEmailEmp", "FlexiSMSAppr", "FlexiSMSEmp", "FlexiBasketColumn");
        }
        #endregion

        #region GetReimWebSettings
        public string EmailSameStgAppr_Remi { get; set; }
        public string EmailToApprReim { get; set; }
        public string EmailToEmpReim { get; set; }
        public string RevokeEmailReim { get; set; }
        public string SMSToApprReim { get; set; }
        public string SMSToEmpReim { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetReimWebSettings()
        {
            // Nineteen names go in, 25 with the sender names. Only the first six have properties
            // in this region; the names from AttachmentMandatoryReim onward do not.
            LoadWithSender("EmailSameStgAppr_Remi", "EmailToApprReim", "EmailToEmpReim", "RevokeEmailReim", "SMSToApprReim", "SMSToEmpReim", "AttachmentMandatoryReim", "DisplayReimQAS", "ReimCapNowClaiming", "ReimCapRemarks", "ReimCapYearlyTotal", "ReimCapAvlbltoClaimAmt", "ReimCapAlreadyClaimed", "ReimCapBalAmt", "ReimCapReimbursementHead", "ReimCapClaimedAmt", "ReimCapApprovedAmt", "ReimCapNonApprovedAmt", "ReimFooterNote");
        }
        #endregion

        #region getTravelDeskSettings
        public string AllowMultipleTravelRequest { get; set; }
        public string EmailSameStgAppr_Travel { get; set; }
        public string PrintAprName { get; set; }
        public string PrintEmpDept { get; set; }
        public string RevokeEmailTravelDesk { get; set; }
        public string SendApprEmailEmp { get; set; }
        public string SendEmailApprTD { get; set; }
        public string SendEmailEmpTD { get; set; }
        public string SendEmailEmpTicketInfoAddedTD { get; set; }
        public string SendEmailHRTD { get; set; }
        public string SendSMSApprTD { get; set; }
        public string SendSMSEmpTD { get; set; }
        public string SendSMSEmpTicketInfoAddedTD { get; set; }
        public string SendSMSHRTD { get; set; }
        public string TravelEmailApprove { get; set; }

        /// <summary>Loads these settings.</summary>
        public void getTravelDeskSettings()
        {
            // The first fifteen names match the properties above in order. The six from
            // MakeRemarkMandatory to AllowPastXXDaysTravelRequest have no property here. With the
            // sender names, 27 names are asked for.
            LoadWithSender("AllowMultipleTravelRequest", "EmailSameStgAppr_Travel", "PrintAprName", "PrintEmpDept", "RevokeEmailTravelDesk", "SendApprEmailEmp", "SendEmailApprTD", "SendEmailEmpTD", "SendEmailEmpTicketInfoAddedTD", "SendEmailHRTD", "SendSMSApprTD", "SendSMSEmpTD", "SendSMSEmpTicketInfoAddedTD", "SendSMSHRTD", "TravelEmailApprove", "MakeRemarkMandatory", "DoNotAllowSameCity", "MakeTravelLocationOptional", "HideReportingDateTime", "ShowTourOnTravelRequest", "AllowPastXXDaysTravelRequest");
        }
        #endregion

        #region GetAssetBookingSettings
        public string AssetBookingRequestByEmpToHR { get; set; }
        public string AssetBookingRequestByEmpToMgr { get; set; }
        public string AssetBookingRequestByHRToEmp { get; set; }
        public string AssetBookingRequestByHRToMgr { get; set; }
        public string AssetBookingRequestByMgrToEmp { get; set; }
        public string AssetBookingRequestByMgrToHR { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetAssetBookingSettings()
        {
            // The six names match the six properties one for one, giving twelve names with the
            // sender settings.
            LoadWithSender("AssetBookingRequestByEmpToHR", "AssetBookingRequestByEmpToMgr", "AssetBookingRequestByHRToEmp", "AssetBookingRequestByHRToMgr", "AssetBookingRequestByMgrToEmp", "AssetBookingRequestByMgrToHR");
        }
        #endregion

        #region GetConfirmationSett
        /// <summary>
        /// Starts null, unlike ShowConfEmpInfotoApprover below, which starts as "" so it can be
        /// split or compared before any load without meeting null.
        /// </summary>
        public string SendMailToAllMngrOnConfimation { get; set; }
        /// <summary>The employee details (ADMEmpDetails values, comma separated) hidden from the confirmation approver.</summary>
        public string ShowConfEmpInfotoApprover { get; set; } = "";

        /// <summary>Loads these settings; returns the setting rows read.</summary>
        public DataTable GetConfirmationSett()
        {
            // The only loader here that hands back Load's DataTable, letting the caller look at
            // the rows as read. Eight names are asked for: two here and six sender names.
            return LoadWithSender("SendMailToAllMngrOnConfimation", "ShowConfEmpInfotoApprover");
        }
        #endregion

        #region GetTRWebSettings
        public string EmailToApprOnRevokeTR { get; set; }
        public string EmailToApprTR { get; set; }
        public string EmailToEmpTR { get; set; }
        public string SMSToApprTR { get; set; }
        public string SMSToEmpTR { get; set; }
        public string SendEmailToHRonHodTraining { get; set; }
        public string SendRelearnTrnMailToEmp { get; set; }
        public string SendRelearnTrnMailToHR { get; set; }
        public string SendRelearnTrnSMSToEmp { get; set; }
        public string SendRelearnTrnSMSToHR { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetTRWebSettings()
        {
            // Every one of the ten names has a property above, so sixteen names are asked for in
            // all.
            LoadWithSender("EmailToApprOnRevokeTR", "EmailToApprTR", "EmailToEmpTR", "SMSToApprTR", "SMSToEmpTR", "SendEmailToHRonHodTraining", "SendRelearnTrnMailToEmp", "SendRelearnTrnMailToHR", "SendRelearnTrnSMSToEmp", "SendRelearnTrnSMSToHR");
        }
        #endregion

        #region GetVisitorHRSett
        public string CaptureTemp { get; set; }
        public string FinalExitReq { get; set; }
        public string SendEmailToSelfSupAdd { get; set; }
        public string SendEmailToSupAdd { get; set; }
        public string SendEmailToSupExit { get; set; }
        public string SendEmailTovisitor { get; set; }
        public string SendSMSToSupAdd { get; set; }
        public string SendSMSToSupExit { get; set; }
        public string VisitorEmailOnArrival { get; set; }
        public string VisitorEmailOnLeave { get; set; }
        public string VisitorSmsOnArrival { get; set; }
        public string VisitorSmsOnLeave { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetVisitorHRSett()
        {
            // The twelve names before DisplayReqPrefix match the properties above.
            // DisplayReqPrefix has no property in this region.
            LoadWithSender("CaptureTemp", "FinalExitReq", "SendEmailToSelfSupAdd", "SendEmailToSupAdd", "SendEmailToSupExit", "SendEmailTovisitor", "SendSMSToSupAdd", "SendSMSToSupExit", "VisitorEmailOnArrival", "VisitorEmailOnLeave", "VisitorSmsOnArrival", "VisitorSmsOnLeave", "DisplayReqPrefix");
        }
        #endregion

        #region GetRecrSett
        public string CTCVariableOldEmpRecr { get; set; }
        public string EmailCanReject { get; set; }
        public string EmailCanSelect { get; set; }
        public string EmailToCandidate { get; set; }
        public string EmailToHODRecr { get; set; }
        public string SMSCanReject { get; set; }
        public string SMSCanSelect { get; set; }
        public string SMSToHODRecr { get; set; }
        public string SendInterviewScheduleMail { get; set; }
        public string VacEmailAppr { get; set; }
        public string VacEmailEmp { get; set; }
        public string VacSMSAppr { get; set; }
        public string VacSMSEmp { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetRecrSett()
        {
            // ShowratingInterviewQAS, the last name, is the only one without a property in this
            // region.
            LoadWithSender("CTCVariableOldEmpRecr", "EmailCanReject", "EmailCanSelect", "EmailToCandidate", "EmailToHODRecr", "SMSCanReject", "SMSCanSelect", "SMSToHODRecr", "SendInterviewScheduleMail", "VacEmailAppr", "VacEmailEmp", "VacSMSAppr", "VacSMSEmp", "ShowratingInterviewQAS");
        }
        #endregion

        #region GetPMSSettings
        /// <summary>
        /// A double, not text like the others, so it reads 0 before it is set, and the stored
        /// SetupValue text has to become a number to fill it.
        /// </summary>
        public double DefaultWtgValue { get; set; }
        public string EmailToHODPMS { get; set; }
        public string EmailToHRPMS { get; set; }
        public string EmailToNextHODPMS { get; set; }
        public string SMSToHODPMS { get; set; }
        public string SMSToHRPMS { get; set; }
        public string SMSToNextHODPMS { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetPMSSettings()
        {
            // Seven names match properties. The nine from AllowPastDaysEntry to PMSCalcHRRating
            // have none here. With the sender names, 22 names are asked for.
            LoadWithSender("DefaultWtgValue", "EmailToHODPMS", "EmailToHRPMS", "EmailToNextHODPMS", "SMSToHODPMS", "SMSToHRPMS", "SMSToNextHODPMS", "AllowPastDaysEntry", "ScoreWithoutDeci", "DecimalValue", "CalCorrFactorforKRA", "CalCorrFactorforGoal", "ShowCorrFactorforKRA", "ShowCorrFactorforGoal", "PMSNormForm", "PMSCalcHRRating");
        }
        #endregion

        #region GetPMSGoalsSett
        public string SendPMSGoalEmailtoApprover { get; set; }
        public string SendPMSGoalEmailtoEmployee { get; set; }
        public string SendPMSGoalSMStoApprover { get; set; }
        public string SendPMSGoalSMStoEmployee { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetPMSGoalsSett()
        {
            // The four names match the four properties; eight names in all with the sender
            // settings.
            LoadWithSender("SendPMSGoalEmailtoApprover", "SendPMSGoalEmailtoEmployee", "SendPMSGoalSMStoApprover", "SendPMSGoalSMStoEmployee");
        }
        #endregion

        #region GetMISHRSett
        public string CodeOfConduct { get; set; }
        public string Col7isVisible { get; set; }
        public string Col8isVisible { get; set; }
        public string Col9isVisible { get; set; }
        public string EmailSameStgAppr_reqDesk { get; set; }
        public string EmailToEmpResign { get; set; }
        public string EmailToHODResign { get; set; }
        public string EmpStatusNotAsResign { get; set; }
        /// <summary>
        /// The only int in this region, so it reads 0 rather than null until it is set.
        /// </summary>
        public int ExpDateRemindBefore { get; set; }
        public string FrzSalAccWFExitRoute { get; set; }
        public string IsOnboardRole { get; set; }
        public string KeepOgInOutReg { get; set; }
        public string LDAPDefaultServer { get; set; }
        public string LDAPDomain { get; set; }
        public string LDAPPath { get; set; }
        public string RevokeEmailRequestDesk { get; set; }
        public string SMSToEmpResign { get; set; }
        public string SMSToHODResign { get; set; }
        public string ShowWorkAnniversaryAsPer { get; set; }
        public string UnFrzSalAccIfAppRevoked { get; set; }
        public string UnFrzSalAccWFClearRoute { get; set; }
        public string UpdateFNF { get; set; }

        /// <summary>Loads these settings.</summary>
        public void GetMISHRSett()
        {
            // Twenty-two names match properties. ReasonCompForResigReq and DontShowReasonOfLeave
            // have none here. With the sender names, thirty names are asked for.
            LoadWithSender("CodeOfConduct", "Col7isVisible", "Col8isVisible", "Col9isVisible", "EmailSameStgAppr_reqDesk", "EmailToEmpResign", "EmailToHODResign", "EmpStatusNotAsResign", "ExpDateRemindBefore", "FrzSalAccWFExitRoute", "IsOnboardRole", "KeepOgInOutReg", "LDAPDefaultServer", "LDAPDomain", "LDAPPath", "RevokeEmailRequestDesk", "SMSToEmpResign", "SMSToHODResign", "ShowWorkAnniversaryAsPer", "UnFrzSalAccIfAppRevoked", "UnFrzSalAccWFClearRoute", "UpdateFNF", "ReasonCompForResigReq", "DontShowReasonOfLeave");
        }
        #endregion

        #region Leave application mail settings (loaded by WebUserSetup)
        public string AllowLeaveType_Notice { get; set; }
        public string EmailSameStgAppr_Leave { get; set; }
        public string HalfDayOnAlternateShift { get; set; }
        public string LeaveAppOnWeekOff_PaidHoliday { get; set; }
        public string LeaveEmailApprove { get; set; }
        public string LeaveFuturedaysValidationBasedOn { get; set; }
        public string LeaveIncrementDate { get; set; }
        public string LeaveIntimationBasedOn { get; set; }
        public string LeaveRevokeMail { get; set; }
        public string MailApproverLeave { get; set; }
        public string MailEmployeeLeave { get; set; }
        public string PrintAprNameforODReq { get; set; }
        public string PrintEmpDeptforODReq { get; set; }
        public string ProcessDtForPastDays { get; set; }
        public string RestrictleavemusterasmarkDP { get; set; }
        public string RevokeEmailLeaveAdj { get; set; }
        public string RevokeEmailLeaveEnch { get; set; }
        public string SMSApproverLeave { get; set; }
        public string SMSEmployeeLeave { get; set; }
        public string SendEmailToEmpOnLeaveRejByTeam { get; set; }
        public string SendEmailToTeamMemOnLeaveReq { get; set; }
        public string SendLeaveBalanceToApprover { get; set; }

        /// <summary>
        /// Lists the 22 leave properties above with the same spelling and in the same order. A
        /// leave setting added above needs an entry here too.
        /// </summary>
        private static readonly string[] LeaveMailSettings = new string[] { "AllowLeaveType_Notice", "EmailSameStgAppr_Leave", "HalfDayOnAlternateShift", "LeaveAppOnWeekOff_PaidHoliday", "LeaveEmailApprove", "LeaveFuturedaysValidationBasedOn", "LeaveIncrementDate", "LeaveIntimationBasedOn", "LeaveRevokeMail", "MailApproverLeave", "MailEmployeeLeave", "PrintAprNameforODReq", "PrintEmpDeptforODReq", "ProcessDtForPastDays", "RestrictleavemusterasmarkDP", "RevokeEmailLeaveAdj", "RevokeEmailLeaveEnch", "SMSApproverLeave", "SMSEmployeeLeave", "SendEmailToEmpOnLeaveRejByTeam", "SendEmailToTeamMemOnLeaveReq", "SendLeaveBalanceToApprover" };
        #endregion

        /// <summary>
        /// Builds one array with the caller's names first and the six sender names after them,
        /// passes it to Load, and returns Load's table. Example: GetConfirmationSett passes two
        /// names, so all has length 8, with indices 0 and 1 for its names and 2 to 7 for the sender
        /// names.
        /// </summary>
        private DataTable LoadWithSender(params string[] setupTypes)
        {
            string[] all = new string[setupTypes.Length + 6];
            setupTypes.CopyTo(all, 0);
            // Copying at offset setupTypes.Length puts the sender names right after the caller's.
            // A caller name that is also a sender name would appear twice.
            new string[] { "AdminEmailAdd", "MailUrl", "SMSUrl", "SMSSender", "SMSUserId", "SMSPassword" }.CopyTo(all, setupTypes.Length);
            return Load(all);
        }

        /// <summary>
        /// The from-date of a module's lists: the date setting (pDateSetting) when the module's filter switch
        /// (pFilterSetting) is "Y", else "".
        /// </summary>
        public string getWebDataFilter(string pFilterSetting, string pDateSetting)
        {
            // Any failure is stored in this.ex and gives "", the same result as a switched-off
            // filter, so callers cannot tell the two apart from the return value.
            try
            {
                OleDbCommand mCmd1 = null;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The two setting names are bound to the two ? markers by position, the filter
                // name first.
                mCmd1.CommandText = " SELECT SetupType, SetupValue FROM UserSetup WHERE SetupType IN (?, ?) ";
                mCmd1.Parameters.Add("@SetupType0", OleDbType.VarChar).Value = pFilterSetting;
                mCmd1.Parameters.Add("@SetupType1", OleDbType.VarChar).Value = pDateSetting;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Both start as "", so a missing row counts as switched off or as having no date.
                string flag = "", date = "";
                if (ds != null && ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string type = Convert.ToString(dr["SetupType"]).Trim();
                        // Names are compared ignoring case, and the filter name is tested first.
                        // If pFilterSetting and pDateSetting are the same name, every row lands in
                        // flag and date stays "", so the result is "". With duplicate rows the
                        // last one read wins.
                        if (string.Equals(type, pFilterSetting, StringComparison.OrdinalIgnoreCase)) flag = Convert.ToString(dr["SetupValue"]).Trim();
                        else if (string.Equals(type, pDateSetting, StringComparison.OrdinalIgnoreCase)) date = Convert.ToString(dr["SetupValue"]).Trim();
                    }
                // The flag must be exactly "Y" after trimming, so "y" or "Yes" give "". The date
                // text must also pass Information.IsDate. The date is returned as stored, without
                // reformatting.
                if (flag == "Y" && Microsoft.VisualBasic.Information.IsDate(date))
                    return date;
                return "";
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return "";
            }
        }
    }
}
