/*
 * Code-behind for a page that moves a selected module's records forward ("Trns") or revokes them
 * back, up to or from a date the user types. The action dropdown's handler is the hub: it sets the
 * button caption and date labels and fills the fixed end of the range from
 * GetOlderDateFromHistory. Page load, module change and reset all reuse it. Typing a date shows a
 * record count for the range, and the button runs GetModuleData and then TransferData. Any
 * exception is stored in GlobalFunctions.gException before redirecting to the error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using BridaFen;
using SpineCommon;

public partial class DataTransfer : System.Web.UI.Page
{

    /// <summary>
    /// Sets the page up on the first request only; later postbacks just clear the labels.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ESSDataFilter Filter = new ESSDataFilter();
        // The message labels are cleared on every request, postbacks included, so text from the
        // previous round trip never carries over.
        lblErr.Text = "";
        lblMsg.Text = "";
        lblWarn.Text = "";
        string sReturn;
        if (!IsPostBack)
        {
            // A result of 0 ends setup here, leaving the title, the hidden date and the action
            // setup unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            txtUpToDt.Text = "";
            // Uses whichever module is selected by default on first load; an empty result leaves
            // HdnDate unset.
            sReturn = Filter.MaxDate(Convert.ToString(dpModule.SelectedValue));
            if (sReturn != "")
                HdnDate.Value = GlobalFunctions.FormatDate(sReturn, 6);
            // Called directly, with placeholder arguments, so the first render already has the
            // "Trns" labels, range text and button state.
            dpAction_SelectedIndexChanged(new object(), new EventArgs());
        }
    }


    /// <summary>
    /// TransferData runs only when GetModuleData reports data for the typed date, module and
    /// action; otherwise "No data found" is shown.
    /// </summary>
    protected void btnTransfer_Click(object sender, EventArgs e)
    {
        ESSDataFilter Filter = new ESSDataFilter();
        bool bStatus = true;
        try
        {
            if (Filter.GetModuleData(txtUpToDt.Text, dpModule.SelectedValue, dpAction.SelectedValue))
            {
                // A false result is explained through GlobalFunctions.gException, which is read
                // here but not reset first.
                bStatus = Filter.TransferData(txtUpToDt.Text, dpModule.SelectedValue, dpAction.SelectedValue);
                if (bStatus == true)
                {

                    if (dpAction.SelectedValue == "Trns")
                    {
                        Message.ShowSuccess_UP(this, "Data Transferred successfully.", "Success");
                    }
                    else
                    {
                        Message.ShowSuccess_UP(this, "Data revoked successfully.", "Success");
                    }

                }
                else
                {
                    if (dpAction.SelectedValue == "Trns")
                    {
                        // A unique-key violation becomes an info message naming the module, rather
                        // than the generic failure error.
                        if (GlobalFunctions.gException != null && GlobalFunctions.gException.ToString().Contains("Violation of UNIQUE KEY constraint"))
                        {
                            Message.ShowInfo_UP(this, " Can not Transfer records as same records already exist in " + dpModule.SelectedItem.Text + "", "Info");

                            // Leaving early skips only the generic error below; both branches end
                            // the handler anyway.
                            return;
                            
                        }
                        Message.ShowError_UP(this, "* Failed to transfer.", "Error");
                    }
                    else
                    {
                        if (GlobalFunctions.gException != null && GlobalFunctions.gException.ToString().Contains("Violation of UNIQUE KEY constraint"))
                        {
                            Message.ShowInfo_UP(this, " Can not Revoke records as same records already exist in " + dpModule.SelectedItem.Text + "", "Info");

                            return;

                        }
                        Message.ShowError_UP(this, "Failed to revoke.", "Error"); ;
                    }
                        


                }
            }
            else
            {
                Message.ShowError_UP(this, "No data found for the selected date.", "Error"); ;
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in gException so the error page can read it after the redirect
            // ends this response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// Clears lblMsg and lblErr but not lblWarn, then rebuilds the UI for "Trns" through the action
    /// handler.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErr.Text = "";
        txtUpToDt.Text = "";
        dpAction.SelectedValue = "Trns";
        lblDataInfo.Text = "";
        dpAction_SelectedIndexChanged(new object(), new EventArgs());
    }

    /// <summary>
    /// Changing module cancels any half-entered range: the action goes back to "Trns", the date is
    /// cleared and the button is re-enabled before the labels are rebuilt.
    /// </summary>
    protected void dpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ESSDataFilter Filter = new ESSDataFilter();
            lblDataInfo.Text = "";
            dpAction.SelectedValue = "Trns";
            btnTransfer.Text = "Transfer";
            txtUpToDt.Text = "";
            btnTransfer.Enabled = true;
            HdnDate.Value ="";
            // HdnDate is cleared before this call and set after it; the action handler does not
            // touch HdnDate, so the order does not matter.
            dpAction_SelectedIndexChanged(new object(), new EventArgs());
            string sReturn;
            // An empty result from MaxDate leaves HdnDate empty for the new module.
            sReturn = Filter.MaxDate(Convert.ToString(dpModule.SelectedValue));
            if (sReturn != "")
                HdnDate.Value = GlobalFunctions.FormatDate(sReturn, 6);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Configures the page for the chosen action. "Trns" fixes the range start in LabelFromDt and
    /// the user types the end; any other value fixes the end in LabelTillDate and the user types
    /// the start.
    /// </summary>
    protected void dpAction_SelectedIndexChanged(object sender, EventArgs e)
    {
        ESSDataFilter Filter = new ESSDataFilter();
        lblDataInfo.Text = "";
        string sReturn = "";
        btnTransfer.Enabled = true;
        try
        {
            lblDataInfo.Text = "";
            // Both label rows are hidden first, so only the row for the current action becomes
            // visible again.
            trFromDtLabel.Visible = false;
            trTillLabel.Visible = false;
            string sOldestDt, sRecentDt;
            if (dpAction.SelectedValue == "Trns")
            {
                btnTransfer.Text = "Transfer";
                lblUpToDate.Text = "Till Date *";
                trFromDtLabel.Visible = true;
                // An empty result disables the button and shows "No details available", leaving
                // the range text blank.
                sReturn = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "1", "1");
                if (sReturn != "")
                    LabelFromDt.Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sReturn));
                else
                {
                    btnTransfer.Enabled = false;
                    trFromDtLabel.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }
                    

                // The same call as above is repeated for the oldest date; the "2" variant supplies
                // the recent end. Both must be non-empty before the "Data available" range is
                // shown.
                sOldestDt = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "1", "1");
                sRecentDt = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "2", "1");
                if (sOldestDt != "" && sRecentDt != "")
                    lblDataInfo.Text = " Data available from date : <b>" + String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sOldestDt)) + "</b> To <b>" + String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sRecentDt)) + "</b>";
            }
            else
            {
                btnTransfer.Text = "Revoke";
                lblUpToDate.Text = "From Date *";
                trTillLabel.Visible = true;
                // For revoke, the fixed till date comes from the "2" variant with a last argument
                // of "0", where transfer passes "1".
                sReturn = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "2", "0");

                if (sReturn != "")
                    LabelTillDate.Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sReturn));
                else
                {
                    btnTransfer.Enabled = false;
                    trTillLabel.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }


                sOldestDt = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "1", "0");
                sRecentDt = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "2", "0");

                if (sOldestDt != "" && sRecentDt != "")
                    lblDataInfo.Text = " Data available from date : <b>" + String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sOldestDt)) + "</b> To <b>" + String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(sRecentDt)) + "</b>";



            }
            // The typed date is cleared whenever the action setup completes, so a date entered for
            // the other action is not reused.
            txtUpToDt.Text = "";


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Fires when the date box changes and reports how many records fall in the range for the
    /// current action. An unparsable date makes DateTime.Parse throw, which goes to the error page.
    /// </summary>
    protected void txtUpToDt_TextChanged(object sender, EventArgs e)
    {
        string sReturn = "";
        string sMaxDt = "";
        ESSDataFilter Filter = new ESSDataFilter();
       


        try
        {
            

            if (dpAction.SelectedValue == "Trns")
            {
                // The range for transfer runs from LabelFromDt to the typed date.
                sReturn = Filter.GetRecordCountForDataTransfer(dpModule.SelectedValue,LabelFromDt.Text, txtUpToDt.Text, "1");
                sMaxDt = Filter.GetOlderDateFromHistory(dpModule.SelectedValue, "2", "1");
                // The typed date may not be later than the most recent date. For example, with a
                // latest date of 15-Mar-24, typing 20-Mar-24 shows "No details available" even
                // when the count is non-zero.
                if (sReturn != "0" && sMaxDt!="" && DateTime.Parse(txtUpToDt.Text) <= DateTime.Parse(sMaxDt))
                {
                    // An empty or null count clears lblWarn and shows no message.
                    if (sReturn == "" || sReturn == null)
                        lblWarn.Text = "";
                    else
                        Message.ShowInfo_UP(this, "From " + LabelFromDt.Text + "  Till " + txtUpToDt.Text + "  " + sReturn + "  records available, click on Transfer button to continue ", "Info");
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                // The range for revoke runs from the typed date to LabelTillDate; unlike transfer,
                // the typed date is not compared with any date limit.
                sReturn = Filter.GetRecordCountForDataTransfer(dpModule.SelectedValue,txtUpToDt.Text, LabelTillDate.Text , "0");
                    if (sReturn != "0" )
                    {
                    if (sReturn == "" || sReturn == null)
                        lblWarn.Text = "";
                    else
                        Message.ShowInfo_UP(this, "From " + txtUpToDt.Text + "  Till " + LabelTillDate.Text + "  " + sReturn + "  records available, click on Revoke button to continue ", "Info");
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    }

                }

           
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET allows Page.Theme to be set only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
