/*
 * Handles postbacks on the travel request entry page: turning the accommodation section on or off,
 * checking hotel check-in dates against a cut-off, and enabling free-text city boxes. The
 * accommodation handlers share the trAccomodetion row and a client-side ValidatePage hook on both
 * save buttons. A check-in date past the cut-off attaches that hook, and turning accommodation off
 * removes it. Both accommodation handlers call SetDateSpanforAccomodation whenever the section is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using Microsoft.Security.Application;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using System.Web.SessionState;
using System.Web.Configuration;

// for db
using System.Data.OleDb;
using Winthusiasm.HtmlEditor;
using RKLib.ExportData;

public partial class TREntry : System.Web.UI.Page
{
    #region "===== Member Variable Declaration ====="

    /// <summary>
    /// Business-layer object whose SODDateforAccOpn result is the check-in cut-off date used below.
    /// </summary>
    BL_Travel TRObj = new BL_Travel();
    Logs Log = new Logs();
    BL_TR_Admin bl_obj = new BL_TR_Admin();

    #endregion

    #region "===== Custom Event Handlers ====="

    protected void chkIsAccReq_CheckedChanged(object sender, EventArgs e)
    {
        // Turning accommodation off hides the row and resets its hotel type, date and warning so
        // stale values are not saved.
        if (chkIsAccReq.Checked == false)
        {
            trAccomodetion.Visible = false;
            drpTAccomodation.SelectedIndex = -1;
            txtCheckInDate.Text = "";
            Member_vmsg3.Text = "";
            // Clear drops every attribute on both buttons, not just OnClick, so any ValidatePage
            // hook added for a late check-in date is removed too.
            cmdSave.Attributes.Clear();
            cmdSaveandSubmit.Attributes.Clear();
        }
        else
        {
            trAccomodetion.Visible = true;
            this.SetDateSpanforAccomodation();
        }

    }

    protected void ChkAccomodation_CheckedChanged(object sender, EventArgs e)
    {
        // The cast assumes the event was raised by a CheckBox; its checked state applies to every
        // row checked below.
        CheckBox chk1 = (CheckBox)sender;
        foreach (GridViewRow gr in GVHotelDetails.Rows)
        {
            TextBox txtCheckInDate = (TextBox)gr.FindControl("txtCheckInDate");
            if (chk1.Checked == true)
            {
                // A blank date in any row unchecks the box and returns at once, so the visibility
                // update and popup re-show below are skipped.
                if (txtCheckInDate.Text == "")
                {
                    this.showError_div("Check In Date should not blank. ");
                    chk1.Checked = false;
                    return;
                }
                else
                {
                    // Only the BA, AFIN and Op categories get the cut-off check, and
                    // Session["UserCategory"] must be set or ToString throws.
                    if (Session["UserCategory"].ToString() == "BA" || Session["UserCategory"].ToString() == "AFIN" || Session["UserCategory"].ToString() == "Op")
                    {
                        // With a cut-off of today, a check-in of today clears the warning and
                        // detaches validation, while tomorrow shows the warning and makes both
                        // buttons run ValidatePage first; unparseable text throws.
                        if (Convert.ToDateTime(txtCheckInDate.Text) <= TRObj.SODDateforAccOpn())
                        {
                            Member_vmsg6.Text = "";
                            cmdSave.Attributes.Remove("OnClick");
                            cmdSaveandSubmit.Attributes.Remove("OnClick");
                        }
                        else
                        {
                            Member_vmsg6.Text = "Opn. date exceeded. Change the date till EOD today.";
                            Member_vmsg6.ForeColor = System.Drawing.Color.DarkBlue;
                            cmdSave.Attributes.Add("OnClick", "return ValidatePage()");
                            cmdSaveandSubmit.Attributes.Add("OnClick", "return ValidatePage()");
                        }
                    }
                }
            }
        }
        if (chkIsAccReq.Checked == false)
        {
            trAccomodetion.Visible = false;
            drpTAccomodation.SelectedIndex = -1;
        }
        else
        {
            trAccomodetion.Visible = true;
            this.SetDateSpanforAccomodation();
        }
        // Keeps the accommodation popup open after this postback.
        this.modalPopupAcco.Show();

    }

    protected void drpFromCity_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The value "007" enables the free-text city box; any other selection disables it without
        // clearing its text.
        if (drpFromCity.SelectedValue == "007")
        {
            txtFromCity.Enabled = true;
        }
        else
        {
            txtFromCity.Enabled = false;
        }

    }

    protected void drpToCity_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpToCity.SelectedValue == "007")
        {
            txtToCity.Enabled = true;
        }
        else
        {
            txtToCity.Enabled = false;
        }
    }

    #endregion
}
