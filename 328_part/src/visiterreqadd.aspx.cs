/*
 * Lets an employee or a supervisor list visitor requests in a grid, add or edit one in a form
 * view, delete selected rows and attach an identity document. Page_Load checks the module
 * privilege and prepares dropdowns, settings and the grid on first load only; on every request it
 * sets the grid column indexes and locks the health fields. Hidden fields (hdnCallfrm, hdnReqId,
 * hdnUploadedFile, IsUploadFileDeleted, hdnisReqFor) carry state between postbacks, because the
 * page's own fields are rebuilt on each request. The menu, grid selection and mobile lookup fill
 * the form in view 1, btnSave validates and saves, and each change ends by refilling
 * SqlDataSource1 through FillVisiterLog.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using Microsoft.VisualBasic;
using BrasaRo;
using SpineCommon;

public partial class VisiterReqAdd : System.Web.UI.Page
{
    /// <summary>
    /// Extra filter text passed to FillVisiterLog. It stays empty unless hdnisReqFor is "Y", and is
    /// rebuilt from getGRBR before each refill because the field does not survive a postback.
    /// </summary>
    string GRBRFilter = "";
    VisiterLog objVisiterlog;
    StringBuilder sb;
    HRUserSetup.PayslipUserSetUp objPayslipUserSetUp;
    HRUserSetup.WebSetUp objWebsetup;
    BridaFen.EmailConfigMast objemail;
    /// <summary>
    /// Cell positions read by GridView1_RowDataBound, assigned in Page_Load on every request. In
    /// supervisor mode most positions are two higher than in the employee layout, e.g. visit type 6
    /// against 4, while the request id stays at 2.
    /// </summary>
    int iReqId = 0, iVisitType = 0, iVisitPurpose = 0, iExpectedDt = 0, iExpectedTime = 0, iActInTime = 0
        , iActOutTime = 0, DocType1 = 0, DocValue1 = 0;
    /// <summary>
    /// Relative folder for uploaded identity files. It is passed to General.GetUserDataPath and is
    /// also built into the download link.
    /// </summary>
    private string VisitorAppoinment_DocPath = "/VisitorFile";
    /// <summary>
    /// Receives the failure message from General.CheckFileExists_Delete in DeleteDocument.
    /// </summary>
    string strError = string.Empty;
    /// <summary>
    /// These numbers are what drpDocumentType posts back. btnSave checks "1" for a 12-digit number
    /// and "3" as a PAN. PanCard onward is numbered implicitly 3 to 6, matching the numbers
    /// RowDataBound turns back into text.
    /// </summary>
    public enum DocumentType
    {
        [Description("Aadhar Card")]
        AadharCard = 1,
        [Description("Driving License")]
        DrivingLicense = 2,
        [Description("PAN Card")]
        PanCard,
        [Description("Election Card")]
        ElectionCard,
        [Description("Passport")]
        Passport,
        [Description("Other")]
        Other
    }

    #region "Page Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Every message label is cleared at the start of each request, so text from an earlier
        // postback does not linger.
        lblErrMsg.Text = "";
        lblMsg1.Text = "";
        lblMsg.Text = "";
        lblErrorMsg1.Text = "";
        lblErrMsgBot.Text = "";
        lblMsgBot.Text = "";

        // First-load setup only; after that the controls keep their values through ViewState.
        if (!IsPostBack)
        {

            SpineEssData.SpineEssData objessdata = new SpineEssData.SpineEssData();
            // Users whose module key does not include visitor management are transferred to the
            // privilege page, and the return skips the rest of the setup.
            objessdata.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            if (!objessdata.Visitormgmt)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }

            GridView1.PageSize = General.GridPageSize;

            txtVisiterName.Attributes.Add("onchange", "validatename()");

            // The decoded value is kept in hdnCallfrm. "Supervisor" switches this request and
            // every later postback into supervisor mode.
            if (Request["visitreq"] != null)
            { hdnCallfrm.Value = General.DecodeData(Request["visitreq"]); }
            else
            { hdnCallfrm.Value = ""; }

            btnClear.Text = "Reset";

            // Both items are inserted at index 0, so Official ends up first and Personal second.
            // Setting Text to "O" then selects Official.
            dpVisitType.Items.Clear();
            dpVisitType.Items.Insert(0, "Personal");
            dpVisitType.Items[0].Value = "P";

            dpVisitType.Items.Insert(0, "Official");
            dpVisitType.Items[0].Value = "O";
            dpVisitType.Text = "O";

            objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslipUserSetUp.GetMISHRSett();

            // The extra filter applies only when the IsSupGRBR setting is "Y" and the page is in
            // supervisor mode. hdnisReqFor records this, so later handlers can rebuild GRBRFilter.
            if (objPayslipUserSetUp.IsSupGRBR == "Y" && hdnCallfrm.Value == "Supervisor")
            {
                hdnisReqFor.Value = "Y";
                GRBRFilter = getGRBR();
            }

            hdnSendEmailAdd.Value = objPayslipUserSetUp.SendEmailToSupAdd;
            hdnSMSEmailAdd.Value = objPayslipUserSetUp.SendSMSToSupAdd;


            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.ReturnNotificationSetup();
            // Conversion.Val reduces the setting to its leading number, e.g. "10" gives 10 and
            // text with no leading digits gives 0. btnSave compares the mobile length against this
            // stored value.
            hdnAllowNoOfDigitforMobile.Value = Convert.ToString(Conversion.Val(objWebsetup.AllowNoOfDigitforMobile));

            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            objVisiterlog.FillVisiterLog(ref SqlDataSource1, General.GetCurrentEmp(), hdnCallfrm.Value == "Supervisor" ? true : false, GRBRFilter);

            FillddlVisitorType();


            // Starts with a blank form, the note hidden and view 0, the request list.
            EmptyFill();
            divNote.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }

        // Runs on every request, so the column indexes are already set before any handler rebinds
        // the grid.
        if (hdnCallfrm.Value == "Supervisor")
        {
            pnlSupervisor.Visible = true;
            iReqId = 2; iVisitType = 6; iVisitPurpose = 9; iExpectedDt = 10; iExpectedTime = 11;
            iActInTime = 12; iActOutTime = 13; DocType1 = 16; DocValue1 = 17;
            Label2.Text = "Add Visitor Request - Supervisor";
        }
        else
        {
            pnlSupervisor.Visible = false;
            iReqId = 2; iVisitType = 4; iVisitPurpose = 7; iExpectedDt = 8; iExpectedTime = 9; DocType1 = 14; DocValue1 = 15;
            iActInTime = 10; iActOutTime = 11;
            Label2.Text = "Add Visitor Request";
        }


        // Replaces the heading set just above with the menu title looked up from the mnusr
        // parameter.
        Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");

        // Called on every request, so the health and address fields on this page are always
        // read-only.
        DisableControls();
    }

    /// <summary>
    /// Finds the enum field by its name through reflection and returns the text of its Description
    /// attribute, falling back to the name itself. For example, DocumentType.PanCard gives "PAN
    /// Card".
    /// </summary>
    public static string GetEnumDescription(Enum value)
    {
        System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
        DescriptionAttribute[] attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

        if (attributes != null && attributes.Any())
        {
            return attributes.First().Description;
        }
        return value.ToString();
    }

    protected void BindDocType()
    {
        // Builds a Value/Text pair for each enum member, e.g. PanCard becomes Value 3 with Text
        // "PAN Card".
        var Dataa = Enum.GetValues(typeof(DocumentType)).Cast<DocumentType>().Select(n => new { Value = (int)(DocumentType)n, Text = GetEnumDescription(n) }).ToList();
        drpDocumentType.DataSource = Dataa;
        drpDocumentType.DataTextField = "Text";
        drpDocumentType.DataValueField = "Value";
        drpDocumentType.DataBind();
        // The placeholder is inserted after binding so it stays first. Its value "0" means no
        // document, both in btnSave and in FillDetails.
        drpDocumentType.Items.Insert(0, new ListItem("--Select Document--", "0"));
    }

    /// <summary>
    /// Returns " AND " plus the AllowALL session value plus " AND " plus the RestrictALL value, but
    /// only when both session entries exist; otherwise it returns an empty string.
    /// </summary>
    private string getGRBR()
    {
        StringBuilder sb = new StringBuilder();
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sb.ToString();
    }
    #endregion

    #region "Control events"
    /// <summary>
    /// The button's text decides its role. "Reset" blanks the add form. "Cancel", set when a grid
    /// row is opened, goes back to the list without clearing.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (btnClear.Text == "Reset")
        {
            if (divNote.Visible)
            {
                // Restores the highlight colour the mobile box has in add mode.
                txtVisitorMobile.BackColor = System.Drawing.Color.FromName("#e7fecf");
            }
            EmptyFill();
        }
        else if (btnClear.Text == "Cancel")
        {
            divNote.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Resets every form field to add-mode defaults, with the expected date and time set to now.
    /// hdnReqId "0" marks the next save as a new request.
    /// </summary>
    private void EmptyFill()
    {
        dpVisitType.Text = "O";
        hdnEmp.Value = "";
        lblEmp.Text = "";
        txtVisiterName.Text = "";
        txtOrg.Text = "";
        txtLocation.Text = "";
        txtPurpose.Text = "";
        txtMaterial.Text = "";
        txtVisitorMobile.Text = "";
        txtExpDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        txtExpTime.Text = SpineCommon.GlobalFunctions.FormatTime(System.DateTime.Now.TimeOfDay.ToString(), 106);
        hdnReqId.Value = "0";
        lblErrMsg.Text = "";
        lblMsg1.Text = "";
        lblMsg.Text = "";
        // lblErrMsg was cleared just above, so this also empties the bottom label.
        lblErrMsgBot.Text = lblErrMsg.Text;
        hdnUploadedFile.Value = "";
        txtAccessCard.Text = "";
        // Index 0 is the blank "0" item inserted by FillddlVisitorType.
        ddlVisitorType.SelectedIndex = 0;

        lblFlaggedVisiters.Text = ""; lblFlaggedVisiters.CssClass = ""; trFlag.Visible = false;

        txtBodyTemp.Text = string.Empty;
        txtCurrAdd.Text = string.Empty;
        txtCurrArea.Text = string.Empty;
        txtCurrPin.Text = string.Empty;
        txtAddInfo.Text = string.Empty;
        txtEmail.Text = string.Empty;
        ddlCovid.SelectedIndex = 0;
        ddlContainmentZone.SelectedIndex = 0;
        ddlOtherStateVisitor.SelectedIndex = 0;
        // An index of -1 clears every selection in the checkbox list.
        chkSymptom.SelectedIndex = -1;
        chkDiseases.SelectedIndex = -1;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
        // Today's date with the current hour and minute and the seconds set to zero, e.g. 14:37:52
        // becomes 14:37:00. It is stored as ReqTime.
        DateTime date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, 0);

        if (SpineCommon.GlobalFunctions.ValidateTime(txtExpTime.Text, true) == false)
        {
            Message.ShowError(this, "*Invalid time format.", "Error");
        }
        else if (Convert.ToDateTime(txtExpDate.Text) < Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yy")))
        {
            Message.ShowError(this, "* Expected date should not be less than current date", "Error");
        }
        else
        {
            // imgDelFile only marks the file. The file is removed from disk here at save time, so
            // leaving the form without saving keeps it.
            if (Convert.ToString(IsUploadFileDeleted.Value) == "Y")
            {
                DeleteDocument(hdnUploadedFile.Value);
                hdnUploadedFile.Value = string.Empty;
            }

            if (txtVisitorMobile.Text.Trim() != string.Empty)
            {
                // Only a length above the configured count is rejected. With a setting of 10, an
                // 11-character number fails while 9 or 10 characters pass.
                if (txtVisitorMobile.Text.Trim().Length > 0 && Convert.ToString(txtVisitorMobile.Text.Trim()).Length > Conversion.Val(hdnAllowNoOfDigitforMobile.Value))
                {
                    Message.ShowError(this, "* Mobile No. digits is not equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                    return;
                }
            }

            // Any real document type needs a number. The box is re-enabled so the user can type it
            // in.
            if (drpDocumentType.SelectedValue != "0")
            {
                if (txtDocValue.Text.Trim() == "")
                {
                    txtDocValue.Enabled = true;
                    Message.ShowError(this, "* Please Enter the " + drpDocumentType.SelectedItem.Text + " number.", "Error");
                    return;
                }
            }
            // Value "1" is AadharCard. The trimmed number must be exactly 12 characters and
            // numeric according to Information.IsNumeric.
            if (drpDocumentType.SelectedValue == "1")
            {
                if (txtDocValue.Text.Trim().Length != 12 || !Information.IsNumeric(txtDocValue.Text.Trim()))
                {
                    txtDocValue.Enabled = true;
                    Message.ShowError(this, "Invalid Aadhar number. It must be 12 digits.", "Error");
                    return;
                }
            }
            // Value "3" is PanCard. The format check is delegated to
            // SpineValidators.ValidatePANNo.
            if (drpDocumentType.SelectedValue == "3")
            {
                if (SpineValidators.ValidatePANNo(txtDocValue.Text.Trim(), false) == false)
                {
                    txtDocValue.Enabled = true;
                    Message.ShowError(this, "* Invalid PAN No.", "Error");
                    return;
                }
            }

            if (txtLocation.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Location can not be more than 255 characters", "Error");
                return;
            }
            else
            {
                // E-mail is optional and is validated only when something was entered.
                if (txtEmail.Text != "" && SpineValidators.ValidateEMail(txtEmail.Text.Trim()) == false)
                {
                    Message.ShowError_UP(this, "* Invalid E-mail address.", "Error");
                    return;
                }

                try
                {
                    // 0 saves a new request; any other value is the id of the row opened from the
                    // grid.
                    objVisiterlog.ReqId = Convert.ToInt32(hdnReqId.Value);
                    objVisiterlog.VisitType = dpVisitType.SelectedValue;
                    objVisiterlog.VisiterName = txtVisiterName.Text;
                    objVisiterlog.OrgName = txtOrg.Text;
                    objVisiterlog.OrgLocation = txtLocation.Text;
                    objVisiterlog.VisitPurpose = (txtPurpose.Text);
                    objVisiterlog.VisiterMaterial = (txtMaterial.Text);
                    objVisiterlog.ReqDt = DateTime.Today.Date;
                    objVisiterlog.ReqTime = date;
                    objVisiterlog.ExpectedDt = Convert.ToDateTime(txtExpDate.Text);
                    objVisiterlog.ExpectedTime = Convert.ToDateTime(txtExpTime.Text);
                    objVisiterlog.VisitorMobile = txtVisitorMobile.Text;
                    // The blank visitor type item posts 0.
                    objVisiterlog._VisitorReqId = Convert.ToInt32(ddlVisitorType.SelectedValue);
                    objVisiterlog.AccessCardNo = txtAccessCard.Text;

                    objVisiterlog.EmployeeName = Convert.ToString(Session["EmpName"]);
                    objVisiterlog.Emp_T_Code = Convert.ToString(Session["EmpTCode"]);

                    objVisiterlog.DocType = Convert.ToInt32(drpDocumentType.SelectedValue);
                    objVisiterlog.DocValue = Convert.ToString(txtDocValue.Text);
                    objVisiterlog.VisitorEmail = Convert.ToString(txtEmail.Text);

                    // After a deferred deletion above, hdnUploadedFile is empty, so no file name
                    // is set here.
                    if (hdnUploadedFile.Value != "")
                    {
                        objVisiterlog.IdentityFile = hdnUploadedFile.Value;
                    }

                    // In supervisor mode the request belongs to the employee picked through
                    // hdnEmp, and the supervisor is the current user. An empty hdnEmpCode makes
                    // Convert.ToInt32 throw, which lands in the catch below.
                    if (hdnCallfrm.Value == "Supervisor")
                    {
                        objVisiterlog.Emp_code = Convert.ToInt32(hdnEmpCode.Value);
                        objVisiterlog.sup_emp_code = General.GetCurrentEmp();
                    }
                    else
                    {
                        objVisiterlog.Emp_code = General.GetCurrentEmp();
                    }

                    // On success the list is refilled and shown again. On failure the form stays
                    // open with the note visible.
                    if (objVisiterlog.SaveVisitRequest(objVisiterlog.ReqId, hdnCallfrm.Value == "Supervisor" ? true : false))
                    {
                        if (hdnisReqFor.Value == "Y")
                        {
                            GRBRFilter = getGRBR();
                        }

                        objVisiterlog.FillVisiterLog(ref SqlDataSource1, General.GetCurrentEmp(), hdnCallfrm.Value == "Supervisor" ? true : false, GRBRFilter);

                        divNote.Visible = false;
                        MultiView1.ActiveViewIndex = 0;

                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                        divNote.Visible = true;
                        MultiView1.ActiveViewIndex = 1;
                    }
                }
                catch (Exception ex)
                {
                    // The exception stored on objVisiterlog is handed to the error page through
                    // the shared global before redirecting.
                    SpineCommon.GlobalFunctions.gException = objVisiterlog.ex;
                    Response.Redirect("~/ErrorPage.aspx", true);
                }
            }
        }
    }

    /// <summary>
    /// Checking the header box ticks only enabled rows, so locked rows stay unticked. Unchecking it
    /// clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox cb_H = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (cb_H.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                cb_H = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (cb_H.Enabled)
                {
                    cb_H.Checked = true;
                }
            }
        }
        else if (!cb_H.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                cb_H = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                cb_H.Checked = false;
            }
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            hdnReqId.Value = "0";
            btnClear.Text = "Reset";
            EmptyFill();

            btnCancel.Visible = true;
            // Unlike grid editing, add mode shows the note and the Cancel button.
            divNote.Visible = true;

            txtVisitorMobile.BackColor = System.Drawing.Color.FromName("#e7fecf");

            MultiView1.ActiveViewIndex = 1;

            // EmptyFill has just cleared hdnUploadedFile, so this shows the upload control instead
            // of a link.
            ShowDocLink();
            IsUploadFileDeleted.Value = "N";
            BindDocType();
            // The document number stays disabled until a document type is chosen.
            txtDocValue.Enabled = false;
            txtDocValue.Text = string.Empty;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Each checked, enabled row is deleted on its own call, using the request id from cell
            // 2. sb collects the deleted ids.
            bool boolFlag = false;
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            sb = new StringBuilder();
            CheckBox cb_H;

            for (int idx = 0; idx < GridView1.Rows.Count; idx++)
            {
                cb_H = (CheckBox)GridView1.Rows[idx].FindControl("chkItem");

                if (cb_H.Enabled)
                {
                    if (cb_H.Checked)
                    {
                        boolFlag = true;

                        objVisiterlog.DeleteVisiterLog(Convert.ToInt32(GridView1.Rows[idx].Cells[2].Text));
                        sb.Append(GridView1.Rows[idx].Cells[2].Text);
                        sb.Append(",");
                    }
                }
            }

            if (!boolFlag)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else if (sb.Length > 0)
            {
                if (hdnisReqFor.Value == "Y")
                {
                    GRBRFilter = getGRBR();
                }

                objVisiterlog.FillVisiterLog(ref SqlDataSource1, General.GetCurrentEmp(), hdnCallfrm.Value == "Supervisor" ? true : false, GRBRFilter);

            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only rows whose checkbox is enabled can be opened. Rows locked by RowDataBound, those
        // with an actual in or out time, are ignored.
        CheckBox cb_H = (CheckBox)GridView1.SelectedRow.FindControl("chkItem");

        try
        {
            if (cb_H.Enabled)
            {
                objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));

                hdnReqId.Value = GridView1.SelectedRow.Cells[2].Text;
                objVisiterlog.ReqId = Convert.ToInt32(hdnReqId.Value);
                // An empty mobile argument makes the lookup use the request id.
                objVisiterlog.VisiterLogDetails(objVisiterlog.ReqId, "");

                FillDetails("Grid");

                // Switches btnClear into its Cancel role and shows the mobile box without the
                // add-mode highlight.
                btnClear.Text = "Cancel";
                btnCancel.Visible = false;
                divNote.Visible = false;
                txtVisitorMobile.BackColor = System.Drawing.Color.White;

                // Loads the health details for the same request id into the read-only fields.
                getAddInfo();

                IsUploadFileDeleted.Value = "N";
                MultiView1.ActiveViewIndex = 1;

            }
        }
        catch (Exception exc) { }
    }

    /// <summary>
    /// Copies the loaded record into the form only when VisiterName is non-empty, i.e. a record was
    /// found. With "Grid", the host employee, purpose, material and visitor type are copied too.
    /// With "MobileField" those fields keep what the user typed.
    /// </summary>
    private void FillDetails(string mCallFrm)
    {
        if (Convert.ToString(objVisiterlog.VisiterName) != "")
        {
            dpVisitType.Text = objVisiterlog.VisitType;
            txtVisiterName.Text = objVisiterlog.VisiterName;
            txtOrg.Text = objVisiterlog.OrgName;
            txtLocation.Text = objVisiterlog.OrgLocation;
            txtAccessCard.Text = objVisiterlog.AccessCardNo;

            if (mCallFrm == "Grid")
            {
                lblEmp.Text = objVisiterlog.EmpName;
                hdnEmpCode.Value = objVisiterlog.Emp_code.ToString();
                txtPurpose.Text = objVisiterlog.VisitPurpose;
                txtMaterial.Text = objVisiterlog.VisiterMaterial;

                ddlVisitorType.SelectedValue = Convert.ToString(objVisiterlog._VisitorReqId);
            }
            // Expected date and time are overwritten only when editing. A mobile lookup for a new
            // request keeps the defaults set by EmptyFill.
            if (hdnReqId.Value != "0")
            {
                txtExpDate.Text = SpineCommon.GlobalFunctions.FormatDate(objVisiterlog.ExpectedDt, 6);
                txtExpTime.Text = SpineCommon.GlobalFunctions.FormatTime(objVisiterlog.ExpectedTime.ToString(), 106); ;
            }

            // The list is rebound before selecting, so the stored type can match an item. DocType
            // 0 selects the placeholder and leaves the number box disabled.
            BindDocType();
            drpDocumentType.SelectedValue = Convert.ToString(objVisiterlog.DocType);
            txtDocValue.Enabled = true;

            if (objVisiterlog.DocType == 0)
            {
                txtDocValue.Enabled = false;
            }

            txtDocValue.Text = objVisiterlog.DocValue;
            // ShowDocLink then shows either a view link for this stored name or the upload control
            // when it is empty.
            hdnUploadedFile.Value = objVisiterlog.IdentityFile;

            ShowDocLink();
            txtEmail.Text = objVisiterlog.VisitorEmail;
            txtVisitorMobile.Text = objVisiterlog.VisitorMobile;
        }
    }

    /// <summary>
    /// Paging needs the data source refilled with the same owner, mode and filter as the first
    /// load.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        if (hdnisReqFor.Value == "Y")
        {
            GRBRFilter = getGRBR();
        }

        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
        objVisiterlog.FillVisiterLog(ref SqlDataSource1, General.GetCurrentEmp(), hdnCallfrm.Value == "Supervisor" ? true : false, GRBRFilter);
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        CheckBox cb;

        // The header row has RowIndex -1. Its cells hold lowercase-matched field names, which are
        // renamed, resized or hidden. Data rows are handled through the index fields instead.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "reqid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "supervisor":
                        e.Row.Cells[i].Text = "Supervisor";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "employee":
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "visitername":
                        e.Row.Cells[i].Text = "Visitor";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "visittype":
                        e.Row.Cells[i].Text = "Type";
                        e.Row.Cells[i].Width = new Unit(4, UnitType.Percentage);
                        break;
                    case "orgname":
                        e.Row.Cells[i].Text = "Organization";
                        e.Row.Cells[i].Width = new Unit(14, UnitType.Percentage);
                        break;
                    case "orglocation":
                        e.Row.Cells[i].Text = "Location";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "visitpurpose":
                        e.Row.Cells[i].Text = "Purpose";
                        e.Row.Cells[i].Width = new Unit(16, UnitType.Percentage);
                        break;
                    case "expecteddt":
                        e.Row.Cells[i].Text = "Expt.Date";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "expectedtime":
                        e.Row.Cells[i].Text = "Expt.Time";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "actintime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "actouttime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "in by":
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "out by":
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "host":
                        e.Row.Cells[i].Text = "Host";
                        break;

                    case "doctype":
                        e.Row.Cells[i].Text = "Document Type";
                        break;

                    case "docvalue":
                        e.Row.Cells[i].Text = "Document No.";
                        break;

                    case "visitoremail":
                        e.Row.Cells[i].Text = "Email";
                        break;
                    case "visitormobile":
                        e.Row.Cells[i].Text = "Mobile No.";
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[iReqId].Visible = false;
            // Merges the purpose and the actual times into one cell. For example, purpose
            // "Meeting" with an in time and no out time gives "Meeting<BR> ( In:…)". The closing
            // parenthesis is added alone when only the in time exists. Empty cells hold "&nbsp;",
            // which is stripped before testing.
            e.Row.Cells[iVisitPurpose].Text = (((e.Row.Cells[iVisitPurpose].Text.Trim().Replace("&nbsp;", "") != "") ? e.Row.Cells[iVisitPurpose].Text + "<BR>" : "") +
                    ((e.Row.Cells[iActInTime].Text.Replace("&nbsp;", "") != "") ? " ( In:" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[iActInTime].Text, 106) : "") +
                    ((e.Row.Cells[iActOutTime].Text.Replace("&nbsp;", "") != "") ? " Out:" + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[iActOutTime].Text, 106) + " )" : (e.Row.Cells[iActInTime].Text.Replace("&nbsp;", "") != "") ? ")" : ""));
            e.Row.Cells[iExpectedDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[iExpectedDt].Text, 6);
            e.Row.Cells[iExpectedTime].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[iExpectedTime].Text, 106);
            e.Row.Cells[iActInTime].Visible = false;
            e.Row.Cells[iActOutTime].Visible = false;

            if (e.Row.Cells[iVisitType].Text == "O") { e.Row.Cells[iVisitType].Text = "Official"; }
            else if (e.Row.Cells[iVisitType].Text == "P") { e.Row.Cells[iVisitType].Text = "Personal"; }

            // A row with an actual in or out time is locked: its checkbox is cleared and disabled,
            // so it cannot be ticked, deleted or opened. The cell text is still readable after the
            // cells were hidden above.
            if ((e.Row.Cells[iActInTime].Text != "&nbsp;") || (e.Row.Cells[iActOutTime].Text != "&nbsp;"))
            {
                cb = (CheckBox)e.Row.FindControl("chkItem");
                cb.Checked = false;
                cb.Enabled = false;
                e.Row.Cells[0].Enabled = false;
            }

            // Maps the stored numbers back to names in the same order as DocumentType.
            if (e.Row.Cells[DocType1].Text == "1") { e.Row.Cells[DocType1].Text = "Aadhar Card"; }
            else if (e.Row.Cells[DocType1].Text == "2") { e.Row.Cells[DocType1].Text = "Driving License"; }
            else if (e.Row.Cells[DocType1].Text == "3") { e.Row.Cells[DocType1].Text = "Pan Card"; }
            else if (e.Row.Cells[DocType1].Text == "4") { e.Row.Cells[DocType1].Text = "Election Card"; }
            else if (e.Row.Cells[DocType1].Text == "5") { e.Row.Cells[DocType1].Text = "Passport"; }
            else if (e.Row.Cells[DocType1].Text == "6") { e.Row.Cells[DocType1].Text = "Other"; }

        }
    }

    void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be chosen in PreInit, before the controls apply it.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The picked value is split on "-", dropping empty pieces, and the last piece becomes the
    /// employee code, e.g. "A-B-42" gives "42".
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        string[] seps = { "-" };
        lblEmp.Text = hdnEmp.Value;
        string[] iAppEmp = lblEmp.Text.Split(seps, StringSplitOptions.RemoveEmptyEntries);
        hdnEmpCode.Value = iAppEmp[iAppEmp.Length - 1].ToString();
    }

    protected void txtVisitorMobile_TextChanged(object sender, EventArgs e)
    {
        lblFlaggedVisiters.Text = ""; lblFlaggedVisiters.CssClass = ""; trFlag.Visible = false;
        // The lookup runs only in add mode (hdnReqId "0"). It first flags the visitor, then
        // prefills the form from an earlier request with the same mobile.
        if (txtVisitorMobile.Text.Trim() != string.Empty && hdnReqId.Value == "0")
        {
            string strCriteria = "";

            txtVisitorMobile.BackColor = System.Drawing.Color.FromName("#e7fecf");

            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            objVisiterlog._VisitorMobileNo = txtVisitorMobile.Text;
            objVisiterlog._VisitorFlag = 0;

            // CheckVisitorReg sets _VisitorFlag from the mobile number. Only 2 and 3 change the
            // display.
            objVisiterlog.CheckVisitorReg(" ");
            if (objVisiterlog._VisitorFlag == 2) // 2 - Black List Visitor
            {
                lblFlaggedVisiters.Text = "Black Listed Visitor ";
                lblFlaggedVisiters.CssClass = "alert alert-danger";
                trFlag.Visible = true;
            }
            else if (objVisiterlog._VisitorFlag == 3) // 3 - VIP Visitor
            {
                lblFlaggedVisiters.Text = "VIP Visitor";
                lblFlaggedVisiters.CssClass = "alert alert-success";
                trFlag.Visible = true;
            }

            objVisiterlog.ReqId = Convert.ToInt32(hdnReqId.Value);
            objVisiterlog.VisiterLogDetails(objVisiterlog.ReqId, txtVisitorMobile.Text);

            // Sets the number box from the current type selection. FillDetails overrides this only
            // if an earlier record is found.
            txtDocValue.Enabled = false;
            if (drpDocumentType.SelectedValue != "0")
            {
                txtDocValue.Enabled = true;
            }
            FillDetails("MobileField");
            ShowDocLink();
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        divNote.Visible = false;
        MultiView1.ActiveViewIndex = 0;
    }
 
    /// <summary>
    /// Returns true only for .jpg, .pdf, .jpeg, .gif or .png, after trimming and lowercasing, e.g.
    /// " Photo.PNG" passes. An empty string returns false, and a null input throws inside the try
    /// and also returns false.
    /// </summary>
    public static bool ValidateUploadIdentityFileType(String pFileExtension)
    {
        try
        {
            Boolean boolflag = true;

            if (pFileExtension.Trim() == string.Empty) { boolflag = false; }
            else
            {
                if (!(new List<String>() { ".jpg", ".pdf", ".jpeg", ".gif", ".png" }).Contains(pFileExtension.Trim().ToLower()))
                {
                    boolflag = false;
                }
            }
            return boolflag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));

        string strMessage = string.Empty;
        // The upload must pass General.ValidateUploadDocument with a 2 MB limit, a name length of
        // 100 and the extensions in General.DocExtensions2. The target folder is created when it
        // is missing.
        if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption
        {
            DocSize = DocOption.Size._2MB,
            DocLength = 100,
            DocExtensions = General.DocExtensions2
        }, ref strMessage))
        {
            Message.ShowError_UP(this, strMessage, "Error");
            return;
        }

        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(VisitorAppoinment_DocPath)))
        {
            Message.ShowError_UP(this, "Directory not created.", "Error");
            return;
        }
        if (General.CheckFileExists(General.GetUserDataPath(VisitorAppoinment_DocPath, objVisiterlog.IdentityFile)))
        {
            Message.ShowError(this, Message.GetFileExistsError(objVisiterlog.IdentityFile), "Error");
            return;
        }
        try
        {
            // The stored name is 14 timestamp digits (day, month, year, 12-hour hour, minute,
            // second), then "_", the employee T-code, "_" and the original file name. This keeps
            // uploads of the same file apart.
            hdnUploadedFile.Value = (String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"] + "_" + FileUpload1.FileName).Trim();

            // The full generated name must stay under 100 characters, or the file is not saved.
            if (hdnUploadedFile.Value.Length < 100)
            {
                if (!General.SaveFile(FileUpload1, General.GetUserDataPath(VisitorAppoinment_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError(this, "File not uploaded.", "Error");
                    return;
                }
                ShowDocLink();
            }
            else
            {
                Message.ShowError(this, "* Selected File Name is too long", "Error");
                return;
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Switches between two states by hdnUploadedFile. A stored name shows the view link and delete
    /// image and locks the upload. An empty name shows the upload control and button.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;
                btnUpdate.Visible = false;
                imgDelFile.Visible = true;
                FileUpload1.Enabled = false;

                StringBuilder sb = new StringBuilder();
                // The link goes to fdm.aspx with the folder path and the file name, each passed
                // through General.EncodeData.
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(VisitorAppoinment_DocPath + "/" +hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkExpVouchDoc.NavigateUrl = sb.ToString();
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                lblDispAttachment.Visible = true;
                FileUpload1.Visible = true;
                FileUpload1.Enabled = true;
                lnkExpVouchDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpdate.Visible = true;
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // Only marks the file for deletion and shows the upload controls again; the file on disk
        // is removed by btnSave.
        IsUploadFileDeleted.Value = "Y";
        lblDispAttachment.Visible = true;
        FileUpload1.Visible = true;
        FileUpload1.Enabled = true;
        lnkExpVouchDoc.Visible = false;
        imgDelFile.Visible = false;
        btnUpdate.Visible = true;
    }

    private bool DeleteDocument(string mFileName)
    {
        bool boolSetFlag = false;

        if (mFileName != string.Empty)
        {
            // Names containing invalid file-name characters, which include path separators, or
            // made only of dots return false without touching the disk.
            if (mFileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || mFileName.Trim('.').Length == 0)
            {
                return boolSetFlag;
            }

            // On a failed delete the message filled into strError is shown and false is returned.
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(VisitorAppoinment_DocPath, mFileName), ref strError))
            {
                Message.ShowError(this, strError, "Error");
            }
            else
            {
                boolSetFlag = true;
            }
        }
        return boolSetFlag;
    }

    #endregion

    #region "User Defined"

    private void FillddlVisitorType()
    {
        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
        // Visitor types come from SqlDataSource2, filled by GetVisitorReqMast.
        objVisiterlog.GetVisitorReqMast(ref SqlDataSource2);
        ddlVisitorType.DataTextField = "VisitorReqType";
        ddlVisitorType.DataValueField = "VisitorReqId";
        ddlVisitorType.DataBind();
        // A blank item with value "0" is placed first, which EmptyFill selects and btnSave posts
        // as 0.
        ddlVisitorType.Items.Insert(0, new ListItem("", "0"));
    }

    private void getAddInfo()
    {
        int reqid = Convert.ToInt32(Conversion.Val(hdnReqId.Value));

        objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
        objVisiterlog.GetVisitorAddInfo(reqid);

        // The body temperature is shown with two decimals, e.g. 98.6 becomes "98.60".
        txtBodyTemp.Text = string.Format("{0:0.00}", Convert.ToDecimal(objVisiterlog.BodyTemp + ""));
        string sTags = Convert.ToString(objVisiterlog.Symptoms);
        string dTags = Convert.ToString(objVisiterlog.DiseaseInfo);
        txtCurrAdd.Text = Convert.ToString(objVisiterlog.CurrAddress);
        txtCurrArea.Text = Convert.ToString(objVisiterlog.CurrArea);
        txtCurrPin.Text = Convert.ToString(objVisiterlog.CurrPin);
        txtAddInfo.Text = Convert.ToString(objVisiterlog.AddInfo);

        // Conversion.Val turns an empty or missing value into "0", so the dropdown always receives
        // a numeric text.
        ddlCovid.SelectedValue = Convert.ToString(Conversion.Val(objVisiterlog.IsCovid19 + ""));
        ddlContainmentZone.SelectedValue = Convert.ToString(Conversion.Val(objVisiterlog.IsContainmentzone + ""));
        ddlOtherStateVisitor.SelectedValue = Convert.ToString(Conversion.Val(objVisiterlog.IsOtherStateVisitor + ""));

        // An item is selected when the stored text contains its value anywhere, as a substring
        // match.
        foreach (ListItem item in chkSymptom.Items)
            item.Selected = sTags.Contains(item.Value);

        foreach (ListItem item in chkDiseases.Items)
            item.Selected = dTags.Contains(item.Value);
    }


    /// <summary>
    /// Health and address fields are display-only here, and this runs on every request.
    /// </summary>
    private void DisableControls()
    {
        txtBodyTemp.Enabled = false;
        txtCurrAdd.Enabled = false;
        txtCurrArea.Enabled = false;
        txtCurrPin.Enabled = false;
        txtAddInfo.Enabled = false;

        ddlCovid.Enabled = false;
        ddlContainmentZone.Enabled = false;
        ddlOtherStateVisitor.Enabled = false;

        chkSymptom.Enabled = false;
        chkDiseases.Enabled = false;

    }
    #endregion
}
