/*
 * Serves a page where the signed-in employee changes their password. On first load, Page_Load
 * reads the password policy for the session's company and employee. It uses the policy to show
 * expiry, length and last-change hints and to set length limits on the new-password boxes. It also
 * disables saving when the session is flagged for single sign-on and stores a random value in
 * hEnSa. The save button runs ValidateNewPass, which decrypts the three fields with that value,
 * checks them in a fixed order and saves through HRLeave.EmpLogin.UpdateUser. Each failed check
 * shows a message in lblErrMsg and stops.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Web.SessionState;
using AjaxControlToolkit;

public partial class ChangePassword : System.Web.UI.Page, IRequiresSessionState
{
    public ChangePassword()
    {
        // Load and PreInit are wired in the constructor so Page_PreInit runs early enough to set
        // the page theme.
        this.Load += new System.EventHandler(Page_Load);
        this.PreInit += new System.EventHandler(Page_PreInit);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attached on every request, not only the first, so the save postback reaches
        // btnSave_Click.
        btnSave.Click += new System.EventHandler(btnSave_Click);
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Result messages are hidden at the start of each request; ValidateNewPass makes one
        // visible again when it has something to report.
        lblErrMsg.Visible = false;

        lblMsg.Text = "";

        lblErrMsg.Visible = false;

        hlink1.Visible = false;
        // Hints and hEnSa are set only on the first request, so the save postback reads the same
        // hEnSa value issued here.
        if (!IsPostBack)
        {
            if (Convert.ToString(Session["SingleSignOn"]) == "Y")
            {
                btnSave.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
            }
            HRLeave.Passwordpolicies objPasswordpolicies = default(HRLeave.Passwordpolicies);

            // Passed later as the key to General.DecryptStringAES for all three password fields.
            hEnSa.Value = General.Random16();


            General.GetCurrentEmp();
            objPasswordpolicies = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"] + ""));

            objPasswordpolicies.CompanyCode = Convert.ToString(Session["CompanyCode"]);
            objPasswordpolicies.EmpCode = General.GetCurrentEmp();
            objPasswordpolicies.GetSetupValue();


            if (objPasswordpolicies.PassExpiryDays > 0)
            {
                lblExpiry.Text = " Password will expire in " + Convert.ToString(objPasswordpolicies.PassExpiryDays) + " days.";
                this.Image2.Visible = true;
            }
            else
            {
                this.Image2.Visible = false;
            }

            // Length hint shows only when a lower limit is set and the policy's SetPassLegth
            // switch is on.
            if (objPasswordpolicies.PassLengthFrom > 0 & objPasswordpolicies.SetPassLegth == true)
            {
                this.lbllength.Text = " Length of password should from " + Convert.ToString(objPasswordpolicies.PassLengthFrom) + " to " + Convert.ToString(objPasswordpolicies.PassLengthTo) + " Characters ";
                this.Image3.Visible = true;
            }
            else
            {
                this.Image3.Visible = false;
            }

            // DateTime.MinValue means no last-change date is recorded, so no last-change text is
            // shown.
            if (objPasswordpolicies.LastPasswordDate.CompareTo(DateTime.MinValue) != 0)
            {
                lblLastChange.Text = " Last Password changed on " + SpineCommon.GlobalFunctions.FormatDate(objPasswordpolicies.LastPasswordDate, enmDateFormat.DDMMMYYYY);
                // Days left is the last change date plus PassExpiryDays, minus today: a change 80
                // days ago with a 90-day expiry appends 10 days remaining, while an
                // already-expired password adds no remaining-days text.
                if (DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now.Date, DateAndTime.DateAdd(DateInterval.Day, objPasswordpolicies.PassExpiryDays, objPasswordpolicies.LastPasswordDate)) > 0)
                    lblLastChange.Text = lblLastChange.Text + " ( " + Convert.ToString(DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now.Date, DateAndTime.DateAdd(DateInterval.Day, objPasswordpolicies.PassExpiryDays, objPasswordpolicies.LastPasswordDate))) + " days remaining for expiry)  ";
                Image4.Visible = true;
            }
            else
            {
                Image4.Visible = false;
            }

            // An upper limit of zero leaves the boxes' MaxLength as it is and has the strength
            // meter prefer 15 characters.
            if (objPasswordpolicies.PassLengthTo != 0)
            {
                TxtNewPasswrod_PasswordStrength.PreferredPasswordLength = (int)Math.Round(objPasswordpolicies.PassLengthTo);

                TxtNewPasswrod.MaxLength = (int)Math.Round(objPasswordpolicies.PassLengthTo);

                TxtReNewPasswrod.MaxLength = (int)Math.Round(objPasswordpolicies.PassLengthTo);
            }
            else
            {
                TxtNewPasswrod_PasswordStrength.PreferredPasswordLength = 15;
            }

        }
    }
    private void ValidateNewPass()
    {
        // Decrypted in place, so every later comparison and the save work on the decrypted text.
        txtCurrentPass.Text = General.DecryptStringAES(txtCurrentPass.Text, hEnSa.Value);
        TxtNewPasswrod.Text = General.DecryptStringAES(TxtNewPasswrod.Text, hEnSa.Value);
        TxtReNewPasswrod.Text = General.DecryptStringAES(TxtReNewPasswrod.Text, hEnSa.Value);
        if (txtCurrentPass.Text == "" )
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "Current password can not be empty.";
            return;
        }
       else if( txtCurrentPass.Text == TxtNewPasswrod.Text)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "Password can not be same as current password.";
            return;
        }
       else if (TxtNewPasswrod.Text == TxtReNewPasswrod.Text)
        {


            HRLeave.Passwordpolicies objPasswordpolicies = default(HRLeave.Passwordpolicies);



            // The policy is loaded again because the object from Page_Load lived only during the
            // first request.
            objPasswordpolicies = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"] + ""));


            objPasswordpolicies.CompanyCode = Convert.ToString(Session["CompanyCode"]);
            objPasswordpolicies.EmpCode = General.GetCurrentEmp();
            objPasswordpolicies.GetSetupValue();

            if (objPasswordpolicies.SetPassLegth == true)
            {
                // With limits 8 to 15, a 6- or 16-character password fails here; the bounds
                // themselves are allowed.
                if ((Strings.Len(TxtNewPasswrod.Text) < objPasswordpolicies.PassLengthFrom) | Strings.Len(TxtNewPasswrod.Text) > objPasswordpolicies.PassLengthTo)
                {
                    lblErrMsg.Visible = true;
                    lblErrMsg.Text = "Password length should be between " + Convert.ToString(objPasswordpolicies.PassLengthFrom) + " to " + Convert.ToString(objPasswordpolicies.PassLengthTo) + " Character " + "";
                    return;
                }
            }

            HRLeave.EmpLogin objEmpLogin = default(HRLeave.EmpLogin);
            string sReason = "";
            objEmpLogin = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"] + ""));
            sReason = "";
            objEmpLogin.CompanyCode = Convert.ToString(Session["CompanyCode"]);
            objEmpLogin.Empcode = General.GetCurrentEmp();
            objEmpLogin.Password = TxtNewPasswrod.Text;
            if (objEmpLogin.CheckPasswordStrength(TxtNewPasswrod.Text, sReason) == false)
            {
                lblErrMsg.Visible = true;
                lblErrMsg.Text = "Input password with combination of character, numbers and atleast one special character ( # @ $ & etc. ) ";

                return;
            }
            // sReason is passed by ref, so the message shown on failure is the one
            // ValidatePastPassword writes.
            if (objEmpLogin.ValidatePastPassword(txtCurrentPass.Text, TxtNewPasswrod.Text, General.GetCurrentEmp(), ref sReason) == false)
            {
                lblErrMsg.Visible = true;
                lblErrMsg.Text = sReason;
                return;
            }

            // The new password already sits in objEmpLogin.Password; UpdateUser is given the
            // current one.
            if (objEmpLogin.UpdateUser(txtCurrentPass.Text, sReason) == true)
            {
                lblMsg.Visible = true;
                lblMsg.Text = "The Password has been set.";
                // The link is shown only after a successful save; Page_Load hides it again on the
                // next request.
                hlink1.Visible = true;
            }
            else
            {
                lblErrMsg.Visible = true;
                lblErrMsg.Text = "Cannot Save Password.";
            }

        }
        else
        {
            // Reached when the new password and its re-entry differ, after the current password
            // has passed both earlier checks.
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "New Password and Password re-entered are not same !!";
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ValidateNewPass();
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Runs in PreInit because the page theme can only be set at that stage.
        this.Page.Theme = General.LoadTheme();
    }
}
