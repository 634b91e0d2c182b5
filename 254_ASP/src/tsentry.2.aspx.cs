/*
 * Handles the sub group filter on the first time sheet tab: a button shows or hides the filter
 * panel, and five group account dropdowns reload the time sheet grid when their selection changes.
 * Each dropdown handler calls FillTimesheetGridView(0) only when its list has items, so an empty
 * dropdown never triggers a reload.
 */
using System;
using System.Web;
using System.Web.UI;

using System.Data.SqlClient;
using AjaxControlToolkit;
using RSI;
using Microsoft.VisualBasic;
using System.Web.Security;
using System.Net.Mail;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using System.Web.Configuration;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Net.Mail;

using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
using System.Net.Mail;

public partial class TSEntry : System.Web.UI.Page
{
    #region For Entry of Time sheet Summary

    #region For Time sheet Group Filter, Tab 1

    /// <summary>
    /// Branches on the panel's current Visible value and sets the caption in the same branch, so
    /// the button always names what the next click will do.
    /// </summary>
    protected void btnGroupFilter_Click(object sender, EventArgs e)
    {
        if (this.pnlGroupFilter.Visible)
        {
            this.pnlGroupFilter.Visible = false;
            this.btnGroupFilter.Text = "Show Sub Group Filter";
        }
        else
        {
            this.pnlGroupFilter.Visible = true;
            this.btnGroupFilter.Text = "Hide Sub Group Filter";
        }
    }

    /// <summary>
    /// The other four dropdown handlers repeat this guard and call, so a change to the reload
    /// argument must be made in all five.
    /// </summary>
    protected void drpGroupAccNo1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.drpGroupAccNo1.Items.Count > 0)
            this.FillTimesheetGridView(0);
    }

    protected void drpGroupAccNo2_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.drpGroupAccNo2.Items.Count > 0)
            this.FillTimesheetGridView(0);
    }

    protected void drpGroupAccNo3_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.drpGroupAccNo3.Items.Count > 0)
            this.FillTimesheetGridView(0);
    }

    protected void drpGroupAccNo4_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.drpGroupAccNo4.Items.Count > 0)
            this.FillTimesheetGridView(0);
    }

    protected void drpGroupAccNo5_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.drpGroupAccNo5.Items.Count > 0)
            this.FillTimesheetGridView(0);
    }
    #endregion

    #endregion
}
