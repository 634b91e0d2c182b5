/*
 * Lets an HR, admin or HOD user record an employee's exit status (resigned, absconding, terminated
 * and others) together with the offer, resignation and left dates and a reason. Page_Load decodes
 * the caller mode from the query string, builds the status list for that mode, and either loads an
 * employee passed from a list page or wires a search popup that fills hdnEmpcode.
 * hdnEmpcode_ValueChanged splits the picked value, loads the employee's record into the form and
 * locks inputs when the status is Resigned or a resignation request already exists. The date
 * TextChanged handlers carry each date forward: offer date to resignation date to left date.
 * btnSave_Click validates, checks salary processing and pending approvals, writes through
 * UpdateEmpStatus, sends absconding mails and returns to the list; the mode and mail settings
 * survive postbacks in hidden fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineCommon;

public class EmpTermination : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblTitle;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblStatus;
    protected RadioButtonList rdoEmp;
    protected Label lblEmpName;
    protected TextBox txtEmpName;
    protected ImageButton Img1;
    protected Label lblGrade;
    protected TextBox txtGrade;
    protected Label lblBranch;
    protected TextBox txtBranch;
    protected Label lblDept;
    protected TextBox txtDept;
    protected Label lblDesig;
    protected TextBox txtDesig;
    protected Label lblDivision;
    protected TextBox txtDivision;
    protected Label lblUnit;
    protected TextBox txtUnit;
    protected Label lblCategory;
    protected TextBox txtCategory;
    protected Label lblGroup;
    protected TextBox txtGroup;
    protected Label lblCode;
    protected TextBox txtEmpCode;
    protected Label lblEmpSts;
    protected DropDownList cboStatus;
    protected Label lblDob;
    protected TextBox txtDob;
    protected Label lblDoj;
    protected TextBox txtDoj;
    protected Label lblResigOfferDt;
    protected TextBox txtResignOfferDt;
    protected ImageButton image1;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected Label lblConfirm;
    protected TextBox txtConfirmDt;
    protected Label lblResig;
    protected TextBox txtResign;
    protected ImageButton image2;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected Label lblLeftDt;
    protected TextBox txtLeftDt;
    protected ImageButton image3;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender3;
    protected Label lblReason;
    protected TextBox txtReason;
    protected Button btnSave;
    protected Button btnClear;
    protected Button btnCalc;
    protected Button btnBack;
    protected Label lblMsg1;
    protected Label lblErrMsg1;
    protected HiddenField hdnEmpcode;
    /// <summary>
    /// Target that the search popup opened from Img1 is given, next to hdnEmpcode.
    /// </summary>
    protected HiddenField txtHFld;
    /// <summary>
    /// Decoded caller mode: "hr", "admin" or "hod". It drives which statuses are offered, which
    /// inputs are locked, which mails are sent and where BackToList goes.
    /// </summary>
    protected HiddenField hdnCallFrm;
    /// <summary>
    /// "Y" when the page was opened from the list page with an employee already chosen; BackToList
    /// also accepts "hodadd".
    /// </summary>
    protected HiddenField hdnCallFrmListView;
    protected HiddenField hdnEmpStatus;
    /// <summary>
    /// Mail settings are read once, on the first hr/admin load, and kept here so that btnSave_Click
    /// can test them on a later postback.
    /// </summary>
    protected HiddenField hdnSendAbscondEmailToEmp;
    protected HiddenField hdnEmpEmailSentOn;

    /// <summary>
    /// The page object is rebuilt on every request, so these fields are created again in each
    /// handler that needs them and carry nothing between postbacks.
    /// </summary>
    DraroTro.empinfo obj = null;
    BrasaRo.ResignRequest objResignRequest = null;
    HRUserSetup.PayslipUserSetUp objUserSetup = null;

    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET only accepts a change to Page.Theme at this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so messages are cleared on every request to stop
        // an old message showing again after the next postback.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsg1.Text = string.Empty;
        lblErrMsg1.Text = string.Empty;
        if (!IsPostBack)
        {
            lblTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Each key release in the reason box calls the client-side keyPressChk with the box's
            // client id.
            txtReason.Attributes.Add("onkeyup", "keyPressChk('" + txtReason.ClientID + "')");
            // Without reqFor no mode can be chosen; the else branch shows "Invalid request!" and
            // disables searching and saving.
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
            {
                hdnCallFrm.Value = Convert.ToString(General.DecodeData(Request["reqFor"].ToString()) ?? "").Trim();
                rdoEmp.Items[0].Selected = true;
                // The designer items are dropped so that each mode adds only its own statuses.
                cboStatus.Items.Clear();
                hdnCallFrmListView.Value = string.Empty;
                btnBack.Visible = false;
                if (Convert.ToString(Request["lstReq"] ?? "").Trim() != string.Empty)
                {
                    hdnCallFrmListView.Value = General.DecodeData(Convert.ToString(Request["lstReq"] ?? "").Trim()).ToString();
                    btnBack.Visible = true;
                }
                // The hr and admin modes get the full list of ten statuses; they differ only in
                // the role list passed to ValidateRoleEmp ("2" for admin, "3,10" for hr).
                if (hdnCallFrm.Value == "hr" || hdnCallFrm.Value == "admin")
                {
                    General.GetCurrentEmp();
                    if (hdnCallFrm.Value == "admin")
                        General.ValidateRoleEmp("2");
                    else
                        General.ValidateRoleEmp("3,10");

                    cboStatus.Items.Add(new ListItem("Active", "A"));
                    cboStatus.Items.Add(new ListItem("Transferred", "T"));
                    cboStatus.Items.Add(new ListItem("Resigned", "E"));
                    cboStatus.Items.Add(new ListItem("Retired", "R"));
                    cboStatus.Items.Add(new ListItem("Terminated", "S"));
                    cboStatus.Items.Add(new ListItem("VRS", "V"));
                    cboStatus.Items.Add(new ListItem("Expired", "P"));
                    cboStatus.Items.Add(new ListItem("Offered", "O"));
                    cboStatus.Items.Add(new ListItem("Not Joined", "N"));
                    cboStatus.Items.Add(new ListItem("Absconding", "B"));

                    if (hdnCallFrmListView.Value == "Y")
                    {
                        // The same decoded lstEmp value goes into both the name box and the hidden
                        // code; hdnEmpcode_ValueChanged then splits it with SplitData. The handler
                        // is called directly because no client change event fires on a first load.
                        txtEmpName.Text = General.DecodeData(Convert.ToString(Request["lstEmp"] ?? "").Trim()).ToString();
                        hdnEmpcode.Value = General.DecodeData(Convert.ToString(Request["lstEmp"] ?? "").Trim()).ToString();
                        rdoEmp.Visible = false;
                        Img1.Visible = false;
                        lblStatus.Visible = false;
                        btnClear.Visible = false;
                        hdnEmpcode_ValueChanged(null, null);
                    }
                    else
                        Img1.Attributes.Add("onclick", "openSearch('hdnEmpcode','txtHFld','EmployeeWithStatusFilter')");

                    objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetup.GetMISHRSett();
                    // A null setting becomes an empty string, which btnSave_Click treats as "do
                    // not mail the employee".
                    hdnSendAbscondEmailToEmp.Value = Convert.ToString(objUserSetup.SendAbscondEmailToEmp ?? "");
                    hdnEmpEmailSentOn.Value = Convert.ToString(objUserSetup.EmpEmailSentOn ?? "");
                }
                else if (hdnCallFrm.Value == "hod")
                {
                    cboStatus.Items.Add(new ListItem("Absconding", "B"));
                    lblResigOfferDt.Text = "Absconding since date";

                    if (hdnCallFrmListView.Value == "Y")
                    {
                        txtEmpName.Text = General.DecodeData(Convert.ToString(Request["lstEmp"] ?? "").Trim()).ToString();
                        hdnEmpcode.Value = General.DecodeData(Convert.ToString(Request["lstEmp"] ?? "").Trim()).ToString();
                        Img1.Visible = false;
                        // Opened from the list, an HOD can view the employee but has no Save or
                        // Clear button.
                        btnSave.Visible = false;
                        btnClear.Visible = false;
                        hdnEmpcode_ValueChanged(null, null);
                    }
                    else
                        Img1.Attributes.Add("onclick", "openSearch('hdnEmpcode','txtHFld','ExitStatus_HODEmployeeList')");

                    // HOD users cannot set the resignation or left date or calculate them; only
                    // the absconding date and the reason stay editable.
                    btnCalc.Visible = false;
                    txtResign.Enabled = false;
                    txtLeftDt.Enabled = false;
                    txtResign.CssClass = "empTerInputDisable";
                    txtLeftDt.CssClass = "empTerInputDisable";
                    image2.Enabled = false;
                    image3.Enabled = false;
                    rdoEmp.Visible = false;
                    lblStatus.Visible = false;
                }
            }
            else
            {
                Message.ShowError(this, "Invalid request!", "Error");
                Img1.Enabled = false;
                btnSave.Enabled = false;
                btnBack.Visible = false;
            }
            #region EMPLOYEE Status                
            // The helper fills hdnEmpStatus by reference, and its value then overrides the default
            // radio choice made above.
            GlobalFunctions.SetEmployeeStatusPage(ref  hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            #endregion
        }
    }
    #region validateData
    /// <summary>
    /// Checks the form in a fixed order and shows only the first failure. Offer-date failures
    /// return at once, and the other failures clear b. The offer date is optional, but the
    /// resignation and left dates must parse. Example: joining 01-Jan-2020, offer 10-Mar-2024,
    /// resignation 09-Apr-2024 and left 09-Apr-2024 all pass; a left date of 08-Apr-2024 fails the
    /// last check.
    /// </summary>
    public bool validateData()
    {
        try
        {
            Boolean b = true;
            DateTime docRsignOffer = new DateTime();
            DateTime docResign = new DateTime();
            DateTime docLeftDt = new DateTime();
            // When no employee is loaded the joining date box is empty, Convert.ToDateTime throws,
            // and the catch returns false with no message.
            DateTime tmpdoj = Convert.ToDateTime(txtDoj.Text);
            string resignOffLabel = "Resign Offer Date";

            // The HOD mode reuses the same checks, but the messages name the absconding date
            // instead.
            if (hdnCallFrm.Value == "hod")
                resignOffLabel = "Absconding since date";

            if (txtEmpName.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Employee Name cannot be blank.", "Error");
                b = false;
            }
            else if (txtResignOfferDt.Text.Trim() != string.Empty && !DateTime.TryParse(txtResignOfferDt.Text, out docRsignOffer))
            {
                Message.ShowError(this, resignOffLabel + " should be in dd-MMM-yyyy format.", "Error");
                b = false;
            }
            else if (!DateTime.TryParse(txtResign.Text, out docResign))
            {
                Message.ShowError(this, "Resign Date should be in dd-MMM-yyyy format.", "Error");
                b = false;
            }
            else if (!DateTime.TryParse(txtLeftDt.Text, out docLeftDt))
            {
                Message.ShowError(this, "Left Date should be in dd-MMM-yyyy format.", "Error");
                b = false;
            }
            else
            {
                // The offer date is compared only when it was entered; docRsignOffer keeps
                // DateTime's minimum value otherwise.
                if (txtResignOfferDt.Text.Trim() != string.Empty)
                {
                    if (docRsignOffer < tmpdoj)
                    { Message.ShowError(this, resignOffLabel + " should not be less than Joining Date.", "Error"); return false; }
                    else if (docRsignOffer > docResign)
                    { Message.ShowError(this, resignOffLabel + " should not be greater than Resignation Date.", "Error"); return false; }
                    else if (docRsignOffer > docLeftDt)
                    { Message.ShowError(this, resignOffLabel + " should not be greater than Left Date.", "Error"); return false; }
                }
                
                if (docResign < tmpdoj)
                { Message.ShowError(this, "Resignation date should not be less than Joining Date.", "Error"); b = false; }
                else if (docLeftDt < tmpdoj)
                { Message.ShowError(this, "Left date should not be less than Joining Date.", "Error"); b = false; }
                else if (docLeftDt < docResign)
                { Message.ShowError(this, "Left date should not be less than Resignation Date.", "Error"); b = false; }
            }
            return b;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion
    #region btnSave_Click
    /// <summary>
    /// Runs its gates in order: form validation, the salary-processed check for the left date, an
    /// offer date required for Resigned, and then the pending-approval check. Only after all of
    /// them does it copy the form into empinfo and save.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateData())
            {
                obj = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));

                // The left date text is checked against salary processing before anything is
                // written; a false result stops the save.
                if (!obj.SalaryProcessedValidation(Convert.ToInt32(hdnEmpcode.Value), txtLeftDt.Text))
                {
                    Message.ShowError(this, "You cannot Add or Edit this record as this Employee salary is already being processed.", "Error");
                    return;
                }

                if (cboStatus.SelectedValue == "E" && txtResignOfferDt.Text.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Resign Offer Date can not be blank", "Error");
                    return;
                }
                
                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.getEmpDefaultSetting();
                // Val reads the leading number of the setting, so an empty or non-numeric value
                // gives 0 and turns the pending-approval check off.
                int DoNotAllowToResign = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objUserSetup.DntAllowToResign ?? ""));

                // An employee who still has pending workflow items as an approver cannot be set to
                // Resigned, but only when the setting is 1 and the database is the web payroll
                // one.
                if (cboStatus.SelectedValue == "E" && DoNotAllowToResign == 1 && GlobalFunctions.IsWebPayrollDB())
                {
                    DataTable dt = new DataTable();
                    dt = obj.GetWorkflowModuleWisePendingApplication(Convert.ToInt32(hdnEmpcode.Value));

                    if (dt.Rows.Count > 0)
                    {
                        Message.ShowError(this, "* You cannot change status as Resigned, selected Employee is an Approver and some application(s) are Pending. Please first take the action on pending application(s)", "Error");
                        return;
                    }
                }

                obj.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                // The offer date is assigned only when one was entered, so a blank box leaves
                // do_resignOffer as the new empinfo object holds it.
                if (txtResignOfferDt.Text != "")
                    obj.do_resignOffer = Convert.ToDateTime(txtResignOfferDt.Text);
                obj.do_resign = Convert.ToDateTime(txtResign.Text);
                obj.do_left = Convert.ToDateTime(txtLeftDt.Text);
                obj.EmpStatus = Convert.ToString(cboStatus.SelectedValue ?? "");
                obj.ReasonOfLeave = Convert.ToString(txtReason.Text ?? "");
                obj.EmpStatus_UpdateBy = General.GetCurrentEmp();

                // UpdateEmpStatus reports failure through obj.ex rather than throwing, so the
                // result is read from that field.
                obj.UpdateEmpStatus();

                if (obj.ex == null)
                {
                    // HOD saves always mail HR. hr/admin saves mail the employee only when the
                    // setting is "Y", the address choice is 1 or 2, and the status is Absconding.
                    if (hdnCallFrm.Value == "hod")
                        SendEmailtoHR();
                    if (hdnCallFrm.Value == "admin" || hdnCallFrm.Value == "hr")
                    {
                        if (hdnSendAbscondEmailToEmp.Value == "Y"
                            && (hdnEmpEmailSentOn.Value == "1" || hdnEmpEmailSentOn.Value == "2")
                            && cboStatus.SelectedValue == "B")
                            SendEmailtoEmpOnAbscond();
                    }

                    // The form is cleared before the success message. BackToList redirects without
                    // ending the response and does so only in list view; otherwise the user stays
                    // on the emptied form.
                    btnClear_Click(sender, e);
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    BackToList();
                }
                else
                    Message.ShowError(this, "Records cannot be updated.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    #region btnClear_Click
    /// <summary>
    /// Clears the employee choice; EmptyFill resets every other input and unlocks what the mode
    /// allows.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {

        txtEmpName.Text = string.Empty;
        hdnEmpcode.Value = string.Empty;
        EmptyFill();
    }
    #endregion
    #region EmptyFill
    private void EmptyFill()
    {
        txtBranch.Text = string.Empty;
        txtCategory.Text = string.Empty;
        txtConfirmDt.Text = string.Empty;
        txtDept.Text = string.Empty;
        txtDesig.Text = string.Empty;
        txtDivision.Text = string.Empty;
        txtDob.Text = string.Empty;
        txtDoj.Text = string.Empty;
        txtEmpCode.Text = string.Empty;
        txtGrade.Text = string.Empty;
        txtGroup.Text = string.Empty;
        txtLeftDt.Text = string.Empty;
        txtReason.Text = string.Empty;
        txtResignOfferDt.Text = string.Empty;
        txtResign.Text = string.Empty;
        txtUnit.Text = string.Empty;

        // In the hod mode the resignation and left date inputs stay disabled as Page_Load left
        // them.
        if (hdnCallFrm.Value != "hod")
        {
            image2.Enabled = true;
            image3.Enabled = true;
            txtResign.Enabled = true;
            txtLeftDt.Enabled = true;
        }

        // Status goes back to the first item: Active for hr/admin, Absconding for hod.
        if (cboStatus.Items.Count > 0)
            cboStatus.SelectedIndex = 0;
        txtReason.Enabled = true;
        cboStatus.Enabled = true;
        txtResignOfferDt.Enabled = true;
        image1.Enabled = true;
        txtReason.CssClass = "";
        // The reason box loses the disabled style a locked employee may have given it, and its
        // width is reset to 345 pixels.
        txtReason.Width = new Unit(345, UnitType.Pixel);
    }
    #endregion
    #region hdnEmpcode_ValueChanged
    /// <summary>
    /// Fires when the popup writes a choice, and is also called directly from Page_Load. It resets
    /// the form, turns the picked value into a numeric code and loads that employee. After
    /// SplitData a value that is not numeric gives Val 0, and nothing is loaded.
    /// </summary>
    protected void hdnEmpcode_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmptyFill();
            SplitData(hdnEmpcode, txtEmpName);
            if (Microsoft.VisualBasic.Conversion.Val(hdnEmpcode.Value) != 0)
            {
                obj = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));

                obj.CallFillempinfo(Convert.ToInt32(hdnEmpcode.Value));
                txtEmpCode.Text = Convert.ToString(obj.emp_t_code ?? "");

                // The stored status is selected only if the current mode lists it; in the hod mode
                // any status but Absconding leaves the default in place.
                if (cboStatus.Items.FindByValue(Convert.ToString(obj.EmpStatus ?? "")) != null)
                {
                    cboStatus.SelectedValue = Convert.ToString(obj.EmpStatus ?? "");
                    // Calling the change handler here clears the offer date for statuses other
                    // than Resigned, so it must run before the offer date is filled further down.
                    cboStatus_SelectedIndexChanged(sender, e);
                }
                txtGrade.Text = Convert.ToString(obj.gr_code ?? "");
                txtBranch.Text = Convert.ToString(obj.br_code ?? "");
                txtDept.Text = Convert.ToString(obj.dept ?? "");
                txtDesig.Text = Convert.ToString(obj.DesigMaster_DesigName ?? "");
                txtDivision.Text = Convert.ToString(obj.DivisionMaster_DivisionName ?? "");
                txtUnit.Text = Convert.ToString(obj.EmpUnit_UnitName ?? "");
                txtCategory.Text = Convert.ToString(obj.EmpCategory_CategoryName ?? "");
                txtGroup.Text = Convert.ToString(obj.EmpGroup_GroupName ?? "");

                // Dates are filled only when present and use format code 133, the same one used by
                // every date on this page.
                if (obj.do_birth != null)
                    txtDob.Text = GlobalFunctions.FormatDate(obj.do_birth, 133);
                if (obj.do_join != null)
                    txtDoj.Text = GlobalFunctions.FormatDate(obj.do_join, 133);
                if (obj.date_cm != null)
                    txtConfirmDt.Text = GlobalFunctions.FormatDate(obj.date_cm, 133);


                if (obj.do_resign != null)
                    txtResign.Text = GlobalFunctions.FormatDate(obj.do_resign, 133);

                if (obj.do_resignOffer != null)
                    txtResignOfferDt.Text = GlobalFunctions.FormatDate(obj.do_resignOffer.ToString(), 133);

                if (obj.do_left != null)
                    txtLeftDt.Text = GlobalFunctions.FormatDate(obj.do_left, 133);
                // Called directly so that an employee already marked Resigned (status E) gets the
                // date inputs locked once the dates are shown.
                txtLeftDt_TextChanged(null, null);
                txtReason.Text = Convert.ToString(obj.ReasonOfLeave ?? "");


                objResignRequest = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
                // An existing resignation request locks every editable input and the status,
                // leaving only viewing.
                if (objResignRequest.validateEntryExists(Convert.ToInt32(hdnEmpcode.Value)))
                {
                    txtResignOfferDt.Enabled = false;
                    txtResign.Enabled = false;
                    txtLeftDt.Enabled = false;
                    image1.Enabled = false;
                    image2.Enabled = false;
                    image3.Enabled = false;
                    txtResignOfferDt.CssClass = "empTerInputDisable";
                    txtResign.CssClass = "empTerInputDisable";
                    txtLeftDt.CssClass = "empTerInputDisable";
                    txtReason.CssClass = "empTerInputDisable";
                    txtReason.Enabled = false;
                    cboStatus.Enabled = false;
                    Message.ShowInfo(this, "Selected employee resignation request already exists.", "Info");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    #region SplitData
    /// <summary>
    /// Splits the popup value on "-". Exactly two parts give the name and the code, and the code is
    /// cut at the first "_$_". Example: "Name-1024_$_X" puts "Name" in the box and leaves "1024" in
    /// the hidden field. Any other count of parts, such as a name holding a hyphen, blanks the box
    /// and leaves the value as it was.
    /// </summary>
    private void SplitData(HiddenField Val, TextBox Text)
    {
        String[] strSplitArr, strSplitArr1;
        strSplitArr = Val.Value.Split("-".ToCharArray());
        if (strSplitArr.Length == 2)
        {
            Text.Text = Convert.ToString(strSplitArr[0] ?? "");
            strSplitArr1 = strSplitArr[1].Split(new string[] { "_$_" }, StringSplitOptions.None);
            Val.Value = strSplitArr1[0];
        }
        else
        {
            Text.Text = string.Empty;
        }
    }
    #endregion
    /// <summary>
    /// Any status other than Resigned unlocks the date inputs and clears the offer date. Choosing
    /// Resigned changes nothing here, because locking is done by txtLeftDt_TextChanged.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboStatus.SelectedValue != "E")
        {
            txtResignOfferDt.Enabled = true;
            txtResign.Enabled = true;
            txtLeftDt.Enabled = true;
            txtResignOfferDt.CssClass = "";
            txtResign.CssClass = "";
            txtLeftDt.CssClass = "";
            image1.Enabled = true;
            image2.Enabled = true;
            image3.Enabled = true;
            txtResignOfferDt.Text = string.Empty;
        }
    }
    protected void btnCalc_Click(object sender, EventArgs e)
    {
        try
        {
            DateTime mdocCalcDate1 = new DateTime();
            obj = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));
            // The date comes from the employee code and the grade text shown on the form, and both
            // resignation and left dates are set to the day before it. Example: a returned
            // 15-May-2024 fills both boxes with 14-May-2024.
            mdocCalcDate1 = obj.GetDateForCalc(Convert.ToInt32(hdnEmpcode.Value), txtGrade.Text);
            txtResign.Text = GlobalFunctions.FormatDate(mdocCalcDate1.AddDays(-1), 133);
            txtLeftDt.Text = GlobalFunctions.FormatDate(mdocCalcDate1.AddDays(-1), 133);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Stores the radio choice and empties the form, so a different employee must be picked under
    /// the new filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        btnClear_Click(null, null);
    }
    protected void txtResignOfferDt_TextChanged(object sender, EventArgs e)
    {
            DateTime docRsignOffer = new DateTime();
            // Acts only on a parseable offer date once an employee is loaded.
            if (txtResignOfferDt.Text.Trim() != string.Empty && Microsoft.VisualBasic.Conversion.Val(hdnEmpcode.Value) != 0)
            {
                if (DateTime.TryParse(txtResignOfferDt.Text, out docRsignOffer))
                {
                    // In the hr mode, resignation and left dates are the offer date plus the
                    // employee's notice period, and the status becomes Resigned. Example: an offer
                    // of 01-Mar-2024 with 30 days gives 31-Mar-2024 for both.
                    if (hdnCallFrm.Value == "hr")
                    {
                        int noticePeriodDays = 0;

                        objResignRequest = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
                          noticePeriodDays = objResignRequest.NoticePeriodDays(Convert.ToInt32(hdnEmpcode.Value));
                        txtResign.Text = GlobalFunctions.FormatDate(docRsignOffer.AddDays(noticePeriodDays), 133);
                        txtLeftDt.Text = GlobalFunctions.FormatDate(docRsignOffer.AddDays(noticePeriodDays), 133);
                        cboStatus.SelectedValue = "E";
                    }
                    else
                        txtResign.Text = txtResignOfferDt.Text;
                }
            }
    }
    /// <summary>
    /// A valid resignation date is copied into the left date, keeping the two equal unless the left
    /// date is edited afterwards.
    /// </summary>
    protected void txtResign_TextChanged(object sender, EventArgs e)
    {
        DateTime docResign = new DateTime();
        if (txtResign.Text.Trim() != string.Empty && DateTime.TryParse(txtResign.Text, out docResign))
            txtLeftDt.Text = txtResign.Text;
    }

    /// <summary>
    /// Locks all three dates and their calendar buttons while the status is Resigned; other
    /// statuses leave them as they are.
    /// </summary>
    protected void txtLeftDt_TextChanged(object sender, EventArgs e)
    {
        if (cboStatus.SelectedValue == "E")
        {
            txtResignOfferDt.Enabled = false;
            txtResign.Enabled = false;
            txtLeftDt.Enabled = false;
            txtResignOfferDt.CssClass = "empTerInputDisable";
            txtResign.CssClass = "empTerInputDisable";
            txtLeftDt.CssClass = "empTerInputDisable";
            image1.Enabled = false;
            image2.Enabled = false;
            image3.Enabled = false;
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        BackToList();
    }

    /// <summary>
    /// Returns to the list page only in list view and only for the hr or hod modes; the admin mode
    /// gets no redirect and stays on the page.
    /// </summary>
    private void BackToList()
    {
        if (hdnCallFrmListView.Value == "Y" || hdnCallFrmListView.Value == "hodadd")
        {
            string redirectToListPage = string.Empty;
            if (hdnCallFrm.Value == "hr")
                redirectToListPage = "EmpTerminationList.aspx?reqFor=" + General.EncodeData("hr") + "&mnusr=menu__8005";
            else if (hdnCallFrm.Value == "hod")
                redirectToListPage = "EmpTerminationList.aspx?reqFor=" + General.EncodeData("hod") + "&mnusr=menu__8003";

            if (redirectToListPage.Trim() != string.Empty)
                Response.Redirect(redirectToListPage, false);
        }
    }

    protected void Img1_Click(object sender, ImageClickEventArgs e)
    {

    }

    /// <summary>
    /// Mails HOD absconding marks to the recipients listed for role "3" for this employee. The same
    /// EmpInfo object is filled first with the current user and then with the target employee, so
    /// the values read after each fill depend on that order.
    /// </summary>
    private void SendEmailtoHR()
    {
        try
        {
            HRUserSetup.PayslipUserSetUp objSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objSetUp.GetOtherWebUserSetup();
            objSetUp.GetMISHRSett();

            string strMailCategory = "";
            string strEmailTemplateMsg = "";
            string strEmpPersonalMail = "";
            string strmobilesendsms = "";
            string strEmailSubject = "";
            string strtolist = "";
            string bCC = "";
            string mailMessage = "";
            string strEmpDept = "";

            string strNameCodeEmployee = "", strNameCodeEmployeeSupervisor = "";
            BridaFen.EmpInfo objUserInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objUserInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            // Name and code of the user marking the absence, read before the second fill
            // overwrites them.
            strNameCodeEmployeeSupervisor = objUserInfo.EmpName;
            strtolist = objUserInfo.EmpTCode;
            objUserInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpcode.Value));
            strEmpPersonalMail = objUserInfo.EmailAdd;
            strNameCodeEmployee = objUserInfo.EmpName;
            bCC = objUserInfo.EmpTCode;
            strmobilesendsms = objUserInfo.Mobile;
            strEmpDept = objUserInfo.Dept;

            strMailCategory = "Marked Absconding";
            strEmailSubject = strNameCodeEmployee + " - " + bCC;
            // The configured admin address, when not empty, replaces the employee's own address as
            // the first argument to SendEMail.
            if (objSetUp.AdminEmailAdd != "")
                strEmpPersonalMail = objSetUp.AdminEmailAdd;

            //Send Email
            mailMessage = " has been marked Absconding by " + strNameCodeEmployeeSupervisor + " - " + strtolist + ".";
            if (txtResignOfferDt.Text.Trim() != "")
                mailMessage = mailMessage + "<br/> Absconding Since Date: " + txtResignOfferDt.Text;
            if (txtReason.Text.Trim() != "")
                mailMessage = mailMessage + "<br/> Reason: " + txtReason.Text;

            // The template receives the subject and message separately; the message starts with "
            // has been marked", with no name before it.
            strEmailTemplateMsg = GlobalFunctions.GetEmailTemplate(strMailCategory, strEmailSubject, mailMessage,
                                                                "", "", "", "", "");

            #region PMS Admin emaild id also get from Current Employees Branch/Unit
            BridaFen.EmpInfo objEmpInfoEmpList = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            DataSet ds = objEmpInfoEmpList.RoleBasedEmpListForPMS("3", Convert.ToInt32(hdnEmpcode.Value), false);

            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each row flagged "Y" in SendMail is sent its own separate mail.
                            if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"]) == "Y")
                            {
                                GlobalFunctions.SendEMail(strEmpPersonalMail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Marked Absconding : " + strNameCodeEmployee + " " + bCC, strEmailTemplateMsg, true);

                            }
                        }
                    }
                }
            }
            #endregion
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Mails the absconding employee directly. The address comes from the hdnEmpEmailSentOn
    /// setting: "1" picks the primary address and "2" the alternate one, the only values
    /// btnSave_Click lets through. Any exception is discarded, so the save is still reported as
    /// successful.
    /// </summary>
    private void SendEmailtoEmpOnAbscond()
    {
       
        try
        {
            HRUserSetup.PayslipUserSetUp objSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objSetUp.GetOtherWebUserSetup();
            objSetUp.GetMISHRSett();

            string strMailCategory = "";
            string strEmailTemplateMsg = "";
            string strEmpPersonalMail = "";
            string strmobilesendsms = "";
            string strEmailSubject = "";
            string strtolist = "";
            string bCC = "";
            string mailMessage = "";
            string strEmpDept = "";
            string strEmpEmail = "";

            string strNameCodeEmployee = "", strNameCodeEmployeeSupervisor = "", strFrom = "";
            BridaFen.EmpInfo objUserInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objUserInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            strNameCodeEmployeeSupervisor = objUserInfo.EmpName;
            strtolist = objUserInfo.EmpTCode;
            objUserInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpcode.Value));

            if (hdnEmpEmailSentOn.Value == "1")
            {
                strEmpEmail = Convert.ToString(objUserInfo.EmailAdd ?? "");
            }
            else if (hdnEmpEmailSentOn.Value == "2")
            {
                strEmpEmail = Convert.ToString(objUserInfo.AltEmailId ?? "");
            }

            strNameCodeEmployee = objUserInfo.EmpName;
            bCC = objUserInfo.EmpTCode;
            strmobilesendsms = objUserInfo.Mobile;
            strEmpDept = objUserInfo.Dept;

            strMailCategory = "Marked Absconding";
            strEmailSubject = strNameCodeEmployee + " - " + bCC;

            // The first argument to SendEMail is the admin address when configured and the
            // employee's own primary address otherwise.
            if (objSetUp.AdminEmailAdd != "")
                strEmpPersonalMail = objSetUp.AdminEmailAdd;
            else
                strEmpPersonalMail = objUserInfo.EmailAdd;

            // The message names the marking user's role, HR or Admin, from the caller mode.
            if (hdnCallFrm.Value == "hr")
                strFrom = ", HR : ";
            else if (hdnCallFrm.Value == "admin")
                strFrom = ", Admin : ";

            //Send Email
            mailMessage = strFrom + strNameCodeEmployeeSupervisor + " - " + strtolist + " has marked you as Absconding.";
            if (txtResignOfferDt.Text.Trim() != "")
                mailMessage = mailMessage + "<br/> Absconding Since Date: " + txtResignOfferDt.Text;
            if (txtReason.Text.Trim() != "")
                mailMessage = mailMessage + "<br/> Reason: " + txtReason.Text;

            strEmailTemplateMsg = GlobalFunctions.GetEmailTemplate(strMailCategory, strEmailSubject, mailMessage,
                                                                "", "", "", "", "");

            BridaFen.EmpInfo objEmpInfoEmpList = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            GlobalFunctions.SendEMail(strEmpPersonalMail, strEmpEmail, "Marked Absconding : " + strEmailSubject, strEmailTemplateMsg, true);
        }
        catch (Exception ex)
        { }
    }
}
