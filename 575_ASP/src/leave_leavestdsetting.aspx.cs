/*
 * Loads one stored settings record and shows it in a grid and in form controls: notification
 * checkboxes, SMS gateway and billing dropdowns, and panels that depend on the SMS country. The
 * save handler writes the form values back through a single update statement and, if it succeeds,
 * reloads the form. The cancel handler discards edits by reloading, then writes an activity-log
 * entry. Before each database call, the session's database type is copied onto the shared
 * clsDBFuntion.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using InfoSoftGlobal;


public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region "Methods"

   

   
    /// <summary>
    /// Reads the settings, binds grdLeaveStd, then fills the controls from the first row of the
    /// first table. ViewState["SortOrder"] and ViewState["SortExp"] must already hold values,
    /// because ToString on a missing entry throws.
    /// </summary>
    private void DisplayLeaveSettings()
    {
        DataSet ds = new DataSet();
        string strOrder1;
        string strOrder;
        

        clsDBFuntion.DBType = HttpContext.Current.Session["DBType1"].ToString();
        strOrder = "";
        // The select builder receives " code" as strOrder1 and an empty string as strOrder.
        strOrder1 = " code";
        ds = clsDBFuntion.GetDataSet(clsUserAdmin.sqlSelectStdSettings(strOrder1, strOrder));


        // If GridViewSorting returns true and the SortExp it reports equals the stored one, the
        // grid is paged and bound and the method returns here. In that case none of the checkbox,
        // dropdown or panel settings below are changed.
        Result = clsCommon.GridViewSorting(ref grdLeaveStd, ds, ViewState["SortOrder"].ToString(), ViewState["SortExp"].ToString(), ref SortExp);
        if (Result == true)
        {
            if (SortExp.ToString().Equals(ViewState["SortExp"].ToString()))
            {
                // The first page-size entry means the default of 10. Any other entry is parsed as
                // a number, so a selected value of "25" gives 25 rows per page.
                if ((lstEmpPerPage.SelectedIndex == 0))
                {
                    grdLeaveStd.PageSize = 10;
                }
                else
                {
                    grdLeaveStd.PageSize = Convert.ToInt32(lstEmpPerPage.SelectedValue);
                }

                grdLeaveStd.DataBind();
                return;
            }

        }

        //Clear the previous state of the sort expression & order
        ViewState["SortExp"] = "";
        ViewState["SortOrder"] = "";

        // When the sort differs or GridViewSorting returns false, the stored sort becomes the
        // reported expression, descending.
        ViewState["SortOrder"] = "Desc";
        ViewState["SortExp"] = SortExp.ToString();

        if ((lstEmpPerPage.SelectedIndex == 0))
        {
            grdLeaveStd.PageSize = 10;
        }
        else
        {
            grdLeaveStd.PageSize = Convert.ToInt32(lstEmpPerPage.SelectedValue);
        }

        grdLeaveStd.DataBind();

        txtLeaveCode.Enabled = false;

      

        // Flag columns are compared to "Y" and "N" only. Any other value leaves the checkbox as it
        // was.
        switch(ds.Tables[0].Rows[0]["SMSFlag"].ToString())
        {
            case "Y":
                chkSMSFlag.Checked = true;
                break;
            case "N":
                chkSMSFlag.Checked = false;
                break;
        }

        switch(ds.Tables[0].Rows[0]["EmailFlag"].ToString())
        {
            case "Y":
                chkEmailFlag.Checked = true;
                break;
            case "N":
                chkEmailFlag.Checked = false;
                break;
        }

        switch (ds.Tables[0].Rows[0]["EmailFlag"].ToString())
        {
            case "Y":
                chkNotificationFlag.Checked = true;
                break;
            case "N":
                chkNotificationFlag.Checked = false;
                break;
        }

        switch (ds.Tables[0].Rows[0]["PopupFlag"].ToString())
        {
            case "Y":
                chkPopupFlag.Checked = true;
                break;
            case "N":
                chkPopupFlag.Checked = false;
                break;
        }

        switch (ds.Tables[0].Rows[0]["PaymentMethodFlag"].ToString())
        {
            case "Y":
                chkPaymentMethod.Checked = true;
                break;
            case "N":
                chkPaymentMethod.Checked = false;
                break;
        }
      
        // For "IND", Panel1 is shown. For US, UK and AE it is hidden. An empty value shows
        // lblSelPInst and hides chkPostPone. An unlisted code changes none of the three controls.
        switch (ds.Tables[0].Rows[0]["SMSCountry"].ToString())
        {
            case "US":
                Panel1.Visible = false;
                lblSelPInst.Visible = false;
                chkPostPone.Visible = true;
                break;
            case "UK":
               Panel1.Visible = false;
               lblSelPInst.Visible = false;
               chkPostPone.Visible = true;
                break;
            case "AE":
                Panel1.Visible = false;
                lblSelPInst.Visible = false;
                chkPostPone.Visible = true;
                break;
            case "IND":
                Panel1.Visible = true;
                lblSelPInst.Visible = false;
                chkPostPone.Visible = true;
                break;
            case "":
                Panel1.Visible = false;
                lblSelPInst.Visible = true;
                chkPostPone.Visible = false;
                break;
        }

        // A gateway not in the list falls to the default case and selects the empty entry.
        switch (ds.Tables[0].Rows[0]["SMSGateway"].ToString())
        {
            case "N":
                cmbSMSGateway.SelectedValue = "N";
                break;
            case "Spine":
                cmbSMSGateway.SelectedValue = "Spine";
                break;
            case "AromaEase":
                cmbSMSGateway.SelectedValue = "AromaEase";
                break;
            case "":
                cmbSMSGateway.SelectedValue = "";
                break;
            default :
                cmbSMSGateway.SelectedValue = "";
                break;
        }

        // Billing works like the gateway: any value other than Customer or Authority selects the
        // empty entry.
        switch (ds.Tables[0].Rows[0]["SMSBilling"].ToString())
        {
            case "Customer":
                cmbSMSBilling.SelectedValue = "Customer";
                break;
            case "Authority":
                cmbSMSBilling.SelectedValue = "Authority";
                break;
            case "":
                cmbSMSBilling.SelectedValue = "";
                break;
            default:
                cmbSMSBilling.SelectedValue = "";
                break;
        }


        // Sets ViewState["MOde"] to 2 and resets hdChange on the master page's UserCommand1
        // control to "0".
        ViewState["MOde"] = 2;
        UserCommand The = (UserCommand)this.Master.FindControl("UserCommand1");
        

        The.hdChange.Value = "0";
    }

    #endregion

    protected void btnSaveGen_Click(object sender, EventArgs e)
    {
        // update Notification settings

       

        clsDBFuntion.DBType = HttpContext.Current.Session["DBType1"].ToString();


        Double result;

        // The update is built from the checkbox states and the raw text of the dropdowns and text
        // boxes, including txtSMSPassword. A nonzero return from DBOperations counts as success.
        result = clsDBFuntion.DBOperations(clsUserAdmin.sqlUpdateStdSettingsSms(chkSMSFlag.Checked,
        chkEmailFlag.Checked,chkNotificationFlag.Checked,chkPopupFlag.Checked,chkPaymentMethod.Checked,chkPostPone.Checked, CmbSMSCountry.Text,cmbSMSGateway.Text,txtSMSSender.Text,txtSMSUserId.Text,txtSMSPassword.Text,txtURL.Text,cmbSMSBilling.Text));

        if (result != 0)
        {
            // Reloads after saving so the form shows what the database now holds. It then replaces
            // any earlier error text with the success message.
            DisplayLeaveSettings();
            lblErrMsg1.Text = "";
            lblMsg1.Visible = true;
            lblMsg1.Text = "Muster settings updated successfully";

            return;
        }
        else
        {
            // On a zero result, the success label is cleared and the error label is shown.
            lblErrMsg1.Visible = true;
            lblErrMsg1.Text = "Updation failed";
            lblMsg1.Text = "";
            return;
        }
    }

    protected void btnCancelGen_Click(object sender, EventArgs e)
    {
        // Reloads from the database first, so any unsaved edits are discarded before the log entry
        // is written.
        DisplayLeaveSettings();

        clsDBFuntion.DBType = HttpContext.Current.Session["DBType1"].ToString();


        Double result;
        Label lblbtn;
        lblbtn = (Label)this.Master.FindControl("lblMenu");
        // The log entry uses the session's UserID and LoginId and calls GetLocalTime(14) twice.
        // Convert.ToInt32 on UserID throws if that session value is missing or not a number.
        result = clsCommon.AddToCustomerActLog(Convert.ToInt32(HttpContext.Current.Session["UserID"].ToString()),"Cancel Muster Settings ",clsDBFuntion.GetLocalTime(14), Convert.ToInt32(HttpContext.Current.Session["LoginId"]), clsDBFuntion.GetLocalTime(14),"Leave Settings", clsCommon.getMenuName(lblbtn.Text) + " Listed","Actions");
    }
}
