/*
 * Loads and saves one expense and travel setup record for the web module. Page_Load turns away
 * users with no payroll number in session or a failed login check. On the first request it binds
 * the attendance-type list and copies the first row of the setup data into the controls, decoding
 * two notification bitmasks. btnSave_Click packs the controls back into bitmasks, flags and an XML
 * list of ticked attendance codes on the shared objExp instance, then calls InsertTEWebSetup. The
 * CheckedChanged handlers show, hide or lock dependent controls on postback.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


public partial class Expense_TEWebSetup : System.Web.UI.Page
{
    /// <summary>
    /// Shared by the load, save and bind steps; btnSave_Click assigns its setup fields before
    /// InsertTEWebSetup is called.
    /// </summary>
    SpineExp objExp = new SpineExp();
    /// <summary>
    /// Used for the login check, the redirect target and converting the start date to and from the
    /// text box.
    /// </summary>
    UserSecurityMaster objSecurity = new UserSecurityMaster();

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Convert.ToInt32 of a missing session value gives 0, so a session with no payroll number
        // also goes to login; RedirectUrl is stored first so the page can be returned to.
        if (Convert.ToInt32(Session["sesPayrollno"]) == 0)
        {
            Session.Add("RedirectUrl", "Expense/TEWebSetup.aspx");
            Response.Redirect("~/LoginPage.aspx");
        }
        else if (!objSecurity.CheckUserlogin(Convert.ToInt32(Session["sesPayrollno"])))
        { Response.Redirect(objSecurity.RedirectURL()); }
        else
        {
            // Only the first request fills the controls; on postback view state keeps what the
            // user changed, and reloading here would overwrite it before btnSave_Click reads it.
            if (!IsPostBack)
            {
                lblMsg.Text = "";
                lblErrMsg.Text = "";
                BindAttendenceType();
                DataSet objDS;
                objDS = objExp.SelectTEWebSetup();
                // With no setup row every control keeps its markup default.
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    // Manager notification is a bitmask: bit 1 or 2 ticks the email box and bit 4
                    // or 8 ticks the SMS box. For example, 5 ticks both, and 2 ticks only email.
                    Int32 Val = Convert.ToInt32(objDS.Tables[0].Rows[0]["NotifyMgr"]);
                    if ((Val & 1) == 1)
                        chkEmailAppr.Checked = true;

                    if ((Val & 2) == 2)
                        chkEmailAppr.Checked = true;

                    Val = Convert.ToInt32(objDS.Tables[0].Rows[0]["NotifyMgr"]);
                    if ((Val & 4) == 4)
                        chkSMSAppr.Checked = true;

                    if ((Val & 8) == 8)
                        chkSMSAppr.Checked = true;

                    // Employee notification uses bit 1 for email and bit 2 for SMS, the same bits
                    // btnSave_Click writes back.
                    Val = Convert.ToInt32(objDS.Tables[0].Rows[0]["NotifyEmp"]);

                    if ((Val & 1) == 1)
                        chkEmailEmp.Checked = true;

                    if ((Val & 2) == 2)
                        chkSMSEmp.Checked = true;

                    chkEmailApprove.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["SendEmailForApprReject"]);
                    chkRevokeMail.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["SendEmailForRevoke"]);
                    chkEmailSameStgAppr_Expense.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["SendEmailForSameStageApprover_Expense"]);

                    chkShowTravelReq.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ShowTvlOnExp"]);
                    chkShowProject.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ShowProjOnExp"]);
                    chkShowProjectExpItem.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ShowProjOnExpItem"]);
                    chkCheckOD.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["CheckOD"]);

                    chkRestrictFutureDt.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["DisableFutureAttn"]);

                    chkRestrictDuplicateDateTE.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["RestrictDuplicateDtExpTvl"]);

                    chkRestrictDuplicateDate.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["RestrictDuplicateDt"]);
                    chkReapplyRejectedVoucher.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ReapplyRejectedVoucher"]);
                    chkShowCurrConv.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ShowCurrConvRateVal"]);
                    cboExpCurrType.SelectedValue = Convert.ToString(objDS.Tables[0].Rows[0]["ExpCurrTypeDesc"]);
                    chkLockCurRate.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["LockCurrConvRate"]);
                    chkShowAttenDayType.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ShowAttenDayType"]);
                    chkGSTExpEntry.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["GSTExpEntry"]);
                    chkExpJobID.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ExpJobID"]);
                    chkExpInvoiceNo.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["ExpInvoiceNo"]);
                    chkDisplayCurrType.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["DisplayCurrInExpense"]);
                    chkAttachmentCompulsory.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["AttachmentCompulsory"]);
                    chkNarrationOrRemarkMandatory.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["NarrationOrRemarkMandatory"]);


                    drpCostCenter.SelectedValue = Convert.ToString(objDS.Tables[0].Rows[0]["cost_center_opt"]);
                    // The stored date is formatted for the text box here and parsed back on save
                    // through the matching security helper.
                    txtStartDate.Text = objSecurity._DateControlReturn(Convert.ToString(objDS.Tables[0].Rows[0]["ExpPaymentStartDate"]));
                    chkAllowexpenseonAttenType.Checked = Convert.ToBoolean(objDS.Tables[0].Rows[0]["AllowexpenseonAttenType"]);
                    // The allowed-type list is shown and its stored selections restored only when
                    // this flag is saved as true; otherwise it keeps its markup visibility.
                    if (chkAllowexpenseonAttenType.Checked == true)
                    {
                        chkAllowTypeforExpense.Visible = true;
                        DisplayAttentype();
                    }
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        StringBuilder objBuilder = new StringBuilder();
        // Builds one Table element per ticked attendance item. Two ticked items with values X and
        // Y give
        // "<Root><Table><Attencode>X</Attencode></Table><Table><Attencode>Y</Attencode></Table></Root>",
        // and none gives "<Root></Root>".
        objBuilder.Append("<Root>");
        foreach (ListItem chk in chkAttendenceType.Items)
        {
            if (chk.Selected == true)
            {
                objBuilder.Append("<Table>");
                objBuilder.Append("<Attencode>");
                objBuilder.Append(chk.Value);
                objBuilder.Append("</Attencode>");
                objBuilder.Append("</Table>");
            }
        }

        objBuilder.Append("</Root>");


        // Reset before OR-ing so only the current boxes contribute. Email is bit 1 and SMS is bit
        // 4, so both ticked stores 1|4 = 5.
        objExp._NotifyMgr = 0;
        if (chkEmailAppr.Checked == true)
            objExp._NotifyMgr = (objExp._NotifyMgr | 1);

        if (chkSMSAppr.Checked == true)
            objExp._NotifyMgr = (objExp._NotifyMgr | 4);

        // Employee bits are email 1 and SMS 2, so both ticked stores 3.
        objExp._NotifyEmp = 0;
        if (chkEmailEmp.Checked == true)
            objExp._NotifyEmp = (objExp._NotifyEmp | 1);

        if (chkSMSEmp.Checked == true)
            objExp._NotifyEmp = (objExp._NotifyEmp | 2);

        if (chkEmailApprove.Checked == true)
            objExp._SendEmailForApprReject = true;
        else
            objExp._SendEmailForApprReject = false;

        if (chkRevokeMail.Checked == true)
            objExp._SendEmailForRevoke = true;
        else
            objExp._SendEmailForRevoke = false;

        if (chkEmailSameStgAppr_Expense.Checked == true)
            objExp._SendEmailForSameStgAppr = true;
        else
            objExp._SendEmailForSameStgAppr = false;

        objExp._ShowTvlOnVoucher = chkShowTravelReq.Checked;
        objExp._ShowProjOnVoucher = chkShowProject.Checked;
        objExp._ShowProjOnVoucherItem = chkShowProjectExpItem.Checked;
        objExp._CheckOD = chkCheckOD.Checked;

        objExp._DisableFutureAttn = chkRestrictFutureDt.Checked;

        objExp._RestrictDuplicateDtExpTvl = chkRestrictDuplicateDateTE.Checked;

        objExp._RestrictDuplicateDt = chkRestrictDuplicateDate.Checked;
        objExp._ReapplyRejectedVoucher = chkReapplyRejectedVoucher.Checked;
        objExp._ShowCurrConvRateVal = chkShowCurrConv.Checked;
        objExp._ExpCurrTypeDesc = cboExpCurrType.SelectedValue;
        objExp._LockCurrConvRate = chkLockCurRate.Checked;
        objExp._ShowAttenDayType = chkShowAttenDayType.Checked;
        objExp._GSTExpEntry = chkGSTExpEntry.Checked;
        objExp._ExpJobID = chkExpJobID.Checked;
        objExp._ExpInvoiceNo = chkExpInvoiceNo.Checked;
        objExp._DisplayCurrInExpense = chkDisplayCurrType.Checked;
        objExp._AttachmentCompulsory = chkAttachmentCompulsory.Checked;
        objExp._NarrationOrRemarkMandatory = chkNarrationOrRemarkMandatory.Checked;

        // Every cost-centre option value must be numeric, because Convert.ToInt32 throws on empty
        // or non-numeric text.
        objExp._CostCenterOpt = Convert.ToInt32(drpCostCenter.SelectedValue);
        // An empty or unparseable date makes Convert.ToDateTime throw before anything is saved.
        objExp._ExpenseStartDate = Convert.ToDateTime(objSecurity._DateControlPost(txtStartDate.Text));

        // Called only after every field above is set; the boolean result alone picks which message
        // label is filled.
        if (objExp.InsertTEWebSetup(objBuilder.ToString()))
        {
            lblMsg.Text = "Data Saved/Updated Successfully";
            lblErrMsg.Text = "";
        }
        else
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "Saving Error";
        }

    }
    #endregion
    #region Procedures

    /// <summary>
    /// Each item shows AttndExp_NM and carries AttndExp_Cd as its value, which is the code
    /// btnSave_Click writes into the XML.
    /// </summary>
    private void BindAttendenceType()
    {
        chkAttendenceType.DataSource = objExp.GetAttendenceTypeforExpense();
        chkAttendenceType.DataTextField = "AttndExp_NM";
        chkAttendenceType.DataValueField = "AttndExp_Cd";
        chkAttendenceType.DataBind();
    }

    /// <summary>
    /// For each row the reader returns, selects the first item in chkAllowTypeforExpense whose
    /// value equals that row's AttndExp_Cd. Rows with no matching item are skipped.
    /// </summary>
    private void DisplayAttentype()
    {
        try
        {
            SqlDataReader dr;
            dr = objExp.GetDisplayAttentype();
            while (dr.Read())
            {
                foreach (ListItem Item in chkAllowTypeforExpense.Items)
                {
                    if (Item.Value == dr["AttndExp_Cd"].ToString())
                    {
                        Item.Selected = true;
                        break;
                    }
                }                    
            }         
        }
        catch (Exception ex)
        {
            // Any exception while reading clears the success label and shows a generic message in
            // the separate F labels, leaving the rest of the page loaded.
            lblMsgF.Text = "";
            lblErrMsgF.Text = "Display Error";
        }
    }

    #endregion

    /// <summary>
    /// Runs on postback and only toggles visibility; the list's selections are left as they are.
    /// </summary>
    protected void chkAllowexpenseonAttenType_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAllowexpenseonAttenType.Checked == true)
        {
            chkAllowTypeforExpense.Visible = true;
        }
        else
        {
            chkAllowTypeforExpense.Visible = false;
        }
    }
    protected void txtSetBackDateExpLimitforApr_TextChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Unticking the project option also clears and locks the item-level option, so a save then
    /// stores false for ShowProjOnExpItem.
    /// </summary>
    protected void chkShowProject_CheckedChanged(object sender, EventArgs e)
    {
        {
            if (chkShowProject.Checked == true)
            {
                chkShowProjectExpItem.Enabled = true;
            }
            else
            {
                chkShowProjectExpItem.Checked = false;
                chkShowProjectExpItem.Enabled = false;


            }
        }
    }
    /// <summary>
    /// Shows the currency-type dropdown only while the conversion option is ticked; its selected
    /// value is still read on save even when hidden.
    /// </summary>
    protected void chkShowCurrConv_CheckedChanged(object sender, EventArgs e)
    {
        if (chkShowCurrConv.Checked == true)
        {
            cboExpCurrType.Visible = true;
        }
        else
        {
            cboExpCurrType.Visible = false;
        }
    }
}
