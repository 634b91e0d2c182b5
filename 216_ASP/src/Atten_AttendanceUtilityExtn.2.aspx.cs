/*
 * Runs the attendance utility page: on first load it hides option rows, limits the from-date
 * calendar and fills the location list, and on every load it reapplies the range-mode and counter
 * settings. Each option radio's change handler first calls greyTheLayout to reset shared rows,
 * panels and radios, then fills the drop-down its option needs. Any exception in Page_Load or
 * GetLocation is turned into a message in lblError rather than propagating.
 */
#region References

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;


#endregion References

public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{
    /// <summary>
    /// Helper objects are created with the page, so each request gets fresh instances.
    /// </summary>
    FunctionReg funcReg = new FunctionReg();
    ZALNOVELAttendanceClass objZalnovel = new ZALNOVELAttendanceClass();
    CommonClass objCommCls = new CommonClass();


    #region Execution

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            PageControlCommon objPageCntrlCommon=new PageControlCommon();
            // Runs on every request, before the postback check, so the workflow panel's enabled
            // state is reapplied each time.
            objPageCntrlCommon.setEnableDisable(pbWorkflow);
            if (!IsPostBack)
            {
                // These rows start hidden through CSS, so they are still rendered and can be shown
                // again without a postback.
                trLeaveType.Style.Value = "display:none";
                trShiftAtt.Style.Value = "display:none";
                trOuttime.Style.Value = "display:none";
                trIntime.Style.Value = "display:none";
                trNoOfGraceLateMark.Style.Value = "display:none";

                // Ending the calendar range at the current time stops a future from-date being
                // picked through the extender.
                txtFromDate_CalendarExtender.EndDate = DateTime.Now;
                GetLocation();
                // Selects the item whose value is "0"; FindByValue returns null when none exists,
                // and IndexOf then gives -1.
                this.drpSalProc.SelectedIndex = this.drpSalProc.Items.IndexOf(drpSalProc.Items.FindByValue("0"));
                radratype.Visible = false;
                txtFromDate_CalendarExtender.Enabled = false;
            }
            // Applied on every load, not just the first, so the date-range controls stay visible
            // and locked across postbacks while button12 is checked.
            if (button12.Checked == true)
            {
                radratype.Visible = true;
                lblfromday.Visible = true;
                lbltodate.Visible = true;
                TxtToDate.Visible = true;
                txtFromDate.Enabled = false;
                TxtToDate.Enabled = false;
            }
            if (button12.Checked)
            {
                RadioLeaveTypewise.Disabled = true;
                radretype.Disabled = true;
                radlptype.Disabled = true;
            }
            else
            {
                RadioLeaveTypewise.Disabled = false;
                radretype.Disabled = false;
                radlptype.Disabled = false;
            }

            // Convert.ToInt64 throws on an empty or non-numeric counter value; the catch below
            // then shows the error and no script is registered.
            ScriptManager.RegisterStartupScript(UpdatePanel1, UpdatePanel1.GetType(), "ScriptFunction", "sysCounterPost(" + Convert.ToInt64(drpCounter.SelectedValue) + ");", true);
        }
        catch (Exception x)
        {
            ErrorDescription objError = new ErrorDescription();
            lblError.Text = objError.errorDescription(x.Message);
        }

    }
    #endregion Execution

    #region Methods

    protected void GetLocation()
    {
        try
        {
            System.Data.DataTable dt = objCommCls.getLocation();
            // The third argument is the prompt text for the list's first entry.
            objCommCls.fillCombo(drpLocation, dt, "Select Location ...");

        }
        catch (Exception x)
        {
            ErrorDescription objError = new ErrorDescription();
            lblError.Text = objError.errorDescription(x.Message);
        }
    }

    protected void RadioMonthwise_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        // Focus is set on the employee code box after the layout reset.
        FunctionReg.Command(" document.getElementById('txtEmpcode').focus()");
    }
    protected void rdopCounterwise_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        FunctionReg.Command(" document.getElementById('txtEmpcode').focus()");

    }
    protected void rdoptimeattendance_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    protected void rdopLogFile_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    protected void RadioLeaveTypewise_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        // The reset runs before the fill, so the leave types go into a cleared layout.
        objZalnovel.FillLeaveType(drpLeaveType);
    }

    protected void radretype_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        objZalnovel.FillWorkflowType(drpRetType, true);

    }
    protected void radlptype_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        objZalnovel.FillWorkflowType(drpLPType, true);


    }
    protected void RadioShiftwise_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        objZalnovel.FillShiftInPunch(lShiftAtt);
        FunctionReg.Command("document.getElementById('txtEmpcode').focus()");
    }

    protected void rdounlockAtt_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        // Both unlock lists, the target and the reason, are loaded together.
        objZalnovel.FillAttSecurityFor(drpAttUnlock);
        objZalnovel.FillAttSecurityReason(drpAttUnlckRes);
    }
    protected void rdoCrossMonthAtt_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }
    protected void rdoAPSalProc_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    protected void radDataPostingPerformOnWorkflow_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    protected void radFinalPosting_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    private void greyTheLayout()
    {
        // Resets the shared layout: hides the log-file row, the approved-time, unlock and
        // cross-month rows and two panels, and unchecks four radio options, so each handler starts
        // from the same state.
        trLogFile.Style.Value = "display:none"; ;
        rdounlockAtt.Checked = false;
        rdoCrossMonthAtt.Checked = false;
        rdoptimeattendance.Checked = false;
        pBDataPosting.Visible = false;

        #region New

        rdoChecklistmodifyingTADA.Checked = false;
        pbCheckListModifying.Visible = false;
        this.trapprovedttimeatt.Style.Value = "display:none";
        this.trunlockattp.Style.Value = "display:none";
        this.trcrossmonthatt.Style.Value = "display:none";

        #endregion New
    }
    protected void rdoBulkDelete_CheckChanged(object sender, EventArgs e)
    {
        greyTheLayout();
        // The SQL text is passed through as given and selects every row of Process.
        objZalnovel.FillProcess(drpSalaryProc, "select * from Process");
    }
    protected void radDataPosting_CheckChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    #region Attendance

    protected void rdoAttendance_CheckedChanged(object sender, EventArgs e)
    {
        greyTheLayout();
    }

    #endregion Attendance

  

    #endregion Methods
}
