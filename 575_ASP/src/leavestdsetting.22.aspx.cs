/*
 * Drives a three-tab settings page in which each tab button shows one MultiView view, highlights
 * itself and records a code in ViewState["tab"]. Page_Load always opens the first tab. Choosing
 * the second tab binds its check box list and drop-downs from the HR master setup data.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SpineBase;
using Common;
using Leave;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    Common.EncryptDecrypt crypto = new Common.EncryptDecrypt();
    string show = "display:none";
    
    /// <summary>
    /// Runs on every request, postbacks included, so the first tab is reselected each time; a
    /// button's own click event fires after Page_Load, so its choice then replaces this one.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ViewState["tab"] = "1";
        btnTab_Click(btnEmailHDSMS, new EventArgs());
    }
    private void LoadCheckBoxListData()
    {
        HrMasterSetup objSetup = new HrMasterSetup();
        HrMasterSetupDataTable dt = new HrMasterSetupDataTable();

        dt = objSetup.GetHRRestrictedMonthsName();
        chklistRestrictedMonthsForLeave.DataTextField = "HMS_DESCRIPTION";
        chklistRestrictedMonthsForLeave.DataValueField = "HMS_CODE";
        chklistRestrictedMonthsForLeave.DataSource = dt;
        chklistRestrictedMonthsForLeave.DataBind();
    }

    private void LoadForTypeData()
    {
        HrMasterSetupBL objSetup = new HrMasterSetupBL();

        HrMasterSetupDataTable dt = new HrMasterSetupDataTable();
        dt = objSetup.getForData();
        drpForType.DataTextField = "HMST_DESC";
        drpForType.DataValueField = "HMST_CODE";
        drpForType.DataSource = dt;
        drpForType.DataBind();
    }

    private void LoadLeaveIncrementDate()
    {
        // Clearing first keeps the five fixed options from doubling, since this runs each time the
        // second tab is chosen.
        drpLeaveincrementdate.Items.Clear();
        drpLeaveincrementdate.Items.Add("1");
        drpLeaveincrementdate.Items.Add("5");
        drpLeaveincrementdate.Items.Add("10");
        drpLeaveincrementdate.Items.Add("20");
        drpLeaveincrementdate.Items.Add("25");
    }

    /// <summary>
    /// Picks the tab by comparing sender with each button; a sender that matches none leaves every
    /// button in the default style and the view unchanged.
    /// </summary>
    protected void btnTab_Click(object sender, EventArgs e)
    {
        btnEmailHDSMS.CssClass = "t-button-default";
        btnLeaveConfigInformation.CssClass = "t-button-default";
        btnOtherDetails.CssClass = "t-button-default";

        if (sender == btnEmailHDSMS)
        {
            btnEmailHDSMS.CssClass = "t-button-Menu";

            MultiView1.ActiveViewIndex = 0;

            // With a Prog_Code query string the first tab records "0" instead of "1".
            if (Request.QueryString["Prog_Code"] != null)
                ViewState["tab"] = "0";
            else
                ViewState["tab"] = "1";
            
        }
        else
            if (sender == btnLeaveConfigInformation)
            {
                
                btnLeaveConfigInformation.CssClass = "t-button-Menu";

                MultiView1.ActiveViewIndex = 1;
                ViewState["tab"] = "3";
                // These controls are rebound on every visit to this tab, not only on the first.
                LoadCheckBoxListData();
                LoadForTypeData();
                LoadLeaveIncrementDate();
            }
            else
                if (sender == btnOtherDetails)
                {
                    btnOtherDetails.CssClass = "t-button-Menu";

                    MultiView1.ActiveViewIndex = 2;
                    ViewState["tab"] = "2";
                    
                }
    }
}
