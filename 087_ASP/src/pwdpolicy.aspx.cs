/*
 * Loads the stored password policy for the session's provider into the form, lets the user switch
 * policy sections on and off, and saves every setting back as name/value rows. On the first
 * request Page_Load checks the current employee, role and page access, then calls EmptyFill before
 * CallFill. btnSave_Click builds a table from the controls' current state with CreateTable and
 * passes it to SaveUserSetup under the "WebPassPolicy" group, then reloads with CallFill on
 * success. The CheckedChanged handlers enable or disable dependent text boxes and either seed
 * default values or clear them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using HRLeave;
using System.Web.UI.WebControls.WebParts;

public partial class PwdPolicy : System.Web.UI.Page
{
    DataSet ds = null;
    string alert = "";

    /// <summary>
    /// A new instance is assigned in both CallFill and btnSave_Click, built from the session's
    /// "Provider" value, so nothing in it carries over between requests.
    /// </summary>
    Passwordpolicies objPasswordpolicies = null;

    #region Page Load

    protected void Page_Load(object sender, EventArgs e)
    {
        // The message is cleared on every request; btnSave_Click runs after Page_Load and sets it
        // again, so a save result shows only on the postback that produced it.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            // When access validation returns 0 the method stops here, and the form is neither
            // cleared nor loaded.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
         
            // EmptyFill must run first because CallFill writes numeric fields only when the stored
            // value is nonzero, so a stored 0 leaves the box blank.
            EmptyFill();
            CallFill();
        }
    }
    #endregion


    #region Title Theme

    /// <summary>
    /// The theme is assigned here because Page.Theme can only be set during PreInit; setting it
    /// later throws.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Fill Methods

    /// <summary>
    /// Clears the text boxes and the dependent checkboxes only; chkPassPolicy, chkMenuVisibleOff
    /// and the enabled state of each control are left as they are.
    /// </summary>
    public void EmptyFill()
    {
        txtPassExprDays.Text = "";
        txtStartAlert.Text = "";
        txtPassLenFrom.Text = "";
        txtPassLenTo.Text = "";
        txtPastPassword.Text = "";
        txtAttemptsAllowed.Text = "";
        chkPassLength.Checked = false;
        chkPassHistory.Checked = false;
        chkUnauthorizedAttempt.Checked = false;
        chkFirstLogin.Checked = false;
        chkSpecialChar.Checked=false;
    }

    public void CallFill()
    {
        // Convert.ToString returns an empty string when the session entry is null.
        objPasswordpolicies = new Passwordpolicies(Convert.ToString(Session["Provider"]));
        objPasswordpolicies.GetSetupValue();
        // When the master policy flag is off, the panel is disabled and the method returns early,
        // so none of the remaining fields are loaded.
        if (objPasswordpolicies.SetPassPolicies == true)
        {
            chkPassPolicy.Checked = true;
            pnlPwd.Enabled = true;
        }
        else
        {
            chkPassPolicy.Checked = false;
            pnlPwd.Enabled = false;
            return;
        }
        // A stored 0 counts as "no value"; for example, AlertBeforeDays = 0 leaves txtStartAlert
        // unchanged rather than showing "0".
        if (objPasswordpolicies.AlertBeforeDays != 0)
        {
            txtStartAlert.Text = Convert.ToString(objPasswordpolicies.AlertBeforeDays);
        }
        if (objPasswordpolicies.FirstLogChangePass == true)
        {
            chkFirstLogin.Checked = true;
        }
        else
        {
            chkFirstLogin.Checked = false;
        }
        // Lockout and history are stored as "Y"/"N" strings, while first-login, length and
        // special-character use true/1; CreateTable writes the same encodings back.
        if (objPasswordpolicies.LockpassAttempts == "Y")
        {
            chkUnauthorizedAttempt.Checked = true;
            txtAttemptsAllowed.Enabled = true;
        }
        else
        {
            chkUnauthorizedAttempt.Checked = false;
            txtAttemptsAllowed.Enabled = false;
        }
        if (objPasswordpolicies.LockpassAttemptsLen != 0)
        {
            txtAttemptsAllowed.Text = Convert.ToString(objPasswordpolicies.LockpassAttemptsLen);
        }
        if (objPasswordpolicies.PassExpiryDays != 0)
        {
            txtPassExprDays.Text = Convert.ToString(objPasswordpolicies.PassExpiryDays);
        }
        if (objPasswordpolicies.PassLengthFrom != 0)
        {
            txtPassLenFrom.Text = Convert.ToString(objPasswordpolicies.PassLengthFrom);
        }
        if (objPasswordpolicies.PassLengthTo != 0)
        {
            txtPassLenTo.Text = Convert.ToString(objPasswordpolicies.PassLengthTo);
        }
        if (objPasswordpolicies.PasswordHistory == "Y")
        {
            chkPassHistory.Checked = true;
            txtPastPassword.Enabled = true;
        }
        else
        {
            chkPassHistory.Checked = false;
            txtPastPassword.Enabled = false;
        }
        if (objPasswordpolicies.PasswordHistoryLen != 0)
        {
            txtPastPassword.Text = Convert.ToString(objPasswordpolicies.PasswordHistoryLen);
        }
        if (objPasswordpolicies.SetPassLegth == true)
        {
            chkPassLength.Checked = true;
        }
        else
        {
            chkPassLength.Checked = false;
        }


        // Only a value of exactly 1 checks the box; any other number leaves it unchecked.
        if (objPasswordpolicies.SpecialChr == 1)
        {
            chkSpecialChar.Checked = true;
        }
        else
        {
            chkSpecialChar.Checked = false;
        }
    }

    /// <summary>
    /// Builds one row per setting, 13 in all, with SetupType as the key and DisplayValue always
    /// "WebPassPolicy". The keys use the same spellings CallFill reads back, including
    /// "SetPassLegth". Text boxes are copied as typed, so an empty box is saved as an empty string.
    /// </summary>
    private DataTable CreateTable()
    {
        DataTable dtTable = new DataTable();
        DataRow theRow = null;
        dtTable.Columns.Add(new DataColumn("SetupType", typeof(string)));
        dtTable.Columns.Add(new DataColumn("SetupValue", typeof(string)));
        dtTable.Columns.Add(new DataColumn("DisplayValue", typeof(string)));

        theRow = dtTable.NewRow();
        theRow[0] = "AlertBeforeDays";
        theRow[1] = txtStartAlert.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "FirstLogChangePass";
        // Checkboxes here are encoded as "1"/"0", matching how CallFill tests FirstLogChangePass.
        theRow[1] = chkFirstLogin.Checked == true ? "1" : "0";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "LockpassAttempts";
        // This row uses "Y"/"N", matching the string comparison in CallFill.
        theRow[1] = chkUnauthorizedAttempt.Checked == true ? "Y" : "N";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "LockpassAttemptsLen";
        theRow[1] = txtAttemptsAllowed.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "PassExpiryDays";
        theRow[1] = txtPassExprDays.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "PassLengthFrom";
        theRow[1] = txtPassLenFrom.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "PassLengthTo";
        theRow[1] = txtPassLenTo.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "PasswordHistory";
        theRow[1] = chkPassHistory.Checked == true ? "Y" : "N";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "PasswordHistoryLen";
        theRow[1] = txtPastPassword.Text;
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "SetPassLegth";
        theRow[1] = chkPassLength.Checked == true ? "1" : "0";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        theRow = dtTable.NewRow();
        theRow[0] = "SetPassPolicies";
        theRow[1] = chkPassPolicy.Checked == true ? "1" : "0";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);


        theRow = dtTable.NewRow();
        theRow[0] = "SpecialChr";
        theRow[1] = chkSpecialChar.Checked == true ? "1" : "0";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);


        theRow = dtTable.NewRow();
        // This value is saved, but CallFill never sets chkMenuVisibleOff from the store.
        theRow[0] = "MenuVisibleOff";
        theRow[1] = chkMenuVisibleOff.Checked == true ? "1" : "0";
        theRow[2] = "WebPassPolicy";
        dtTable.Rows.Add(theRow);

        return dtTable;
    }

    /// <summary>
    /// Any exception is caught and ignored, which leaves lblMsg blank as Page_Load set it.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objPasswordpolicies = new Passwordpolicies(Convert.ToString(Session["Provider"]));

            if (objPasswordpolicies.SaveUserSetup(this.CreateTable(), "WebPassPolicy"))
            {
                lblMsg.Text = "Settings saved successfully";
                // Reloads from the store so the form shows what was persisted. Since CallFill is
                // not preceded by EmptyFill here, a field whose saved value is 0 keeps its current
                // text.
                CallFill();
            }
            else
            {
                lblMsg.Text = "Settings not saved";
            }
        }
        catch (Exception)
        {

        }
    }
    #endregion

    /// <summary>
    /// Turning the policy on enables the panel and seeds a 90-day expiry. Turning it off disables
    /// the panel and clears the fields, but nothing is stored until Save is clicked.
    /// </summary>
    protected void chkPassPolicy_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassPolicy.Checked)
        {
            txtPassExprDays.Text = "90";
            pnlPwd.Enabled = true;
        }
        else
        {
            pnlPwd.Enabled = false;
            EmptyFill();
        }
    }
    /// <summary>
    /// When checked, seeds a length range of 6 to 15 and enables both boxes and their labels; when
    /// unchecked, it clears and disables them.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassLength.Checked)
        {
            lblFr.Enabled = true;
            lblTo.Enabled = true;
            txtPassLenFrom.Text = "6";
            txtPassLenTo.Text = "15";
            txtPassLenTo.Enabled = true;
            txtPassLenFrom.Enabled = true;
            txtPassLenTo.Enabled = true;
        }
        else
        {
            txtPassLenFrom.Text = "";
            txtPassLenTo.Text = "";
            txtPassLenFrom.Enabled = false;
            txtPassLenTo.Enabled = false;
            lblFr.Enabled = false;
            lblTo.Enabled = false;
        }
    }
    /// <summary>
    /// Does the same seeding and clearing as the handler above, but leaves lblFr and lblTo
    /// untouched.
    /// </summary>
    protected void chkPassLength_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassLength.Checked)
        {
            txtPassLenFrom.Enabled = true;
            txtPassLenTo.Enabled = true;
            txtPassLenFrom.Text = "6";
            txtPassLenTo.Text = "15";
        }
        else
        {
            txtPassLenFrom.Enabled = false;
            txtPassLenTo.Enabled = false;
            txtPassLenFrom.Text = "";
            txtPassLenTo.Text = "";
        }
    }
    /// <summary>
    /// Enabling keeps any existing count. Disabling clears it, so a later save writes "N" with an
    /// empty PasswordHistoryLen.
    /// </summary>
    protected void chkPassHistory_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassHistory.Checked)
        {
            txtPastPassword.Enabled = true;
        }
        else
        {
            txtPastPassword.Text = "";
            txtPastPassword.Enabled = false;
        }
    }
    /// <summary>
    /// Clearing the attempt count on uncheck means CreateTable saves LockpassAttempts "N" with an
    /// empty LockpassAttemptsLen.
    /// </summary>
    protected void chkUnauthorizedAttempt_CheckedChanged(object sender, EventArgs e)
    {
        if (chkUnauthorizedAttempt.Checked)
        {
            txtAttemptsAllowed.Enabled = true;
        }
        else
        {
            txtAttemptsAllowed.Text = "";
            txtAttemptsAllowed.Enabled = false;
        }
    }
}
