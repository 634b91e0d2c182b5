/*
 * Code-behind for a page that configures daily attendance import settings. On the first request it
 * builds the menu, wires the notification bar, loads saved settings and resets the screen areas;
 * later postbacks reach the button handlers. Most save buttons call SaveSettings, detect success
 * by searching its message text, and leave a word in _successMessage, which Page_Load turns into a
 * popup and then clears. Other buttons fetch a connection string from a web service, copy filter
 * inputs into labels before fetching sample data, or open the processing panel and run processing
 * or stored-procedure steps.
 */
using SpineEssData;
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_DailyAttenAPISett : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET builds a new page instance for each request, so these helpers are created again
    /// every time and hold no state between postbacks.
    /// </summary>
    ESSUserHelper uHelper = new ESSUserHelper();
    MenuUICtrl menuUICtrl = new MenuUICtrl();
    ScreenRights screenRights = new ScreenRights();
    ProcessData processData = new ProcessData();

    #region Base Functions

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        if (!IsPostBack)
        {
            // Menu CSS is generated only on the first request; postbacks rely on the panel's
            // restored state.
            menuUICtrl.GenerateMenuCss(pnlMenu);
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The first load hides pnlSepup, wires the notification bar handlers, loads stored
            // settings and then resets the areas, in that order.
            pnlSepup.Visible = false;
            userControlIDInit();
            LoadSettings();
            ResetAreas();
        }
        // A non-empty _successMessage becomes a popup and is cleared, so the same text does not
        // pop up twice.
        if (_successMessage != "")
        {
            AlertMessage("pop2", "Getting " + _successMessage + " success", "Getting " + _successMessage + " success", 400);
            _successMessage = "";
        }

        if (_successStatus != "")
        {
            AlertMessage("Info", "Processed " + _successStatus, "Processed #" + _successStatus + " record(s)", 400);
        }

        // _successStatus is cleared whether or not it was shown.
        _successStatus = "";

    }
    private void userControlIDInit()
    {
        this.NotificationMsg1.UserControlNotificationBar_ButtonClick += new UserControlNotificationBar.EventHandler(userControlNotificationBarOn_Click);
        this.NotificationMsg1.UserControlNotificationBar_CloseClick += new UserControlNotificationBar.EventHandler(userControlNotificationBarOff_Click);
    }

    /// <summary>
    /// The value lives in the hidden field hdfPOSTURL, so it round-trips with the form on each
    /// postback.
    /// </summary>
    public string POSTURL
    {
        get
        {
            return hdfPOSTURL.Value;
        }
        set
        {
            hdfPOSTURL.Value = value;
        }
    }

    #endregion

    #region Controls Events
    protected void logOut_Click(object sender, EventArgs e)
    {
        // With no UserId in session, the user is only redirected; otherwise the logout is
        // recorded, the session abandoned, and then the redirect happens.
        if (Session["UserId"] != null)
        {
            string SessionId = Session["UserId"].ToString();
            string Page = "Logout";
            string Remarks = Page + " by " + Session["empname"].ToString();
            screenRights.recordTransaction(SessionId, Page, "-", "Logout", Remarks);
            screenRights.Logout();
            Session.Abandon();
            Response.Redirect("~/Default.aspx");
        }
        else
        {
            Response.Redirect("~/Default.aspx");
        }
    }
    protected void userControlNotificationBarOn_Click(object sender, EventArgs e)
    {

    }
    protected void userControlNotificationBarOff_Click(object sender, EventArgs e)
    {

    }
    protected void btnAPISettSave_Click(object sender, EventArgs e)
    {
        string resultMsg = "";
        SaveSettings(out resultMsg);
        // Success is a case-insensitive search for "success" anywhere in the message, so "Saved
        // successfully" passes and any other text shows the failure popup.
        if (resultMsg.ToLower().IndexOf("success") >= 0)
            _successMessage = "Save";
        else
        {
            AlertMessage("pop2", "Saving failed ", "Saveing Attendance API settings failed <br/> <br/> Error Msg : " + resultMsg, 350);
        }
    }
    #endregion

    #region Carry Over Task

    private void AlertMessage(string divId, string headerMsg, string alertMsg, int width)
    {
        // The result element is hidden before every popup so old output does not show behind it.
        result.Visible = false;
        ShowPopUpMsg(divId, headerMsg, alertMsg, width);
    }
    protected void btnGetConn_Data_Click(object sender, EventArgs e)
    {
        // A blank or whitespace-only POST URL skips the web service call; the alert text depends
        // on whether hdfWizardView is "GEN".
        if (POSTURL.Trim() == "")
        {
            if (hdfWizardView.Value == "GEN")
                AlertMessage("pop2", "Unable to get Connection string from WebServer", "POST URL not Configured in APIConfig." + " Settings of Connection String will not be displayed ", 350);
            else
                AlertMessage("pop2", "Unable to get Connection string from WebServer", "POST URL not Configured in add-APIConfig." + " Settings of Connection String will not be displayed ", 350);
        }
        else
        {
            getWebserviceConnectString();
        }
        // Whether or not the fetch ran, the table list, date range, date field lists and filter
        // panels are reset, so filter choices from an earlier connection do not remain.
        CheckBoxList1.Items.Clear();
        txtRptFromDate.Text = "";
        txtRptToDate.Text = "";
        drpRptFromDtField.Items.Clear();
        drpRptToDtField.Items.Clear();
        drpRptTempDtField.Items.Clear();
        lblNoteAllFieldsforDtFilter.Visible = false;
        pnlFilter.Visible = false;
        pnlFilter2.Visible = false;
    }
    protected void btnGetData_Click(object sender, EventArgs e)
    {
        string resultMsg = "";

        lblRptUserName.Text = txtRptUserName.Value.Trim();
        lblRptPwd.Text = txtRptPwd.Value.Trim();

        lblRptASmyDBName.Text = txtRptASmyDBName.Text.Trim();

        // Builds a key=value summary from the label values, e.g. server S1, timeout 30 and
        // database HR give "srv=S1;tmout=30;db=HR;uid=…;pwd=…".
        lblRptConn.Text = "srv=" + lblRptASmyServer.Text + ";tmout=" + txtRptASmyConnTmout.Text + ";db=" + lblRptASmyDBName.Text + ";uid=" + lblRptASmyDBUser.Text + ";pwd=" + lblRptASmyDBPwd.Text + "";
        //Filter-I
        lblRptColumn.Text = lRptColumn.Text.Trim();
        lblRptTable.Text = DropDownList1.SelectedValue.Trim();
        lblRptDispFrmDt.Text = txtRptFromDate.Text.Trim();
        lblRptDispToDt.Text = txtRptToDate.Text.Trim();
        // SelectedIndex is -1 when the list is empty or has no selection, and the field label is
        // then set to an empty string.
        if (drpRptFromDtField.SelectedIndex != -1)
            lblRptFromDField.Text = drpRptFromDtField.SelectedItem.ToString().Trim();
        else
            lblRptFromDField.Text = "";
        if (drpRptToDtField.SelectedIndex != -1)
            lblRptToDField.Text = drpRptToDtField.SelectedItem.ToString().Trim();
        else
            lblRptToDField.Text = "";

        //Filter-II
        lblRptTransferFlag.Text = drpTransferFlag.SelectedValue.Trim();
        // Stored as the text "True" or "False".
        lblRptErrorFlag.Text = chkRptErrorFlag.Checked.ToString();
        lblRptRemarks.Text = txtRptRemarks.Text.Trim();
       
      
        // xmlRptBtnGetDataClick reads the label values set above, so they must be filled in before
        // this call.
        xmlRptBtnGetDataClick(out resultMsg);
        
        if (resultMsg.ToLower().IndexOf("success") >= 0)
            _successMessage = "Data";
        else
        {
            AlertMessage("pop2", "Getting Data failed", "Getting Sample Data failed <br/> <br/> Error Msg : " + resultError, 350);
        }
    }

    #endregion
    protected void chkGetAllFieldsforDtFilter_CheckedChanged(object sender, EventArgs e)
    {
        SettDateFieldFromSelectedTable();
    }

    #region General Settings
    /// <summary>
    /// Shows the processing panel and enables both the Process and Store buttons.
    /// </summary>
    protected void btnGenSettProceed_Click(object sender, EventArgs e)
    {
        PanelProcess.Visible = true;
        btnProcess.Enabled = true;
        btnStoreProceedResult.Enabled = true;
    }

    protected void btnGenSettSave_Click(object sender, EventArgs e)
    {
        string resultMsg = "";
        SaveSettings(out resultMsg);
        // The external table positions are carried over when manual single timing is selected,
        // even if the save reported failure.
        if (rdoManualSingleTmt.Checked)
            CarryOverSetting_ExtTablePosition(Extable1, ManualImportSetting1.Extable2, ManualImportSetting1.Extable3);
        if (resultMsg.ToLower().IndexOf("success") >= 0)
            _successMessage = "Save";
        else
        {
            AlertMessage("pop2", "Saving failed ", "Saveing Attendance API settings failed <br/> <br/> Error Msg : " + resultMsg, 350);
        }
    }
    #endregion

    #region Get Conn Settings
    protected void btnGetConnSave_Click(object sender, EventArgs e)
    {
        string resultMsg = "";
        // ClearMessage runs before saving here and in the control-settings save.
        ClearMessage();

        SaveSettings(out resultMsg);

        if (resultMsg.ToLower().IndexOf("success") >= 0)
            _successMessage = "Save";
        else
        {
            AlertMessage("pop2", "Saving failed ", "Saving Attendance API settings failed <br/> <br/> Error Msg : " + resultMsg, 350);
        }
    }

    #endregion

    #region Control Settings
    protected void btnCtrlSettingSave_Click(object sender, EventArgs e)
    {
        string resultMsg = "";
        ClearMessage();
        SaveSettings(out resultMsg);
        if (resultMsg.ToLower().IndexOf("success") >= 0)
            _successMessage = "Save";
        else
        {
            AlertMessage("pop2", "Saving failed ", "Saving Attendance API settings failed <br/> <br/> Error Msg : " + resultMsg, 350);
        }
    }
    #endregion
    int resultValue = 0;
   
    protected void btnProcess_Click(object sender, EventArgs e)
    {
        // Processing and feedback are handled by GetResultAndFeedBack; this handler only forwards
        // the click.
        GetResultAndFeedBack();
    }

    #region Import
    protected void btnStoreProceedResult_Click(object sender, EventArgs e)
    {
        // Forwards to PerformStoreProceduredata, which stores the processed result.
        PerformStoreProceduredata();
    }
    #endregion


}
