/*
 * Sets the enabled, locked and copied state of a candidate form's C-prefixed current-employer
 * controls and its S-prefixed employer controls from two radio choices. When the S selector holds
 * "2", the C values are copied into the S fields and locked. ChkValidDateRange then decides
 * between showing an error and reverting the selector to "1", or showing the DateDiffYearMonth
 * result and allowing saving. The same copy-and-check sequence runs from the selector's change
 * handler and from a date text-change handler. OnChkChanged enables or locks the C controls and
 * resets the S selector according to which current-employer radio button is checked.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;
using System.Data.SqlClient;
using Spine;
using SpineCommon;
using SpineCommonLib;
using CyleZa;
public partial class CandidateMaster : System.Web.UI.Page
{
    private int cYears;
    private int cMonths;
    private int sYears;
    private int sMonths;
    /// <summary>
    /// Copies each C field into its S counterpart and locks it when the selector value is "2". Any
    /// other value only hides the experience and range labels, leaving the S fields and their locks
    /// as they were.
    /// </summary>
    private void btnSameAsCrnt()
    {
       
        if (rdoSSameYesNo.SelectedValue == "2")
        {
            txtSOrgName.Text = txtCOrgName.Text;
            txtSOrgName.ReadOnly = true;
            txtSDesigName.Text = txtCDesigName.Text;
            txtSDesigName.ReadOnly = true;
            txtSFromDate.Text = txtCFromDate.Text;
            txtSFromDate.Enabled = false;
            imgSFromDate.Disabled = true;
            txtSToDate.ReadOnly = true;
            CalendarExtender5.Enabled = false;
            
            txtSToDate.Text = txtCToDate.Text;
            txtSCTCAmt.ReadOnly = true;
            txtSCTCAmt.Text = txtCCTCAmt.Text;
            txtSYears.ReadOnly = true;
            txtSYears.Text = txtCYears.Text;
            txtSMonths.ReadOnly = true;
            txtSMonths.Text = txtCMonths.Text;
            // A true result is treated as an invalid range. The error is shown, saving is blocked
            // and the selector is set back to "1" so the S fields become editable again, though
            // the values copied above stay in them.
            if (ChkValidDateRange())
            {
                Label5.Visible = false;
                lblSTotExp.Visible = false;
                lblSInvalidRange.Visible = true;
                lblSInvalidRange.Text = "Invalid Date Range. Please set correct Date Range.";
                btnSave.Enabled = false;
                rdoSSameYesNo.SelectedValue = "1";

                txtSOrgName.ReadOnly = false;
                txtSDesigName.ReadOnly = false;
                txtSFromDate.Enabled = true;
                txtSFromDate.ReadOnly = false;
                imgSFromDate.Disabled = false;
                txtSToDate.ReadOnly = false;
                txtSToDate.Enabled = true;
                // The S calendar extender stays disabled in both branches; only the text box and
                // the image are re-enabled.
                CalendarExtender5.Enabled = false;
                txtSYears.ReadOnly = false;
                txtSMonths.ReadOnly = false;
                txtSCTCAmt.ReadOnly = false;
            }
            else
            {

                Label5.Visible = true;
                lblSTotExp.Visible = true;
                // This overwrites the years value just copied from txtCYears with the text
                // DateDiffYearMonth returns, while txtSMonths keeps its copied value.
                txtSYears.Text = DateDiffYearMonth();


                lblSInvalidRange.Visible = false;
                btnSave.Enabled = true;
            } 
           
        }
        else
        {

            // Nothing is copied or unlocked here, so fields locked by an earlier "2" selection
            // stay read-only. Only OnChkChanged's No branch or the invalid-range branch unlocks
            // them.
            Label5.Visible = false;
            lblSTotExp.Visible = false;
            lblSInvalidRange.Visible = false;

        }
    }
    /// <summary>
    /// Locks the same current-employer controls as OnChkChanged's No branch and also disables the
    /// Yes/No radio buttons themselves. It leaves their checked state, the S selector and the S
    /// fields untouched.
    /// </summary>
    private void CurrentEmployerAllControlDisable()
    {
        rdbCrntEmpYes.Enabled = false;
        rdbCrntEmpNo.Enabled = false;
        lstCWorkLocation.Enabled = false;
        txtCSTime.ReadOnly = true;
        imgCSTime.Enabled = false;
        CalendarExtender1.Enabled = false;
        txtCETime.ReadOnly = true;
        imgCETime.Enabled = false;
        calendarextender3.Enabled = false;
        txtCOrgName.Enabled = false;
        txtCDesign.Enabled = false;
        txtCFromDate.Enabled = false;
        txtCFromDate.ReadOnly = true;
        imgCFromDate.Disabled = true;
        txtCToDate.Enabled = false;
        txtCToDate.ReadOnly = true;
        imgCToDate.Disabled = true;
        txtCYears.ReadOnly = true;
        txtCMonths.ReadOnly = true;
        CalendarExtender4.Enabled = false;
       
        txtCCTCAmt.ReadOnly = true;
        txtCRemark.ReadOnly = true;
    }
   
    /// <summary>
    /// Focus moves to the save button even when the invalid-range branch has just disabled it.
    /// </summary>
    protected void rdoSSameYesNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnSameAsCrnt();
        btnSave.Focus();
    }
    /// <summary>
    /// Repeats the btnSameAsCrnt sequence step for step, so a change to either copy has to be
    /// mirrored in the other for both triggers to behave alike.
    /// </summary>
    protected void onDateTextChanged2(object sender, EventArgs e)
    {
        if (rdoSSameYesNo.SelectedValue == "2")
        {
            txtSOrgName.Text = txtCOrgName.Text;
            txtSOrgName.ReadOnly = true;
            txtSDesigName.Text = txtCDesigName.Text;
            txtSDesigName.ReadOnly = true;
            txtSFromDate.Text = txtCFromDate.Text;
            txtSFromDate.Enabled = false;
            imgSFromDate.Disabled = true;

            txtSToDate.Text = txtCToDate.Text;
            txtSToDate.ReadOnly = true;
            CalendarExtender5.Enabled = false;
            
            txtSCTCAmt.Text = txtCCTCAmt.Text;
            txtSCTCAmt.ReadOnly = true;
            txtSYears.Text = txtCYears.Text;
            txtSYears.ReadOnly = true;
            txtSMonths.Text = txtCMonths.Text;
            txtSMonths.ReadOnly = true;

            if (ChkValidDateRange())
            {
                Label5.Visible = false;
                lblSTotExp.Visible = false;
                lblSInvalidRange.Visible = true;
                lblSInvalidRange.Text = "Invalid Date Range. Please set correct Date Range.";
                btnSave.Enabled = false;
                rdoSSameYesNo.SelectedValue = "1";

                txtSOrgName.ReadOnly = false;
                txtSDesigName.ReadOnly = false;
                txtSFromDate.Enabled = true;
                txtSFromDate.ReadOnly = false;
                imgSFromDate.Disabled = false;
                txtSToDate.ReadOnly = false;
                txtSToDate.Enabled = true;
                CalendarExtender5.Enabled = false;
                txtSYears.ReadOnly = false;
                txtSMonths.ReadOnly = false;
                txtSCTCAmt.ReadOnly = false;
            }
            else
            {

                Label5.Visible = true;
                lblSTotExp.Visible = true;
                txtSYears.Text = DateDiffYearMonth();


                lblSInvalidRange.Visible = false;
                btnSave.Enabled = true;
            }
            
        }
        else
        {

            Label5.Visible = false;
            lblSTotExp.Visible = false;
            lblSInvalidRange.Visible = false;
        }
       
    }
    /// <summary>
    /// Both branches are tested in order. If both buttons report checked, the Yes branch clears
    /// rdbCrntEmpNo first, so the second test fails and Yes wins. If neither is checked, nothing
    /// changes.
    /// </summary>
    protected void OnChkChanged(object sender, System.EventArgs e)
    {
        if (rdbCrntEmpYes.Checked == true)
        {
            rdbCrntEmpYes.Checked = true;
            rdbCrntEmpNo.Checked = false;
            lstCWorkLocation.Enabled = true;
            txtCSTime.ReadOnly = false;
            imgCSTime.Enabled = true;
            CalendarExtender1.Enabled = true;
            txtCETime.ReadOnly = false;
            imgCETime.Enabled = true;
            calendarextender3.Enabled = true;
            txtCOrgName.Enabled = true;
            txtCDesign.Enabled = true;
            txtCFromDate.Enabled = true;
            txtCFromDate.ReadOnly = false;
            imgCFromDate.Disabled = false;
            txtCToDate.Enabled = true;
            txtCToDate.ReadOnly = false;
            imgCToDate.Disabled = false;
            txtCYears.ReadOnly = false;
            txtCMonths.ReadOnly = false;
            CalendarExtender4.Enabled = true;
            txtCCTCAmt.ReadOnly = false;
            txtCRemark.ReadOnly = false;
            btnSave.Enabled = true;

            rdoSSameYesNo.Enabled = true;
            // Only the selector is reset here. S fields locked by an earlier "2" selection stay
            // read-only, unlike in the No branch below, which unlocks them.
            rdoSSameYesNo.SelectedValue = "1";
            lblSInvalidRange.Visible = false;
            lblSameAsCrrentRange.Visible = false;

        }
        if (rdbCrntEmpNo.Checked == true)
        {
            rdbCrntEmpNo.Checked = true;
            rdbCrntEmpYes.Checked = false;
            lstCWorkLocation.Enabled = false;
            txtCSTime.ReadOnly = true;
            imgCSTime.Enabled = false;
            CalendarExtender1.Enabled = false;
            txtCETime.ReadOnly = true;
            imgCETime.Enabled = false;
            calendarextender3.Enabled = false;
            txtCOrgName.Enabled = false;
            txtCDesign.Enabled = false;
            txtCFromDate.Enabled = false;
            txtCFromDate.ReadOnly = true;
            imgCFromDate.Disabled = true;
            txtCToDate.Enabled = false;
            txtCToDate.ReadOnly = true;
            imgCToDate.Disabled = true;
            txtCYears.ReadOnly = true;
            txtCMonths.ReadOnly = true;
            CalendarExtender4.Enabled = false;
            txtCCTCAmt.ReadOnly = true;
            txtCRemark.ReadOnly = true;
           
            // With no current employer, the copy option is disabled and forced to "1", and the S
            // fields are unlocked below so they can be typed in directly.
            rdoSSameYesNo.Enabled = false;
            rdoSSameYesNo.SelectedValue = "1";
            lblSInvalidRange.Visible = false;
            lblSameAsCrrentRange.Visible = false;
            btnSave.Enabled = true;

            txtSOrgName.ReadOnly = false;
            txtSDesigName.ReadOnly = false;
            txtSFromDate.Enabled = true;
            txtSFromDate.ReadOnly = false;
            imgSFromDate.Disabled = false;
            txtSToDate.ReadOnly = false;
            txtSToDate.Enabled = true;
            CalendarExtender5.Enabled = false;
            txtSYears.ReadOnly = false;
            txtSMonths.ReadOnly = false;
            txtSCTCAmt.ReadOnly = false;


        }
    }
   
}
