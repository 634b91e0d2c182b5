/*
 * Lets a user pick a data center and save or update five COPlus day values for it through the
 * SP_LSD_LeaveStdSettings procedure. The data centers come from a lookup keyed by the user data in
 * the session's forms ticket. Page_Load fills the data-center list only on the first request, but
 * runs fillgrid on every request, and fillgrid writes into or clears the five text boxes. Save and
 * update share one parameter layout and differ only in the @Flag value (2 or 3), the messages
 * shown and whether fillgrid runs afterwards. The Layout region builds the day text boxes in code,
 * each with an integer and a required-field validator, and joins them with raw HTML cell
 * separators.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using SpineEssData;
using System.Data.OleDb;
using HRData;
using App_Code;
using WebControlCustomizing;
using HRLeave;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region Global Variables

    /// <summary>
    /// Data-access helper created with the page. ASP.NET makes a new page object per request, so it
    /// lasts one request, and here it only loads the data-center list.
    /// </summary>
    clsLeaveAssignMart objleaveassignmart = new clsLeaveAssignMart();
    #endregion

    /// <summary>
    /// Markup inserted between generated controls: it closes the current table cell and opens the
    /// next, so each text box and its validators land in their own column.
    /// </summary>
    private const string CellSeparator = "\r\n</td>\r\n<td>\r\n";
    /// <summary>
    /// Same as CellSeparator, but the new cell has display: none, so whatever is added after it
    /// (the Wtg box and its validators) is in the page but not visible.
    /// </summary>
    private const string HiddenCellSeparator = "\r\n</td>\r\n<td style=\"display: none\">\r\n";

    protected void btnexit_Click(object sender, EventArgs e)
    {
        // Redirect with its default endResponse stops the rest of the request, so nothing after it
        // runs.
        Response.Redirect("~/mainpage/Main.aspx");
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The list is bound only on the first request. On postbacks, view state keeps its items
        // and selection, and rebinding here would replace them before the button handlers read
        // SelectedValue.
        if (Page.IsPostBack == false)
        {
            GetDataCenterID();

        }
        // Runs on every request, postbacks included. Load comes before postback events, so this
        // acts before btnSave_Click or btnUpdate_Click read the text boxes.
        fillgrid();
    }
    #region Fill Dropdowns
    private void GetDataCenterID()
    {
        // The stored "ticket2" object is cast to a forms ticket, and its UserData is taken as the
        // employee ID. The cast needs an object of that type to be stored under that key.
        FormsAuthenticationTicket tkt2 = (FormsAuthenticationTicket)SessionMgr.getStoreString("ticket2", 2);
        String baseEmployeeID = Convert.ToString(tkt2.UserData);
        DataTable dtDC = new DataTable();
        // The lookup is expected to return DataCenter (shown text) and GroupID (posted value)
        // columns, matching the binding below.
        dtDC = objleaveassignmart.getLeaveDataCenterFromLocCode(baseEmployeeID);
        // When no rows come back, the list stays empty with no placeholder, so SelectedIndex stays
        // -1 and fillgrid skips its branch.
        if (dtDC.Rows.Count > 0)
        {
            drpDataCenter.DataSource = dtDC;
            drpDataCenter.DataTextField = "DataCenter";
            drpDataCenter.DataValueField = "GroupID";
            drpDataCenter.DataBind();
            // Placeholder with value -1 at index 0; the fillgrid index check and the save and
            // update guards all treat it as no choice.
            ListItem lst = new ListItem("-Select-", "-1");
            drpDataCenter.Items.Insert(0, lst);
        }
    }
    #endregion
    private void fillgrid()
    {
        try
        {
            // Column names mirror the stored-procedure parameters that save and update send.
            DataTable dtLMS = new DataTable();
            dtLMS.Columns.Add("DataCenter");
            dtLMS.Columns.Add("RptMgrCOPlusPast");
            dtLMS.Columns.Add("RptMgrCOPlusFuture");
            dtLMS.Columns.Add("RptMgrCOPlusNegBal");
            dtLMS.Columns.Add("RptMgrCOPlusDef");
            dtLMS.Columns.Add("RptMgrCOPlusWtg");
            // Index 0 is the -Select- placeholder and -1 means the list has no items, so only a
            // real data center reaches the copy-or-clear step.
            if (drpDataCenter.SelectedIndex != 0 && drpDataCenter.SelectedIndex != -1)
            {
                if (dtLMS.Rows.Count > 0)
                {
                    // The column-to-box mapping is offset: RptMgrCOPlusFuture goes to
                    // txtToCOPlusPastDays, NegBal to txtCOPlusFutureDays and Def to
                    // txtCOPlusNegBal. btnSave_Click and btnUpdate_Click send the boxes back under
                    // the same pairing, so change both sides together.
                    txtFromCOPlusPastDays.Text = dtLMS.Rows[0]["RptMgrCOPlusPast"].ToString();
                    txtToCOPlusPastDays.Text = dtLMS.Rows[0]["RptMgrCOPlusFuture"].ToString();
                    txtCOPlusFutureDays.Text = dtLMS.Rows[0]["RptMgrCOPlusNegBal"].ToString();
                    txtCOPlusNegBal.Text = dtLMS.Rows[0]["RptMgrCOPlusDef"].ToString();
                    txtCOPlusWtg.Text = dtLMS.Rows[0]["RptMgrCOPlusWtg"].ToString();
                }
                else
                {
                    // When there is no row for the chosen data center, the five boxes are blanked
                    // rather than left holding earlier values.
                    txtFromCOPlusPastDays.Text = "";
                    txtToCOPlusPastDays.Text = "";
                    txtCOPlusFutureDays.Text = "";
                    txtCOPlusNegBal.Text = "";
                    txtCOPlusWtg.Text = "";
                }
            }

        }
        catch (Exception Ex)
        {
            // The exception text is appended, not assigned, so messages from several calls in one
            // request pile up.
            lblMessage.Text = lblMessage.Text + Ex.Message;
        }
    }

    #region Save New
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Stops before any database call when the placeholder is selected.
            if (drpDataCenter.SelectedValue == "-1")
            {
                lblMessage.Text = "Please Select Data Center";
                return;
            }
            // Empty boxes are sent as 0. The text box itself is also set to 0, so the page shows
            // the value that was sent.
            if (string.IsNullOrEmpty(txtFromCOPlusPastDays.Text))
            {
                txtFromCOPlusPastDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtToCOPlusPastDays.Text))
            {
                txtToCOPlusPastDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusFutureDays.Text))
            {
                txtCOPlusFutureDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusNegBal.Text))
            {
                txtCOPlusNegBal.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusWtg.Text))
            {
                txtCOPlusWtg.Text = "0";
            }
            // @Flag 2 is this handler's value; btnUpdate_Click sends 3 to the same procedure with
            // otherwise identical parameters.
            SqlParameter[] _arrPara = new SqlParameter[7];
            _arrPara[0] = new SqlParameter("@Flag", SqlDbType.Int);
            _arrPara[0].Value = 2;
            _arrPara[1] = new SqlParameter("@Groupid", SqlDbType.NVarChar, 50);
            // The -1 test repeats the guard above, so by here the value is always the selected
            // GroupID.
            _arrPara[1].Value = drpDataCenter.SelectedValue == "-1" ? null : drpDataCenter.SelectedValue;
            _arrPara[2] = new SqlParameter("@RptMgrCOPlusPast", SqlDbType.NVarChar);
            // After the defaults above no box is empty, so each value is the box text as typed;
            // for example, a blank Wtg box goes out as "0". The values are sent as NVarChar text.
            _arrPara[2].Value = txtFromCOPlusPastDays.Text == "" ? null : txtFromCOPlusPastDays.Text;
            _arrPara[3] = new SqlParameter("@RptMgrCOPlusFuture", SqlDbType.NVarChar);
            _arrPara[3].Value = txtToCOPlusPastDays.Text == "" ? null : txtToCOPlusPastDays.Text;
            _arrPara[4] = new SqlParameter("@RptMgrCOPlusNegBal", SqlDbType.NVarChar);
            _arrPara[4].Value = txtCOPlusFutureDays.Text == "" ? null : txtCOPlusFutureDays.Text;
            _arrPara[5] = new SqlParameter("@RptMgrCOPlusDef", SqlDbType.NVarChar);
            _arrPara[5].Value = txtCOPlusNegBal.Text == "" ? null : txtCOPlusNegBal.Text;
            _arrPara[6] = new SqlParameter("@RptMgrCOPlusWtg", SqlDbType.NVarChar);
            _arrPara[6].Value = txtCOPlusWtg.Text == "" ? null : txtCOPlusWtg.Text;

            DBOperation dbOpr = new DBOperation();
            // The returned int decides the message: any value above 0 counts as success, and 0 or
            // a negative value as failure.
            int result = dbOpr.DBOpration("SP_LSD_LeaveStdSettings", DBOperation.DBOpr.ExecuteNonquery, _arrPara);
            if (result > 0)
            {
                lblMessage.Text = clsMessages.MessageDetail(clsMessages.MessageType.SuccessSave);
                lblMessage.ForeColor = System.Drawing.Color.Blue;
                // Reloads the boxes for the saved data center; the update handler does not do
                // this.
                fillgrid();
            }
            else
            {
                lblMessage.Text = clsMessages.MessageDetail(clsMessages.MessageType.FaliureSave);
                lblMessage.ForeColor = System.Drawing.Color.Red;
            }
        }
        catch (Exception Ex)
        {
            // Any exception raised inside the try, not only a database one, ends here with this
            // fixed message. The exception detail is neither shown nor kept.
            WebMessageBox.Show("Save Database error occured. Please check whether DB server is running or Call to admin.");
            return;
        }
    }

    #endregion

    #region Update

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            if (drpDataCenter.SelectedValue == "-1")
            {
                lblMessage.Text = "Please Select Data Center";
                return;
            }
            if (string.IsNullOrEmpty(txtFromCOPlusPastDays.Text))
            {
                txtFromCOPlusPastDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtToCOPlusPastDays.Text))
            {
                txtToCOPlusPastDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusFutureDays.Text))
            {
                txtCOPlusFutureDays.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusNegBal.Text))
            {
                txtCOPlusNegBal.Text = "0";
            }
            if (string.IsNullOrEmpty(txtCOPlusWtg.Text))
            {
                txtCOPlusWtg.Text = "0";
            }
            SqlParameter[] _arrPara = new SqlParameter[7];
            _arrPara[0] = new SqlParameter("@Flag", SqlDbType.Int);
            _arrPara[0].Value = 3;
            _arrPara[1] = new SqlParameter("@Groupid", SqlDbType.NVarChar, 50);
            _arrPara[1].Value = drpDataCenter.SelectedValue == "-1" ? null : drpDataCenter.SelectedValue;
            _arrPara[2] = new SqlParameter("@RptMgrCOPlusPast", SqlDbType.NVarChar);
            _arrPara[2].Value = txtFromCOPlusPastDays.Text == "" ? null : txtFromCOPlusPastDays.Text;
            _arrPara[3] = new SqlParameter("@RptMgrCOPlusFuture", SqlDbType.NVarChar);
            _arrPara[3].Value = txtToCOPlusPastDays.Text == "" ? null : txtToCOPlusPastDays.Text;
            _arrPara[4] = new SqlParameter("@RptMgrCOPlusNegBal", SqlDbType.NVarChar);
            _arrPara[4].Value = txtCOPlusFutureDays.Text == "" ? null : txtCOPlusFutureDays.Text;
            _arrPara[5] = new SqlParameter("@RptMgrCOPlusDef", SqlDbType.NVarChar);
            _arrPara[5].Value = txtCOPlusNegBal.Text == "" ? null : txtCOPlusNegBal.Text;
            _arrPara[6] = new SqlParameter("@RptMgrCOPlusWtg", SqlDbType.NVarChar);
            _arrPara[6].Value = txtCOPlusWtg.Text == "" ? null : txtCOPlusWtg.Text;

            DBOperation dbOpr = new DBOperation();
            int result = dbOpr.DBOpration("SP_LSD_LeaveStdSettings", DBOperation.DBOpr.ExecuteNonquery, _arrPara);
            if (result > 0)
            {
                lblMessage.Text = clsMessages.MessageDetail(clsMessages.MessageType.SuccessUpdate);
                lblMessage.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblMessage.Text = clsMessages.MessageDetail(clsMessages.MessageType.FaliureUpdate);
                lblMessage.ForeColor = System.Drawing.Color.Red;
            }
        }
        catch (Exception Ex)
        {
            WebMessageBox.Show("Save Database error occured. Please check whether DB server is running or Call to admin.");
            return;
        }
    }

    #endregion

    #region Layout

    /// <summary>
    /// Builds the COPlus input row in code. For each field it adds the text box, then a
    /// non-negative integer CompareValidator, then a RequiredFieldValidator, then a cell separator.
    /// Validators find their boxes by ID, so each box must keep the ID given here.
    /// </summary>
    private void AddCOPlusSettingControls(Control parent)
    {
        // This validator targets txtFromCOPlusPastDays, which this method does not create, so that
        // box has to exist in the same naming container when validation runs.
        RequiredFieldValidator61 = BuildRequiredValidator("RequiredFieldValidator61", "txtFromCOPlusPastDays", "* To COPlus Past days can not be blank.");
        parent.Controls.Add(RequiredFieldValidator61);
        parent.Controls.Add(new LiteralControl(CellSeparator));

        txtToCOPlusPastDays = BuildDaysTextBox("txtToCOPlusPastDays");
        parent.Controls.Add(txtToCOPlusPastDays);
        CompareValidator154 = BuildNonNegativeValidator("CompareValidator154", "txtToCOPlusPastDays", "From COPlus Past days Value should be zero or greater !");
        parent.Controls.Add(CompareValidator154);
        RequiredFieldValidator78 = BuildRequiredValidator("RequiredFieldValidator78", "txtToCOPlusPastDays", "* From COPlus Past days can not be blank.");
        parent.Controls.Add(RequiredFieldValidator78);
        parent.Controls.Add(new LiteralControl(CellSeparator));

        txtCOPlusFutureDays = BuildDaysTextBox("txtCOPlusFutureDays");
        parent.Controls.Add(txtCOPlusFutureDays);
        CompareValidator137 = BuildNonNegativeValidator("CompareValidator137", "txtCOPlusFutureDays", "COPlus Future days Value should be zero or greater !");
        parent.Controls.Add(CompareValidator137);
        RequiredFieldValidator62 = BuildRequiredValidator("RequiredFieldValidator62", "txtCOPlusFutureDays", "* COPlus Future days can not be blank.");
        parent.Controls.Add(RequiredFieldValidator62);
        parent.Controls.Add(new LiteralControl(CellSeparator));

        txtCOPlusNegBal = BuildDaysTextBox("txtCOPlusNegBal");
        // The NegBal box and the continuous-allow pair are disabled and shaded grey (172,172,172),
        // so users cannot edit them here.
        txtCOPlusNegBal.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
        txtCOPlusNegBal.Enabled = false;
        parent.Controls.Add(txtCOPlusNegBal);
        CompareValidator138 = BuildNonNegativeValidator("CompareValidator138", "txtCOPlusNegBal", "COPlus Neg. bal Value should be zero or greater !");
        parent.Controls.Add(CompareValidator138);
        RequiredFieldValidator63 = BuildRequiredValidator("RequiredFieldValidator63", "txtCOPlusNegBal", "* COPlus Neg. bal can not be blank.");
        parent.Controls.Add(RequiredFieldValidator63);
        parent.Controls.Add(new LiteralControl(CellSeparator));

        txtCOPlusContAllow = BuildDaysTextBox("txtCOPlusContAllow");
        txtCOPlusContAllow.Enabled = false;
        txtCOPlusContAllow.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
        parent.Controls.Add(txtCOPlusContAllow);
        // The check box shares the txtCOPlusContAllow cell and is also disabled.
        chkIsCOPlusContAllow = new CheckBox();
        chkIsCOPlusContAllow.ID = "chkIsCOPlusContAllow";
        chkIsCOPlusContAllow.Enabled = false;
        parent.Controls.Add(chkIsCOPlusContAllow);
        CompareValidator139 = BuildNonNegativeValidator("CompareValidator139", "txtCOPlusContAllow", "COPlus Cont. absent Value should be zero or greater !");
        parent.Controls.Add(CompareValidator139);
        RequiredFieldValidator64 = BuildRequiredValidator("RequiredFieldValidator64", "txtCOPlusContAllow", "* COPlus Cont. absent can not be blank.");
        parent.Controls.Add(RequiredFieldValidator64);
        // The hidden separator puts the Wtg field in a display: none cell, so it is rendered and
        // posted but not seen.
        parent.Controls.Add(new LiteralControl(HiddenCellSeparator));

        txtCOPlusWtg = BuildDaysTextBox("txtCOPlusWtg");
        parent.Controls.Add(txtCOPlusWtg);
        CompareValidator140 = BuildNonNegativeValidator("CompareValidator140", "txtCOPlusWtg", "COPlus Wtg Value should be zero or greater !");
        parent.Controls.Add(CompareValidator140);
        RequiredFieldValidator65 = BuildRequiredValidator("RequiredFieldValidator65", "txtCOPlusWtg", "* COPlus Wtg can not be blank.");
        parent.Controls.Add(RequiredFieldValidator65);
    }

    /// <summary>
    /// Shared look for every day field: right-aligned, at most 5 characters typed (e.g. "99999"),
    /// 60 by 28 pixels. Its ValidationGroup is groupSave, while the validators below use grpNum.
    /// </summary>
    private TextBox BuildDaysTextBox(string id)
    {
        TextBox txt = new TextBox();
        txt.ID = id;
        txt.Attributes["Style"] = "text-align: right";
        txt.MaxLength = 5;
        txt.Height = Unit.Pixel(28);
        txt.ValidationGroup = "groupSave";
        txt.Width = Unit.Pixel(60);
        txt.CssClass = "input1";
        return txt;
    }

    /// <summary>
    /// Compares against the constant 0 with Type Integer: "5" and "0" pass, "-1" fails the
    /// comparison, and "2.5" or "abc" fail the type check. An empty box passes, which is why each
    /// field also gets a RequiredFieldValidator.
    /// </summary>
    private CompareValidator BuildNonNegativeValidator(string id, string controlToValidate, string errorMessage)
    {
        CompareValidator validator = new CompareValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ErrorMessage = errorMessage;
        validator.Operator = ValidationCompareOperator.GreaterThanEqual;
        validator.ToolTip = "Invalid Value !";
        validator.Type = ValidationDataType.Integer;
        validator.ValidationGroup = "grpNum";
        validator.ValueToCompare = "0";
        validator.Text = "*";
        return validator;
    }

    /// <summary>
    /// Catches the empty case that the compare validator lets through. Both validators show only
    /// "*" inline; ErrorMessage is what a ValidationSummary would list.
    /// </summary>
    private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate, string errorMessage)
    {
        RequiredFieldValidator validator = new RequiredFieldValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        // grpNum matches BuildNonNegativeValidator, so both validators of a field fire together
        // when validation for grpNum runs.
        validator.ValidationGroup = "grpNum";
        validator.ErrorMessage = errorMessage;
        validator.Text = "*";
        return validator;
    }

    #endregion
}
