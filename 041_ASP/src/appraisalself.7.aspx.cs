/*
 * Backs the self-appraisal goal grid (GridView2). Row binding attaches client-side script handlers
 * to each goal's checkbox and score textbox. It makes the grid read-only when lblProbationSts is
 * "F" and lblMenuCaption does not start with "Appraisal -". The DataBound and tab-change handlers
 * read the same labels to enable the tabs and set the tab header, which can show a running total.
 * A score edit re-adds every row's value and weight and calls updSelfApr only when both sums are
 * within their limits.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Resources;
using Microsoft.VisualBasic;
using SpineHR;
using SpineWF;
using System.Web.Profile;
using SpineVLibrary;

public partial class AppraisalSelf : System.Web.UI.Page
{
    /// <summary>
    /// Runs for each row of GridView2. It checks the row type again in each branch, so header and
    /// footer rows pass through untouched.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Comparing the count as a string is the same as checking whether GridView1 has no
            // rows. In that case the tab is disabled and no handlers are wired in this block.
            if (GridView1.Rows.Count.ToString() == "0")
            {
                tabPanel1.Enabled = false;
            }
            else
            {
                // This is the locked case. Disabling the checkbox, the description box and the
                // whole GridView2 keeps the goals read-only.
                if (lblProbationSts.Text == "F" && lblMenuCaption.Text.Substring(0, 11) != "Appraisal -")
                {
                    if (e.Row.RowType == DataControlRowType.DataRow)
                    {
                        TextBox txtSelfDesc = (TextBox)e.Row.FindControl("txtSelfDesc");
                        CheckBox chkItem = (CheckBox)e.Row.FindControl("chkItem");
                        txtSelfDesc.ToolTip = "Click here to modify the caption / description.";
                        chkItem.Enabled = false;
                        txtSelfDesc.Enabled = false;
                        GridView2.Enabled = false;
                    }
                }
                else
                {
                    if (e.Row.RowType == DataControlRowType.DataRow)
                    {
                        HiddenField hdnGoalId = (HiddenField)e.Row.FindControl("hdnGoalId");
                        TextBox txtSelfDesc = (TextBox)e.Row.FindControl("txtSelfDesc");
                        CheckBox chkItem = (CheckBox)e.Row.FindControl("chkItem");
                        txtSelfDesc.ToolTip = "Click here to modify the caption / description.";
                        // The goal id and the checkbox's client id are passed so
                        // SelectItemOnClick3 can tell which goal was toggled.
                        chkItem.Attributes.Add("onclick", "javascript:SelectItemOnClick3('" + hdnGoalId.Value + "','" + chkItem.ClientID + "');");
                    }
                }
            }
            // The header is reset to plain text here. GridView2_DataBound later adds the total
            // when the grid is editable.
            tabPanel1.HeaderText = "Self Appraisal";
        }
        // Every data row gets the score handlers, whichever branch ran above. The C1, C2 and C3
        // modes pass the goal id and the ids of the score and total boxes, and C2 passes an empty
        // third argument.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HiddenField hdnGoalId = (HiddenField)e.Row.FindControl("hdnGoalId");
            TextBox txtSelfVal = (TextBox)e.Row.FindControl("txtSelfVal");
            TextBox txttotalScore = (TextBox)e.Row.FindControl("txttotalScore");
            txtSelfVal.Attributes.Add("onkeyup", "MouseXY2('C1','" + hdnGoalId.Value + "','" + txtSelfVal.ClientID + "','" + txttotalScore.ClientID + "')");
            txtSelfVal.Attributes.Add("ondblclick", "MouseXY2('C2','" + hdnGoalId.Value + "','','" + txtSelfVal.ClientID + "')");
            txtSelfVal.Attributes.Add("onclick", "MouseXY2('C3','" + hdnGoalId.Value + "','" + txtSelfVal.ClientID + "','" + txttotalScore.ClientID + "')");
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Because && binds tighter than ||, the condition reads: GridView1 is empty, or the status
        // is "F" and the caption does not start with "Appraisal -".
        if (GridView1.Rows.Count.ToString() == "0" || lblProbationSts.Text == "F" && lblMenuCaption.Text.Substring(0, 11) != "Appraisal -")
        {
            // The tabs are disabled only when the container holds more than one tab.
            if (tbctForms.Tabs.Count > 1)
            {
                tabPanel1.Enabled = false;
                TabPanelAppr.Enabled = false;
            }
            // This separates the two causes. When locked, no message is shown and the save toolbar
            // is hidden. When GridView1 is empty, the cycle message is shown.
            if (lblProbationSts.Text == "F" && lblMenuCaption.Text.Substring(0, 11) != "Appraisal -")
            {
                lblGrid2Msg.Text = "";
                tbrSave1.Visible = false;
            }
            else
                lblGrid2Msg.Text = "Goals cannot be initiated as appraisal cycle is not set up.";

        }
        else
        {
            // With "Meter" the header shows a percent, and ".0" is removed, so "85.0" becomes "85
            // %".
            if (lblValGrp1.Text == "Meter")
                tabPanel1.HeaderText = "Self Appraisal (" + lblSelfTotval.Text.Replace(".0", "") + " %)";
            else
                tabPanel1.HeaderText = "Self Appraisal (" + lblSelfTotvalX.Text.Replace("0.00", "") + ")";
        }
    }
    protected void tabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        if (tabContainer1.ActiveTabIndex == 0)
        {
            // The group is chosen by the apprgrp value here, not by lblValGrp1 as in
            // GridView2_DataBound. "RE0200" selects the percent total.
            if (apprgrp == "RE0200")
            {
                if (lblProbationSts.Text == "F" && lblMenuCaption.Text.Substring(0, 11) != "Appraisal -")
                    tabPanel1.HeaderText = "Self Appraisal";
                else
                    tabPanel1.HeaderText = "Self Appraisal (" + lblSelfTotval.Text.Replace(".0", "") + " %)";
            }
            else
            {
                if (lblProbationSts.Text == "F" && lblMenuCaption.Text.Substring(0, 11) != "Appraisal -")
                    tabPanel1.HeaderText = "Self Appraisal";
                else
                    tabPanel1.HeaderText = "Self Appraisal (" + lblSelfTotvalX.Text.Replace("0.00","") + ")";
            }
        }
        else
        {
            // Every tab other than the first shows the plain header.
            tabPanel1.HeaderText = "Self Appraisal";
        }
    }
    protected void txtSelfVal_TextChanged(object sender, EventArgs e)
    {
        TextBox txtSelfVal1 = (TextBox)sender;
        // The textbox's NamingContainer is its GridViewRow. It is used to spot the edited row
        // while looping.
        GridViewRow gvr = (GridViewRow)txtSelfVal1.NamingContainer;
        decimal Val = 0;
        decimal tempVal = 0;
        foreach (GridViewRow row in GridView2.Rows)
        {
            HiddenField hdnSelfVal = (HiddenField)row.FindControl("hdnSelfVal");
            TextBox txtSelfVal = (TextBox)row.FindControl("txtSelfVal");
            TextBox txttotalScore = (TextBox)row.FindControl("txttotalScore");
            if (row == gvr)
            {
                // An empty or "0.00" entry adds zero to the value sum and resets that row's score.
                // Its weight still counts.
                if (txtSelfVal.Text == "0.00" || txtSelfVal.Text == "")
                {
                    txttotalScore.Text = "0.00";
                    Val = Val + 0;
                    tempVal = tempVal + Convert.ToDecimal(hdnSelfVal.Value);
                }
                else
                {
                    Val = Val + Convert.ToDecimal(txtSelfVal.Text);
                    tempVal = tempVal + Convert.ToDecimal(hdnSelfVal.Value);
                    // The row score is the weight / 100 × the value. For example, weight 20 and
                    // value 80 give "16.0".
                    txttotalScore.Text = Convert.ToDecimal((Convert.ToDecimal(hdnSelfVal.Value) / 100) * Convert.ToDecimal(txtSelfVal.Text)).ToString("0.0");
                }
                
            }
            else
            {
                Val = Val + Convert.ToDecimal(txtSelfVal.Text);
                tempVal = tempVal + Convert.ToDecimal(hdnSelfVal.Value);
            }

        }
        // The weight sum is checked before the value sum. On either failure LB1 is unchecked and
        // nothing is saved.
        if (tempVal > Convert.ToDecimal(lblWeightage.Text))
        {
            lblGrid2Msg.Text = "Total Exlpanation Weightage has exceed 100%.";
            LB1.Checked = false;
            return;
        }

        if (Val > 100)
        {
            lblGrid2Msg.Text = "Total Self Valuation should not exceed 100%.";
            LB1.Checked = false;
            return;
        }
        else
        {
            // updSelfApr runs only after both sums pass, and the message is then cleared.
            updSelfApr();
            lblGrid2Msg.Text = "";
        }
    }
}
