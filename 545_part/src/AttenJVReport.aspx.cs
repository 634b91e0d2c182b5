/*
 * Copies attendance rows for a date range from the session's attendance source to a separate
 * export database, using two clicks. The fetch handler checks both dates, reads the rows through
 * DailyAttendance, shows the count and renames the Fetch and Reset buttons to Yes and No. Those
 * captions are the only state carried between postbacks. A second click while they read Yes and No
 * reruns the query, pushes the rows and restores the captions, and the cancel handler restores
 * them and clears the inputs.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SpineAttendance;

public partial class Atten_AttenJVReport : System.Web.UI.Page
{
    #region "Variable Declaration"
    /// <summary>
    /// Built anew in each fetch click from the Session "Provider" value, so it is not reused across
    /// postbacks.
    /// </summary>
    DailyAttendance objAtten=null;
    #endregion
    #region "Page Load"
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // A result of 0 ends the first load here, so the role check and the view selection are
            // skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.ValidateRoleEmp("3,4");
            MultiView1.SetActiveView(lstView);
        }
    }
    #endregion
    #region "Pre Init"
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion
    #region "Fetch Button"
    protected void btnFetch_Click(object sender, EventArgs e)
    {
        try
        {
            String MessageString = string.Empty;
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataTable dtRpt;

            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* From Date can not be blank.", "Error");
                return;
            }

            if (!Information.IsDate(txtFromDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* To Date can not be blank.", "Error");
                return;
            }

            if (!Information.IsDate(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            // Reached only after both texts pass IsDate; equal dates pass and give a one-day
            // range.
            if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From Date should not be greater than To Date.", "Error");
                return;
            }
            // Runs on both clicks, so the rows pushed after confirming are those read on the
            // second click, not the first.
            dtRpt = objAtten.GetDailyAttenExportView(txtFromDate.Text.Trim(), txtToDate.Text.Trim());
            // A null table ends in the label error below, while an empty table still reports 0
            // records and asks to copy.
            if ((dtRpt != null))
            {
                lblCount.Text = Convert.ToString(dtRpt.Rows.Count) + " Record(s) found, Are you sure you want to copy ?";
                // The button captions act as the confirmation flag: Yes and No mean the count was
                // shown on an earlier click.
                if (btnFetch.Text.Trim().ToLower() == "yes" && btnCancel.Text.Trim().ToLower() == "no")
                {
                    // The export connection string comes from configuration and is passed through
                    // General.EncodeData before DailyAttendance receives it.
                    string UTILITYCONNECTION_STRING = General.EncodeData(Convert.ToString(System.Configuration.ConfigurationManager.ConnectionStrings["AttenMusterExport_ConnectionString"].ConnectionString ?? ""));
                    DailyAttendance objAtten1 = new DailyAttendance(UTILITYCONNECTION_STRING);
                    if (!objAtten1.PushMusterData(dtRpt, ref MessageString))
                    {
                        Message.ShowError_UP(this, "Failed to Copy Record(s).", "Error");
                        Message.ShowError_UP(this, MessageString, "Error");
                        return;
                    }
                    // After a successful push the form returns to its starting state, so the next
                    // click fetches again.
                    txtFromDate.Text = txtToDate.Text = string.Empty;
                    lblCount.Text = "";
                    btnFetch.Text = "Fetch";
                    btnCancel.Text = "Reset";
                    Message.ShowSuccess_UP(this, "Record(s) Copied successfully", "Success");
                }
                else
                {
                    btnFetch.Text = "Yes";
                    btnCancel.Text = "No";
                }
            }
            else
            {
                lblCount.Text = " Some error occured while Copy Record(s)";
            }
        }
        catch (Exception) {
            // Any exception, including from the date conversions or the push, shows this same
            // generic message.
            Message.ShowError_UP(this, "Failed to Copy Record(s).", "Error");
        }
    }
    #endregion
    #region "Cancel Button"
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Captions change only when a confirmation is pending, but the inputs and the count are
        // cleared either way.
        if(btnFetch.Text.Trim().ToLower() == "yes" && btnCancel.Text.Trim().ToLower() == "no"){
            btnFetch.Text = "Fetch";
            btnCancel.Text = "Reset";
        }
        lblCount.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
    }
    #endregion
}
