/*
 * Lets a user view, save and delete the standard leave settings of the staff member chosen in the
 * StaffName dropdown. Page_Load shows Save and Delete only with full page access and a real
 * selection, and on first load it fills the staff list from the staff_id query value. It then
 * calls AfterStaffSelected and sets up the popup links and the auto-leave-generate row. Save and
 * delete each open their own connection, run their steps inside one read-committed transaction,
 * stop with a message at the first failed step and commit only when every step succeeds.
 * StaffName.SelectedValue is the shared input for every step.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using SpineHR.UserSetup;
using SpineHR.Web.Application;
using SpineHR.Web.Configuration;
using SpineHR.HumanResources.Leave;
using SpineHR.HumanResources.EmployeeRecord;
using SpineHR.RecruitmentSelection;
using SpineHR.CompanyStructure;
using SpineHR.OrganogramSetup;

using SpineHR.Security;
using SpineHR.Utils;


using WorkFlow;
using SpineHR.Rostering;
using System.Data.SqlClient;



// Define as partial class
public partial class LeaveStdSetting : SpineHR.Web.PageBaseWF
{
    #region Event Handlers

    /// <summary>
    /// Load event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void Page_Load(Object sender, EventArgs e)
    {
        SecurityHeaderContainer.HeaderText = GetLocalResourceObject("Title").ToString();

        // The access check below sets Save and Delete visibility first; the selection check that
        // follows can then hide both again.
        this.Title = GetLocalResourceObject("PageTitle").ToString();
        //Check user access
        if (SpineHR.Security.AccessCheck.CheckFullAccess(AccessCheck.TYPE_PAGE, "leavestdsetting.aspx", null, null, this.UserId))
            ButSave.Visible = ButDelete.Visible = true;
        else
            ButSave.Visible = ButDelete.Visible = false;



        // This connection serves only the two IsRostered calls in this method and is closed at its
        // end.
        SqlConnection sqlCon = new SqlConnection(SpineCommon.SpineBaseSetting.UserConnectionString);
        sqlCon.Open();
        // Session["Rostered"] is recomputed on every request, postbacks included, for
        // _currentEmployee rather than for the dropdown selection.
        Session["Rostered"] = IsRostered(sqlCon, _currentEmployee);
        // Index -1 means nothing is selected and 0 is the first list item; both hide Save and
        // Delete, so the first item is treated like no selection.
        if (StaffName.SelectedIndex == -1 || StaffName.SelectedIndex == 0)
        {
            ButSave.Visible = false;
            ButDelete.Visible = false;

        }
        else
        {
            // If MenuFooter is hidden, this branch changes nothing, and the buttons keep the
            // visibility the earlier access check gave them.
            if (SpineHR.Security.AccessCheck.CheckFullAccess(AccessCheck.TYPE_PAGE, "leavestdsetting.aspx", null, null, this.UserId))
            {
                if (MenuFooter.Visible == true)
                {
                    ButSave.Visible = true;
                    ButDelete.Visible = true;
                }

            }
            else
            {
                ButSave.Visible = false;
                ButDelete.Visible = false;

            }
        }
        // On postbacks these steps are skipped, so the dropdown contents and popup handlers are
        // not rebuilt.
        if (Page.IsPostBack == false)
        {
            // ComboFilling needs the connection string and logged company group and company set
            // before any list is filled from it.
            ComboFilling.UserConnectionString = H_ConnectionString;
            ComboFilling.LoggedCompanyGroup = H_LoggedCompGroupId;
            ComboFilling.LoggedCompany = H_LoggedCompanyId;

            // When the query string has no staff_id, staffId stays empty and is passed on
            // unchanged.
            string staffId = "";
            if (this.Page.Request.QueryString["staff_id"] != null)
            {
                staffId = SpinWebTranslateQueryValue(this.Page.Request.QueryString["staff_id"]);

            }

            DateTime joinedDate;
            DateTime leftDate;
            string session, staffStatus;
            SpineBase.EmployeeDB emp = new SpineBase.EmployeeDB();
            // The joined and left dates from EmployeeProperty bound which staff FillStaffByDate
            // loads into StaffName; session and staffStatus are not used further here.
            emp.EmployeeProperty(staffId, out joinedDate, out leftDate, out session, out staffStatus);
            DatasetCommands ds = new DatasetCommands();
            ds.FillStaffByDate(StaffName, joinedDate, leftDate, staffId);
            ds.Dispose();

            if (StaffName.Items.Count >= 1)
            {
                // PrevStaffPos is set to -1 before AfterStaffSelected runs; the delete handler
                // resets it the same way before reloading the settings.
                PrevStaffPos = -1;

                AfterStaffSelected();

                // Query type "101" opens LeavePattern in add mode; any other value, or none, opens
                // it in view mode.
                if ((Request.QueryString["type"] == "101"))
                {

                    ImgLeavePattern.Attributes.Add("onclick", "window.open('LeavePattern.aspx?load=add','GietWindow', 'width=350,resizable=yes,height=300,center=2,scrollbars=yes');");
                }
                else
                {
                    ImgLeavePattern.Attributes.Add("onclick", "window.open('LeavePattern.aspx?load=view','GietWindow', 'width=350,resizable=yes,height=300,center=2,scrollbars=yes');");
                }

                // The roster schedule link appears only for a rostered staff member and carries
                // that member's translated id; returning false in the onclick stops the image
                // click from posting back.
                if (IsRostered(sqlCon, StaffName.SelectedValue))
                {

                    imgUpdateSchedule.Attributes.Add("onclick", "window.open('staff_roster_schedule.aspx?type=201&main_code=39&staff_id=" + SpinWebTranslateQueryValue(StaffName.SelectedItem.Value) + "','leave','scrollbars=yes,resizable=yes,width=570,height=460'); return false;");
                    imgUpdateSchedule.Visible = true;
                }
                else
                {
                    imgUpdateSchedule.Visible = false;
                }

                string AutoLeaveGenerate = "";
                // The row is shown only when UA_AutoLeaveGenerate is exactly "1" and
                // FillStaffByAccess returns no rows for the selected staff; for example, "1" with
                // three rows hides it, and null or "0" hides it as well.
                AutoLeaveGenerate = SpineCommon.DataCommands.getCompanyParam("UA_AutoLeaveGenerate", "UA_Company", H_LoggedCompanyId, UserConnectionString);

                if (AutoLeaveGenerate != null)
                {
                    if (AutoLeaveGenerate == "1")
                    {
                        DataSet StaffDS = new AccessGroups().FillStaffByAccess(StaffName.SelectedValue, false);

                        if (StaffDS.Tables[0].Rows.Count == 0)
                            trAutoLeaveGenerate.Visible = true;
                        else
                            trAutoLeaveGenerate.Visible = false;
                    }
                    else
                        trAutoLeaveGenerate.Visible = false;
                }
                else
                    trAutoLeaveGenerate.Visible = false;
            }
        }

        sqlCon.Close();
    }



    /// <summary>
    /// Save event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void ButSave_Click(Object sender, EventArgs e)
    {
        // Saving uses the ESS connection from session data, while company parameters are still
        // read through UserConnectionString.
        SqlConnection SqlCon = new SqlConnection(DormetorSaas.SaaSCommon.SessionData.Current.ESSConnection);
        SqlTransaction oTran = null;


        try
        {
            SqlCon.Open();
            // The same transaction is passed to every save, generation and notification step, so a
            // rollback undoes all of them together.
            oTran = SqlCon.BeginTransaction(IsolationLevel.ReadCommitted);

            SpineBase.HRLeaveUserSetupDB SStngs = new SpineBase.HRLeaveUserSetupDB();

            // The row count of GetNullleavestngs picks the path: zero rows takes the irregular
            // branch below, and any rows fall through to the regular save.
            DataSet ds = GetNullleavestngs(StaffName.SelectedValue);


            if (ds.Tables[0].Rows.Count == 0)
            {
                // UA_D_IRRLEAVECAL is parsed as an int; 1 adds leave generation and a notification
                // after the irregular save. A non-numeric value throws and ends in the catch
                // block, which rolls back.
                if (int.Parse(SpineCommon.DataCommands.getCompanyParam("UA_D_IRRLEAVECAL", "UA_Company", H_LoggedCompanyId, UserConnectionString)) == 1)
                {
                    if (!SStngs.SaveLeaveStdSettingToIrregular(oTran, StaffName.SelectedValue))
                    {
                        oTran.Rollback();
                        LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                        LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                        return;
                    }
                    // Leave generation runs on the same connection and transaction, with the user
                    // id taken from the company's CO_UserId parameter.
                    if (!new LibHRLeave().AutoLeaveGenerateKY(SqlCon, oTran, StaffName.SelectedValue, int.Parse(SpineCommon.DataCommands.getCompanyParam("CO_UserId", "UA_Company", H_LoggedCompanyId, UserConnectionString))))
                    {
                        LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                        LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                        return;
                    }

                    // Notification NTF0080 is sent inside the transaction with the session's
                    // company, employee, link and session ids, so a failed send rolls back the
                    // saved settings.
                    if (!SpineBasePostings.SendNotification_Leave("NTF0080", SqlCon, "0", DormetorSaas.SaaSCommon.SessionData.Current.CompanyId.ToString(), "ESS_employeeleaveSettings_Summery", DormetorSaas.SaaSCommon.SessionData.Current.EmployeeNumber, DormetorSaas.SaaSCommon.SessionData.Current.LinkId, DormetorSaas.SaaSCommon.SessionData.Current.SessionId, oTran, DormetorSaas.SaaSCommon.SessionData.Current.CompanyId))
                    {
                        oTran.Rollback();

                        LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                        LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                        return;
                    }
                    oTran.Commit();

                    LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                    // The success notice comes from the global resource file, not from this page's
                    // local resources.
                    LblError.Text =GetGlobalResourceObject("CommonGlobalResource", "NoticeLeaveSettingsStored").ToString();
                    return;
                }
                else
                {
                    if (!SStngs.SaveLeaveStdSettingToIrregular(oTran, StaffName.SelectedValue))
                    {
                        oTran.Rollback();
                        LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                        LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                        return;
                    }
                    oTran.Commit();
                    LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                    LblError.Text = GetGlobalResourceObject("CommonGlobalResource", "NoticeLeaveSettingsStored").ToString();
                    return;

                }

            }


            // The regular path always runs the save, generation and notification steps, while the
            // irregular path adds the last two only when UA_D_IRRLEAVECAL is 1.
            if (!SStngs.SaveLeave_Setting_Regular(oTran, StaffName.SelectedValue))
            {
                oTran.Rollback();
                LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                return;
            }



            if (!new LibHRLeave().AutoLeaveGenerateKY(SqlCon, oTran, StaffName.SelectedValue, int.Parse(SpineCommon.DataCommands.getCompanyParam("CO_UserId", "UA_Company", H_LoggedCompanyId, UserConnectionString))))
            {
                LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                return;
            }

            if (!SpineBasePostings.SendNotification_Leave("NTF0080", SqlCon, "0", DormetorSaas.SaaSCommon.SessionData.Current.CompanyId.ToString(), "ESS_employeeleaveSettings_Summery", DormetorSaas.SaaSCommon.SessionData.Current.EmployeeNumber, DormetorSaas.SaaSCommon.SessionData.Current.LinkId, DormetorSaas.SaaSCommon.SessionData.Current.SessionId, oTran, DormetorSaas.SaaSCommon.SessionData.Current.CompanyId))
            {
                oTran.Rollback();
                LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
                return;
            }
            oTran.Commit();

        }
        catch (Exception Ex)
        {
            // After a commit or rollback, SqlTransaction.Connection is null, so this guard skips a
            // second rollback; it also skips one when the exception came before BeginTransaction.
            if (oTran != null && oTran.Connection != null)
                oTran.Rollback();
            LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
            LblError.Text = GetLocalResourceObject("ErrorMessageDuringInsertLeaveSettings.Text").ToString();
        }
        finally
        {
            // The finally block closes and disposes the connection on every path, including the
            // early returns.
            SqlCon.Close();
            SqlCon.Dispose();
        }

    }

    /// <summary>
    /// Delete event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void ButDelete_Click(Object sender, EventArgs e)
    {
        SpineHR.HumanResources.Leave.LeaveCalendarYear objLeaveCalendarYear = new SpineHR.HumanResources.Leave.LeaveCalendarYear();

        SqlConnection SqlCon = new SqlConnection(DormetorSaas.SaaSCommon.SessionData.Current.ESSConnection);
        SqlTransaction oTran = null;
        string RetVal;
        try
        {
            SqlCon.Open();
            oTran = SqlCon.BeginTransaction(IsolationLevel.ReadCommitted);

            SpineBase.HRLeaveUserSetupDB SStngs = new SpineBase.HRLeaveUserSetupDB();

            // Deletion runs only with full page access; without it, the handler goes straight to
            // reloading the current settings.
            if (SpineHR.Security.AccessCheck.CheckFullAccess(AccessCheck.TYPE_PAGE, "leavestdsetting.aspx", null, null, this.UserId))
            {

                // Calendar-year rows for the selected staff are removed first, then the settings.
                // Each step returns "SUCCESS" or a message, and any other string is shown to the
                // user as it is.
                RetVal = objLeaveCalendarYear.DeleteLeaveCalendarYear(oTran, StaffName.SelectedValue);
                if (RetVal != "SUCCESS")
                {
                    LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                    LblError.Text = RetVal;
                    oTran.Rollback();
                    return;

                }
                RetVal = SStngs.DeleteleaveSettings(oTran);
                if (RetVal != "SUCCESS")
                {
                    LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                    LblError.Text = RetVal;
                    oTran.Rollback();
                    return;
                }

                oTran.Commit();
                LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
                // This notice is a literal string rather than a resource entry.
                LblError.Text =  "Successfully deleted...";
            }

            // The schedule grid is reloaded for the selected staff even when no deletion ran, so
            // it always reflects the stored state.
            PrevStaffPos = -1;
            LibLeave.GetStaffLeaveSettingsBySql(StaffName.SelectedValue, StaffScheduleData);
        }
        catch (Exception Ex)
        {
            LblError.Visible = SpineWebLib.SpineDataLib.NoticeVisibility.Show;
            LblError.Text = GetLocalResourceObject("ErrorMessageDuringDeleteLeaveSetting.Text").ToString();
            // Rollback uses the same guard as in the save handler, for the same reason.
            if (oTran != null && oTran.Connection != null)
                oTran.Rollback(); 
        }
        finally
        { 
            // As in save, the connection is closed and disposed on every exit path.
            SqlCon.Close();
            SqlCon.Dispose();
        }
    }

    #endregion
    #region Web Controls

    /// <summary>
    /// These fields bind to markup controls by ID; none of them is used by the handlers above.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtLWP_WebMnthLimit;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator171;

    protected global::System.Web.UI.WebControls.TextBox txtLWP_WebYearLimit;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator172;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator173;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator174;

    protected global::System.Web.UI.WebControls.TextBox txtLWP_m_inst;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator194;

    protected global::System.Web.UI.WebControls.TextBox txtLWP_MP_Count;

    protected global::System.Web.UI.WebControls.TextBox txtLWP_y_inst;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator175;

    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator176;

    protected global::System.Web.UI.WebControls.TextBox txtLWP_WebMaxLimit;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td16;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td17;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td18;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td19;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td31;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td20;

    /// <summary>
    /// trLWP is a server-side table row, so setting its Visible property would hide the whole row,
    /// the same way Page_Load hides trAutoLeaveGenerate.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLWP;

    protected global::System.Web.UI.WebControls.Label Label67;

    #endregion
}
