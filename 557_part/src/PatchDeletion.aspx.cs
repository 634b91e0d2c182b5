/*
 * Code-behind for an admin page that uses the module dropdown drpModuleName to decide which
 * module's option table is shown, and calls DeletePMS when the hidden HdnPeriod field changes. The
 * dropdown handler works in two passes: the first shows one module table and hides the other
 * module tables, and the second shows or hides the shared tblTransAll, tblAllLeaveApp and
 * btnclick.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


public partial class ADM_PatchDeletion : System.Web.UI.Page
{
    #region CommandList
    enum Commands
    {
        Save, New, Update, Delete

    }
    /// <summary>
    /// Runs on postback when HdnPeriod's posted value differs from its previous value, and calls
    /// DeletePMS each time.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        DeletePMS();
    }   

    #endregion

    /// <summary>
    /// The first chain matches the selected value exactly and case-sensitively. Each matched module
    /// shows its own table and hides the other module tables. Only the PMS branch and the final
    /// else also hide tblAllLeaveApp.
    /// </summary>
    protected void drpModuleName_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpModuleName.SelectedValue == "Recruitment")
        {
            tblRecuritment.Visible = true;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;
        }
        else if (drpModuleName.SelectedValue == "Attendance")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = true;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;
        }
        else if (drpModuleName.SelectedValue == "RequestDesk")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = true;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;
        }
        else if (drpModuleName.SelectedValue == "Visitor")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = true;
            tblPMS.Visible = false;            
        }
        else if (drpModuleName.SelectedValue == "EmployeeLifeCycle")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = true;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;            
        }
        else if (drpModuleName.SelectedValue == "OnboardDataApr")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = true;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;            
        }
        else if (drpModuleName.SelectedValue == "PMS")
        {
            tblRecuritment.Visible = false;
            tblAttendance.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblRequestDesk.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = true;
            tblAllLeaveApp.Visible = false;
        }
        else
        {
            // Reached for any value not matched above, such as "Select" or "AllLeaveApp". It hides
            // every table, including the shared ones, so the second pass starts from a blank
            // layout.
            tblAllLeaveApp.Visible = false;
            tblRequestDesk.Visible = false;
            tblAttendance.Visible = false;
            tblTransAll.Visible = false;
            tblRecuritment.Visible = false;
            tblEmplifeCycle.Visible = false;
            tblOnboardDataApr.Visible = false;
            tblVisitor.Visible = false;
            tblPMS.Visible = false;
        }
        // This must run after the chain. For "AllLeaveApp", the else above hides everything and
        // this re-shows only tblAllLeaveApp.
        if (drpModuleName.SelectedValue != "Select")
        {
            if (drpModuleName.SelectedValue == "AllLeaveApp")
                tblAllLeaveApp.Visible = true;
            else
            {
                // Any other non-Select value shows the shared table and the button next to its
                // module table. For example, "Visitor" shows tblVisitor, tblTransAll and btnclick.
                tblTransAll.Visible = true;
                btnclick.Visible = true;
            }
        }
        else
        {
            // "Select" hides the shared table, the leave table and the button, and the module
            // tables were already hidden by the else above.
            tblAllLeaveApp.Visible = false;
            tblTransAll.Visible = false;
            btnclick.Visible = false;
        }
    }
}
