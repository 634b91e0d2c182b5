/*
 * Builds a three-column table of display settings for whichever dashboard is picked in
 * ddlDashboard, with one row for each checkbox or dropdown that belongs to that dashboard. As it
 * builds the table, it reports each control's current state through SettingsLog.InsertUpdateDt.
 * The single method reads an optional DataTable from ViewState under "dtDashboardSettings" and
 * hands that same object to every logging call. What it returns is a separate new table named
 * WebSetUp that holds only the setting rows. Checkbox rows carry "Y" or "N" in SetupValue,
 * dropdown rows carry the selected item's text, and DisplayValue repeats the chosen dashboard's
 * name on every row.
 */
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRUserSetup;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Returns tbld, never dt, so the caller receives only the WebSetUp rows; dt is reached only
    /// through the logging calls. Exactly one branch of the if/else chain runs for a given
    /// ddlDashboard value, so a result never mixes settings of two dashboards. Rows per branch:
    /// CommonHR 13, LeaveAndOD 8, attendanceAndReport 18, spendAndRequestAnalysis 8,
    /// RecruitmentDashboard 16, TimeSheet 6. A value that matches none of them yields the three
    /// columns with zero rows, and no logging call is made.
    /// </summary>
    private DataTable CreateDashboardSettWebTable()
    {

            // Starts as an empty table so that every logging call below receives a non-null
            // DataTable, even on a request where nothing has yet been stored under the ViewState
            // key.
            DataTable dt = new DataTable();
            // ViewState yields null for a key that was never set. In that case dt stays the empty
            // table created above, and this method keeps no reference to it after returning.
            if (ViewState["dtDashboardSettings"] != null)
            {
                // The direct cast throws InvalidCastException if an object of any other type was
                // stored under this key, and it runs before any row is built.
                dt = (DataTable)ViewState["dtDashboardSettings"];
            }
            // Created fresh on every call, so no rows carry over from an earlier call; the name
            // WebSetUp is the DataTable's TableName and travels with the returned object.
            DataTable tbld = new DataTable("WebSetUp");
            // One row variable is reused throughout. Each block reassigns it with NewRow before
            // filling it, so a row that was already added is never touched again.
            DataRow Drd = null;
            tbld.Columns.Clear();
            // Columns added by name alone get type string, which lets SetupValue hold both
            // one-letter flags and free dropdown text without any conversion.
            tbld.Columns.Add("SetupType");
            tbld.Columns.Add("SetupValue");
            // This column receives the selected dashboard's name on every row, not a per-setting
            // label, so all rows of one result share the same DisplayValue.
            tbld.Columns.Add("DisplayValue");

            // The branch is chosen by ordinary case-sensitive string equality between
            // ddlDashboard.SelectedValue and the ToString() text of each DashBoardSett member. The
            // dropdown's item values must therefore match those texts exactly, including the
            // lower-case first letter of attendanceAndReport and spendAndRequestAnalysis.
            if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString())
            {
                // NewRow returns a row shaped by the WebSetUp columns but not yet in Rows. It
                // becomes part of the result only at the Rows.Add call, which is why every block
                // ends with Add before the next NewRow.
                Drd = tbld.NewRow();
                // SetupType keys are literal strings. Any code reading this table by key must use
                // the same spelling, because a misspelled key here just produces a different,
                // unmatched row.
                Drd["SetupType"] = "HideWDGender";
                // Checkbox state becomes a single letter: ticked gives Y, unticked gives N. The
                // log call below receives the words checked or unchecked instead, so the same
                // state is recorded in two different forms.
                if (chkHideWDGender.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                // Worked example: with chkHideWDGender ticked, this block produces the row
                // {HideWDGender, Y, CommonHR}; unticked, it produces {HideWDGender, N, CommonHR}.
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                // Arguments passed: the ViewState table (or the empty fallback), an empty string,
                // the checkbox's ClientID, its state as checked or unchecked, and then the
                // literals U and 2. Every logging call in this method repeats those two literals
                // unchanged.
                SettingsLog.InsertUpdateDt(dt, "", chkHideWDGender.ClientID, chkHideWDGender.Checked ? "checked" : "unchecked", "U", "2");


                // The second CommonHR row follows the same four steps as the gender block: new
                // row, Y/N value, dashboard name, then add and log.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideWDAge";
                if (chkHideWDAge.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                // ClientID is worked out at run time from the control's place among naming
                // containers. Moving chkHideWDAge into another container changes the identifier
                // logged here even though the SetupType key stays HideWDAge.
                SettingsLog.InsertUpdateDt(dt, "", chkHideWDAge.ClientID, chkHideWDAge.Checked ? "checked" : "unchecked", "U", "2");
                

                // The SetupType literal and the checkbox read in this block must refer to the same
                // setting; nothing links the key string to the control other than this block.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideWDExp";
                if (chkHideWDExp.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideWDExp.ClientID, chkHideWDExp.Checked ? "checked" : "unchecked", "U", "2");
                
                // Rows are appended in the order written, so HideWDYearwiseExp always sits right
                // after HideWDExp in Rows; reordering blocks reorders the result.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideWDYearwiseExp";
                if (chkHideWDYearwiseExp.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideWDYearwiseExp.ClientID, chkHideWDYearwiseExp.Checked ? "checked" : "unchecked", "U", "2");
                

                // HideDAGrade starts the run of HideDA keys, which continues through
                // HideDADivision. All of them still belong to the CommonHR branch and carry
                // CommonHR in DisplayValue.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDAGrade";
                if (chkHideDAGrade.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDAGrade.ClientID, chkHideDAGrade.Checked ? "checked" : "unchecked", "U", "2");
               

                // The same dt object is passed to all thirteen CommonHR logging calls, so each
                // call sees whatever the calls before it left in that table.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDABranch";
                if (chkHideDABranch.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDABranch.ClientID, chkHideDABranch.Checked ? "checked" : "unchecked", "U", "2");
                
                // The row is added before its logging call. If the call throws, the exception
                // leaves the method and the partly filled tbld is never returned.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDADept";
                if (chkHideDADept.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDADept.ClientID, chkHideDADept.Checked ? "checked" : "unchecked", "U", "2");
                

                // Each CommonHR block reads its checkbox once for the row and again for the log.
                // Both reads see the same posted state because nothing between them changes it.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDADesign";
                if (chkHideDADesign.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDADesign.ClientID, chkHideDADesign.Checked ? "checked" : "unchecked", "U", "2");
               

                // Within this branch every SetupType appears once, so the result holds no
                // duplicate keys for CommonHR.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDAGroup";
                if (chkHideDAGroup.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDAGroup.ClientID, chkHideDAGroup.Checked ? "checked" : "unchecked", "U", "2");
                
                // Unticked gives N here just as in the other blocks; there is no third value, so a
                // missing or disabled checkbox still yields N as long as the control exists.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDAUnit";
                if (chkHideDAUnit.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDAUnit.ClientID, chkHideDAUnit.Checked ? "checked" : "unchecked", "U", "2");
               

                // The tenth of the thirteen CommonHR settings, built the same way as the gender
                // block.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDACategory";
                if (chkHideDACategory.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDACategory.ClientID, chkHideDACategory.Checked ? "checked" : "unchecked", "U", "2");
                
                // HideDADivision closes the HideDA run; the one block after it uses the
                // HideGrowthChart key.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideDADivision";
                if (chkHideDADivision.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideDADivision.ClientID, chkHideDADivision.Checked ? "checked" : "unchecked", "U", "2");

                // This is the thirteenth and last CommonHR row. After it, control skips the
                // remaining else-if branches and goes straight to the return with exactly 13 rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideGrowthChart";
                if (chkHideGrowthChart.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.CommonHR.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideGrowthChart.ClientID, chkHideGrowthChart.Checked ? "checked" : "unchecked", "U", "2");
            }
            else if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString())
            {
                // Worked example: chkHideChartByType unticked gives the row {HideChartByType, N,
                // LeaveAndOD} and a log call carrying unchecked.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartByType";
                if (chkHideChartByType.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                // DisplayValue switches to LeaveAndOD for every row in this branch, so a consumer
                // can tell which dashboard a result came from by any single row.
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartByType.ClientID, chkHideChartByType.Checked ? "checked" : "unchecked", "U", "2");
                

                // The key contains Last12Mnth while the next block uses Last5Yrs; the two are
                // separate rows with independent Y/N values.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartByLast12Mnth";
                if (chkHideChartByLast12Mnth.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartByLast12Mnth.ClientID, chkHideChartByLast12Mnth.Checked ? "checked" : "unchecked", "U", "2");
                

                // The same row-then-log sequence applies; dt is again the shared ViewState table
                // or the empty fallback.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartByLast5Yrs";
                if (chkHideChartByLast5Yrs.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartByLast5Yrs.ClientID, chkHideChartByLast5Yrs.Checked ? "checked" : "unchecked", "U", "2");
               

                // Fourth of the eight LeaveAndOD settings; its key and its checkbox share the same
                // suffix, TopLeaveTakers.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartByTopLeaveTakers";
                if (chkHideChartByTopLeaveTakers.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartByTopLeaveTakers.ClientID, chkHideChartByTopLeaveTakers.Checked ? "checked" : "unchecked", "U", "2");
                

                // The next three blocks cover the pending-count settings (total, current month,
                // past month), each stored as its own row.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideTotPendLeaveAppCount";
                if (chkHideTotPendLeaveAppCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideTotPendLeaveAppCount.ClientID, chkHideTotPendLeaveAppCount.Checked ? "checked" : "unchecked", "U", "2");
               

                // Both the key and the checkbox name contain CurrMnthPendLeaveAppCount, so the row
                // and its log entry describe the same control.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrMnthPendLeaveAppCount";
                if (chkHideCurrMnthPendLeaveAppCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrMnthPendLeaveAppCount.ClientID, chkHideCurrMnthPendLeaveAppCount.Checked ? "checked" : "unchecked", "U", "2");
                
                // Row seven of eight in this branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HidePastMnthPendLeaveAppCount";
                if (chkHidePastMnthPendLeaveAppCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHidePastMnthPendLeaveAppCount.ClientID, chkHidePastMnthPendLeaveAppCount.Checked ? "checked" : "unchecked", "U", "2");

                // This is the eighth and last LeaveAndOD row; the method then falls through to the
                // return with 8 rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HidePastMnthLeaveReqCount";
                if (chkHidePastMnthLeaveReqCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveAndOD.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHidePastMnthLeaveReqCount.ClientID, chkHidePastMnthLeaveReqCount.Checked ? "checked" : "unchecked", "U", "2");
            }
            else if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString())
            {
                // Worked example: chkHideChartPercByLast5Yrs ticked gives
                // {HideChartPercByLast5Yrs, Y, attendanceAndReport}.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartPercByLast5Yrs";
                if (chkHideChartPercByLast5Yrs.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartPercByLast5Yrs.ClientID, chkHideChartPercByLast5Yrs.Checked ? "checked" : "unchecked", "U", "2");


                // This key differs from the LeaveAndOD key HideChartByLast12Mnth by the Perc part,
                // so the two settings never collide even if rows from both dashboards are stored
                // together.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartPercByLast12Mnth";
                if (chkHideChartPercByLast12Mnth.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartPercByLast12Mnth.ClientID, chkHideChartPercByLast12Mnth.Checked ? "checked" : "unchecked", "U", "2");
                

                // This block follows the same pattern; DisplayValue for this branch is
                // attendanceAndReport on every row.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideShiftEmpCount";
                if (chkHideShiftEmpCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideShiftEmpCount.ClientID, chkHideShiftEmpCount.Checked ? "checked" : "unchecked", "U", "2");
               

                // The key keeps the literal Top10 as written; any consumer must match that exact
                // text.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideTop10EmpLateMarks";
                if (chkHideTop10EmpLateMarks.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideTop10EmpLateMarks.ClientID, chkHideTop10EmpLateMarks.Checked ? "checked" : "unchecked", "U", "2");
                
                // The next two blocks store the work-versus-OT settings as separate rows, one
                // plain and one with the Last12Mnth suffix.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartTotWorkVsOT";
                if (chkHideChartTotWorkVsOT.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartTotWorkVsOT.ClientID, chkHideChartTotWorkVsOT.Checked ? "checked" : "unchecked", "U", "2");
                

                // Row six of eighteen in the attendance branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartTotWorkVsOTLast12Mnth";
                if (chkHideChartTotWorkVsOTLast12Mnth.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartTotWorkVsOTLast12Mnth.ClientID, chkHideChartTotWorkVsOTLast12Mnth.Checked ? "checked" : "unchecked", "U", "2");
                
                // The key is spelled HideTotPedSwipeReq, and the checkbox carries the same
                // spelling, so the key and control line up as written.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideTotPedSwipeReq";
                if (chkHideTotPedSwipeReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideTotPedSwipeReq.ClientID, chkHideTotPedSwipeReq.Checked ? "checked" : "unchecked", "U", "2");
               

                // Starts the current-month and past-month swipe request settings, which take three
                // rows including the All variant below.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrMnthPendSwipeReq";
                if (chkHideCurrMnthPendSwipeReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrMnthPendSwipeReq.ClientID, chkHideCurrMnthPendSwipeReq.Checked ? "checked" : "unchecked", "U", "2");
                
                // HidePastMnthSwipeReq and HidePastMnthSwipeReqAll are distinct keys with separate
                // checkboxes, so both rows are always emitted together in this branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HidePastMnthSwipeReq";
                if (chkHidePastMnthSwipeReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHidePastMnthSwipeReq.ClientID, chkHidePastMnthSwipeReq.Checked ? "checked" : "unchecked", "U", "2");

                Drd = tbld.NewRow();
                Drd["SetupType"] = "HidePastMnthSwipeReqAll";
                // The conditional operator here gives the same Y or N result as the if/else form
                // used elsewhere: ticked gives Y, unticked gives N.
                Drd["SetupValue"] = chkHidePastMnthSwipeReqAll.Checked ? "Y" : "N";   
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                // The log call keeps the same argument layout as every other checkbox: ClientID,
                // then checked or unchecked, then U and 2.
                SettingsLog.InsertUpdateDt(dt, "", chkHidePastMnthSwipeReqAll.ClientID, chkHidePastMnthSwipeReqAll.Checked ? "checked" : "unchecked", "U", "2");


                // The next four blocks hold the employee-list settings (late mark, early going, on
                // leave, on leave for a number of days).
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmpListWithLatemark";
                if (chkHideEmpListWithLatemark.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmpListWithLatemark.ClientID, chkHideEmpListWithLatemark.Checked ? "checked" : "unchecked", "U", "2");
                

                // Row twelve of eighteen.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmpListEarlyGoing";
                if (chkHideEmpListEarlyGoing.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmpListEarlyGoing.ClientID, chkHideEmpListEarlyGoing.Checked ? "checked" : "unchecked", "U", "2");
                

                // HideEmpListOnLeave and HideEmpListOnLeaveForXDays share a prefix but are
                // separate keys, so the shorter one is not a substring match target for the longer
                // one unless a consumer compares by prefix.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmpListOnLeave";
                if (chkHideEmpListOnLeave.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmpListOnLeave.ClientID, chkHideEmpListOnLeave.Checked ? "checked" : "unchecked", "U", "2");
                

                // The XDays in the key is part of the literal name; this block stores only the
                // checkbox flag and no day count.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmpListOnLeaveForXDays";
                if (chkHideEmpListOnLeaveForXDays.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmpListOnLeaveForXDays.ClientID, chkHideEmpListOnLeaveForXDays.Checked ? "checked" : "unchecked", "U", "2");
               

                // The next two blocks store employee-count settings as separate rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmpCountAnalysis";
                if (chkHideEmpCountAnalysis.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmpCountAnalysis.ClientID, chkHideEmpCountAnalysis.Checked ? "checked" : "unchecked", "U", "2");
                
                // Row sixteen of eighteen in the attendance branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideTotalEmpCount";
                if (chkHideTotalEmpCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideTotalEmpCount.ClientID, chkHideTotalEmpCount.Checked ? "checked" : "unchecked", "U", "2");
               

                // The two emergency count settings follow, one for the team and one for personnel.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmergencyTeamEmpCount";
                if (chkHideEmergencyTeamEmpCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmergencyTeamEmpCount.ClientID, chkHideEmergencyTeamEmpCount.Checked ? "checked" : "unchecked", "U", "2");

                // This is the eighteenth and last attendanceAndReport row; the method then returns
                // with 18 rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideEmergencyPersonnelEmpCount";
                if (chkHideEmergencyPersonnelEmpCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.attendanceAndReport.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideEmergencyPersonnelEmpCount.ClientID, chkHideEmergencyPersonnelEmpCount.Checked ? "checked" : "unchecked", "U", "2");
            }
            else if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString())
            {
                // Worked example: chkHideChartTotAlloc unticked gives {HideChartTotAlloc, N,
                // spendAndRequestAnalysis} and a log entry carrying unchecked.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartTotAlloc";
                if (chkHideChartTotAlloc.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartTotAlloc.ClientID, chkHideChartTotAlloc.Checked ? "checked" : "unchecked", "U", "2");
                

                // Row two of eight; its key adds Head to the previous key, and both rows are
                // stored independently.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartHeadTotAlloc";
                if (chkHideChartHeadTotAlloc.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartHeadTotAlloc.ClientID, chkHideChartHeadTotAlloc.Checked ? "checked" : "unchecked", "U", "2");
               

                // Row three of eight in the spend branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartHeadUtil5Yrs";
                if (chkHideChartHeadUtil5Yrs.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartHeadUtil5Yrs.ClientID, chkHideChartHeadUtil5Yrs.Checked ? "checked" : "unchecked", "U", "2");
                
                // The key and the checkbox share the TotReimTrend5Yrs suffix, so the row and the
                // log refer to the same control.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideChartTotReimTrend5Yrs";
                if (chkHideChartTotReimTrend5Yrs.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideChartTotReimTrend5Yrs.ClientID, chkHideChartTotReimTrend5Yrs.Checked ? "checked" : "unchecked", "U", "2");
                

                // The next four blocks are the current-year request settings: total, pending,
                // approved and rejected.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrYearTotReq";
                if (chkHideCurrYearTotReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrYearTotReq.ClientID, chkHideCurrYearTotReq.Checked ? "checked" : "unchecked", "U", "2");
                

                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrYearTotPendingReq";
                if (chkHideCurrYearTotPendingReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrYearTotPendingReq.ClientID, chkHideCurrYearTotPendingReq.Checked ? "checked" : "unchecked", "U", "2");
                
                // Row seven of eight.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrYearTotApprReq";
                if (chkHideCurrYearTotApprReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrYearTotApprReq.ClientID, chkHideCurrYearTotApprReq.Checked ? "checked" : "unchecked", "U", "2");
                

                // This is the eighth and last spendAndRequestAnalysis row; the method then returns
                // with 8 rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HideCurrYearTotRejcReq";
                if (chkHideCurrYearTotRejcReq.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.spendAndRequestAnalysis.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkHideCurrYearTotRejcReq.ClientID, chkHideCurrYearTotRejcReq.Checked ? "checked" : "unchecked", "U", "2");
            }
            else if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString())
            {
                Drd = tbld.NewRow();
                Drd["SetupType"] = "HRGrossSalary";
                // This requires drpGrossSalary to have a selected item. With none, SelectedItem is
                // null and reading Text throws NullReferenceException before the row is added.
                Drd["SetupValue"] = drpGrossSalary.SelectedItem.Text;
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                // For dropdowns, the log receives the selected item's display text in the position
                // where checkboxes pass checked or unchecked.
                SettingsLog.InsertUpdateDt(dt, "", drpGrossSalary.ClientID, drpGrossSalary.SelectedItem.Text, "U", "2");
                
                // The key RecrHRDeptName carries a Recr prefix that the dropdown's name,
                // drpDeptName, does not have, so the key cannot be derived from the control ID.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "RecrHRDeptName";
                // Text is stored rather than Value, so renaming a list item's caption changes what
                // this setting holds even if its underlying value stays the same.
                Drd["SetupValue"] = drpDeptName.SelectedItem.Text;
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", drpDeptName.ClientID, drpDeptName.SelectedItem.Text, "U", "2");

                // Unlike the Hide-prefixed keys of the other branches, the checkbox keys here
                // carry no prefix. The stored letter is still just the checkbox state, Y for
                // ticked.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TimeToHireMonthly";
                if (chkTimeToHireMonthly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTimeToHireMonthly.ClientID, chkTimeToHireMonthly.Checked ? "checked" : "unchecked", "U", "2");
                

                // The Monthly and Yearly variants of each measure are separate rows, each read
                // from its own checkbox.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TimeToHireYearly";
                if (chkTimeToHireYearly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTimeToHireYearly.ClientID, chkTimeToHireYearly.Checked ? "checked" : "unchecked", "U", "2");

                // Row five of sixteen in the recruitment branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "CostToHireMonthly";
                if (chkCostToHireMonthly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkCostToHireMonthly.ClientID, chkCostToHireMonthly.Checked ? "checked" : "unchecked", "U", "2");
                

                // The yearly cost row pairs with the monthly cost row above.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "CostToHireYearly";
                if (chkCostToHireYearly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkCostToHireYearly.ClientID, chkCostToHireYearly.Checked ? "checked" : "unchecked", "U", "2");
                

                // The next three blocks cover the turnover settings: EarlyTurnOverMonthly,
                // EarlyTurnOverYearly and TurnOverYearly.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "EarlyTurnOverMonthly";
                if (chkEarlyTurnOverMonthly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkEarlyTurnOverMonthly.ClientID, chkEarlyTurnOverMonthly.Checked ? "checked" : "unchecked", "U", "2");
                

                Drd = tbld.NewRow();
                Drd["SetupType"] = "EarlyTurnOverYearly";
                if (chkEarlyTurnOverYearly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkEarlyTurnOverYearly.ClientID, chkEarlyTurnOverYearly.Checked ? "checked" : "unchecked", "U", "2");

                // There is no TurnOverMonthly row; TurnOverYearly stands alone next to the two
                // EarlyTurnOver rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TurnOverYearly";
                if (chkTurnOverYearly.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTurnOverYearly.ClientID, chkTurnOverYearly.Checked ? "checked" : "unchecked", "U", "2");


                // Row ten of sixteen in the recruitment branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "ModuleWiseEmpCount";
                if (chkModuleWiseEmpCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkModuleWiseEmpCount.ClientID, chkModuleWiseEmpCount.Checked ? "checked" : "unchecked", "U", "2");

                // The next two blocks store the HR cost and HR ratio settings as separate rows.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "CostOfHR";
                if (chkCostOfHR.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkCostOfHR.ClientID, chkCostOfHR.Checked ? "checked" : "unchecked", "U", "2");
                

                Drd = tbld.NewRow();
                Drd["SetupType"] = "RatioOfHR";
                if (chkRatioOfHR.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkRatioOfHR.ClientID, chkRatioOfHR.Checked ? "checked" : "unchecked", "U", "2");


                // ActiveUsers and NonActiveUsers are two independent flags from two checkboxes, so
                // both can be Y at once.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "ActiveUsers";
                if (chkActiveUsers.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkActiveUsers.ClientID, chkActiveUsers.Checked ? "checked" : "unchecked", "U", "2");

                Drd = tbld.NewRow();
                Drd["SetupType"] = "NonActiveUsers";
                if (chkNonActiveUsers.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkNonActiveUsers.ClientID, chkNonActiveUsers.Checked ? "checked" : "unchecked", "U", "2");
                

                // Row fifteen of sixteen; the count key TurnOverCount is separate from the three
                // turnover keys above.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TurnOverCount";
                if (chkTurnOverCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTurnOverCount.ClientID, chkTurnOverCount.Checked ? "checked" : "unchecked", "U", "2");

                // The key RecrFunnelChart and the control name chkFunnelChart differ, so the log
                // records the control's ClientID while the row uses the Recr-prefixed key.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "RecrFunnelChart";
                // The conditional form gives the same mapping as the if/else blocks: ticked gives
                // Y.
                Drd["SetupValue"] = chkFunnelChart.Checked ? "Y" : "N";
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.RecruitmentDashboard.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkFunnelChart.ClientID, chkFunnelChart.Checked ? "checked" : "unchecked", "U", "2");
            }
        else if (ddlDashboard.SelectedValue == HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString())
            {
                // Worked example: with an item whose text is shown in drpTimeSheetGrossSalary, the
                // row becomes {TimeSheetGrossSalary, that text, TimeSheet}.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TimeSheetGrossSalary";
                // As with the recruitment dropdowns, a selected item must exist; otherwise
                // SelectedItem is null and Text throws.
                Drd["SetupValue"] = drpTimeSheetGrossSalary.SelectedItem.Text;
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                // The logged text is read from the control a second time rather than from the row,
                // but both reads happen in the same request and give the same text.
                SettingsLog.InsertUpdateDt(dt, "", drpTimeSheetGrossSalary.ClientID, drpTimeSheetGrossSalary.SelectedItem.Text, "U", "2");

                // The TS-prefixed checkbox keys below use the same literal as their control names
                // after the chk part.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TSAvgRevenue";
                if (chkTSAvgRevenue.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTSAvgRevenue.ClientID, chkTSAvgRevenue.Checked ? "checked" : "unchecked", "U", "2");

                // Row three of six in the TimeSheet branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TSPerformanceCount";
                if (chkTSPerformanceCount.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTSPerformanceCount.ClientID, chkTSPerformanceCount.Checked ? "checked" : "unchecked", "U", "2");
                

                // The key keeps the spelling TSInvoicableHours as written, and consumers must
                // match it exactly.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TSInvoicableHours";
                if (chkTSInvoicableHours.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTSInvoicableHours.ClientID, chkTSInvoicableHours.Checked ? "checked" : "unchecked", "U", "2");

                // Row five of six in the TimeSheet branch.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TSDefaultersEmployee";
                if (chkTSDefaultersEmployee.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTSDefaultersEmployee.ClientID, chkTSDefaultersEmployee.Checked ? "checked" : "unchecked", "U", "2");

                // This is the sixth and last TimeSheet row.
                Drd = tbld.NewRow();
                Drd["SetupType"] = "TSPendingHOD";
                if (chkTSPendingHOD.Checked)
                {
                    Drd["SetupValue"] = "Y";
                }
                else
                {
                    Drd["SetupValue"] = "N";
                }
                Drd["DisplayValue"] = HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheet.ToString();
                tbld.Rows.Add(Drd);
                SettingsLog.InsertUpdateDt(dt, "", chkTSPendingHOD.ClientID, chkTSPendingHOD.Checked ? "checked" : "unchecked", "U", "2");
            }
            


            // Returns the new WebSetUp table: the three string columns plus only the selected
            // dashboard's rows, or no rows when the dropdown value matched no branch.
            return tbld;


        
    }
}
