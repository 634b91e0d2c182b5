// Written for the build (HRUserSetup was not shipped): the process-mode settings and the social-link switches of
// the portal, from their callers (MasterPg's ProcessModePageAccess, the standard-settings page). Stored as
// WebSetUp rows (SetupType, SetupValue) like the other portal switches; WFProcessModeModules holds the chosen
// workflow module ids joined by commas, each id turning on one WFProcessMode_* flag (ids as the settings page
// lists them).
using System;

namespace HRUserSetup
{
    public partial class WebSetUp
    {
        /// <summary>
        /// The four social-link switches are set only by ReturnWebSetup, which names them among the
        /// rows it reads. GetProcessModeSetup neither clears nor reads them.
        /// </summary>
        public string ShowFacebook { get; set; }
        public string ShowLinkedIn { get; set; }
        public string ShowTwitter { get; set; }
        public string ShowKoo { get; set; }

        /// <summary>
        /// GetProcessModeSetup and ReturnWebSetup both fill these five strings from WebSetUp rows
        /// of the same names. The from and to dates stay as the stored text and are not parsed
        /// here.
        /// </summary>
        public string WFProcessMode { get; set; }
        public string WFProcessModeEmp { get; set; }
        public string WFProcessModeFromDate { get; set; }
        public string WFProcessModeToDate { get; set; }
        /// <summary>
        /// Assigning this string does not update the WFProcessMode_* flags. Only
        /// SetProcessModeModules turns it into flags, and it runs at the end of GetProcessModeSetup
        /// and ReturnWebSetup.
        /// </summary>
        public string WFProcessModeModules { get; set; }

        /// <summary>
        /// The flags are derived values, 1 or 0, and are not among the row names either reader asks
        /// for. They only reflect WFProcessModeModules as it was when SetProcessModeModules last
        /// ran.
        /// </summary>
        public int WFProcessMode_LeaveApplication { get; set; }
        public int WFProcessMode_Training { get; set; }
        public int WFProcessMode_Expense { get; set; }
        public int WFProcessMode_Attendance { get; set; }
        public int WFProcessMode_Reimbursement { get; set; }
        public int WFProcessMode_MISHR { get; set; }
        public int WFProcessMode_ExitRoute { get; set; }
        public int WFProcessMode_QueryHR { get; set; }
        public int WFProcessMode_PMS { get; set; }
        public int WFProcessMode_SwipeRequest { get; set; }
        public int WFProcessMode_Recruitment { get; set; }
        public int WFProcessMode_TimeSheet { get; set; }
        public int WFProcessMode_TravelDesk { get; set; }
        public int WFProcessMode_RequestDesk { get; set; }
        public int WFProcessMode_AppraisalTarget { get; set; }
        public int WFProcessMode_HODLogin { get; set; }
        public int WFProcessMode_OTApproval { get; set; }
        public int WFProcessMode_FlexiBasket { get; set; }
        public int WFProcessMode_ConfirmationRequest { get; set; }
        public int WFProcessMode_LoanAdjustment { get; set; }
        public int WFProcessMode_LeaveEncashment { get; set; }
        public int WFProcessMode_ExitClearance { get; set; }

        /// <summary>Reads the process-mode settings (on/off for managers and employees, the date range, the modules).</summary>
        public void GetProcessModeSetup()
        {
            try
            {
                // All five strings are blanked before the read. Any name the reader does not set
                // therefore ends as "" instead of keeping a value from an earlier call on this
                // object.
                WFProcessMode = WFProcessModeEmp = WFProcessModeFromDate = WFProcessModeToDate = WFProcessModeModules = "";
                SetupReader.ReadSetupRows(objDB, "WebSetUp", this, new string[] { "WFProcessMode", "WFProcessModeEmp", "WFProcessModeFromDate", "WFProcessModeToDate", "WFProcessModeModules" });
                // The flags are rebuilt only after the read succeeds. If ReadSetupRows throws,
                // control jumps to the catch and the flags keep their previous values.
                SetProcessModeModules();
            }
            catch (Exception ex)
            {
                // The failure is stored in ex and not thrown, so a caller can only learn that the
                // read failed by checking ex.
                this.ex = ex;
            }
        }

        /// <summary>Sets each WFProcessMode_* flag to 1 when its module id is in WFProcessModeModules, else 0.</summary>
        private void SetProcessModeModules()
        {
            // Every flag is zeroed first, so a module id that was dropped from the list since the
            // last read turns its flag off.
            WFProcessMode_LeaveApplication = WFProcessMode_Training = WFProcessMode_Expense = WFProcessMode_Attendance = 0;
            WFProcessMode_Reimbursement = WFProcessMode_MISHR = WFProcessMode_ExitRoute = WFProcessMode_QueryHR = 0;
            WFProcessMode_PMS = WFProcessMode_SwipeRequest = WFProcessMode_Recruitment = WFProcessMode_TimeSheet = 0;
            WFProcessMode_TravelDesk = WFProcessMode_RequestDesk = WFProcessMode_AppraisalTarget = WFProcessMode_HODLogin = 0;
            WFProcessMode_OTApproval = WFProcessMode_FlexiBasket = WFProcessMode_ConfirmationRequest = 0;
            WFProcessMode_LoanAdjustment = WFProcessMode_LeaveEncashment = WFProcessMode_ExitClearance = 0;
            // Convert.ToString of null gives "", so a missing list splits into one empty item that
            // matches no case, and every flag stays 0. For example, "1, 4,12" splits into "1", "
            // 4" and "12", which set LeaveApplication, Attendance and TimeSheet to 1.
            foreach (string item in Convert.ToString(WFProcessModeModules).Split(','))
            {
                // Trim allows spaces around the ids. Matching is on exact text, so "01" or an
                // unknown id sets nothing. A repeated id just sets the same flag to 1 again.
                switch (item.Trim())
                {
                    case "1": WFProcessMode_LeaveApplication = 1; break;
                    case "2": WFProcessMode_Training = 1; break;
                    case "3": WFProcessMode_Expense = 1; break;
                    case "4": WFProcessMode_Attendance = 1; break;
                    case "5": WFProcessMode_Reimbursement = 1; break;
                    case "6": WFProcessMode_MISHR = 1; break;
                    case "7": WFProcessMode_ExitRoute = 1; break;
                    case "8": WFProcessMode_QueryHR = 1; break;
                    case "9": WFProcessMode_PMS = 1; break;
                    case "10": WFProcessMode_SwipeRequest = 1; break;
                    case "11": WFProcessMode_Recruitment = 1; break;
                    case "12": WFProcessMode_TimeSheet = 1; break;
                    case "13": WFProcessMode_TravelDesk = 1; break;
                    case "14": WFProcessMode_RequestDesk = 1; break;
                    case "15": WFProcessMode_AppraisalTarget = 1; break;
                    case "16": WFProcessMode_HODLogin = 1; break;
                    case "17": WFProcessMode_OTApproval = 1; break;
                    case "18": WFProcessMode_FlexiBasket = 1; break;
                    case "19": WFProcessMode_ConfirmationRequest = 1; break;
                    case "20": WFProcessMode_LoanAdjustment = 1; break;
                    case "21": WFProcessMode_LeaveEncashment = 1; break;
                    case "22": WFProcessMode_ExitClearance = 1; break;
                }
            }
        }
    }
}
