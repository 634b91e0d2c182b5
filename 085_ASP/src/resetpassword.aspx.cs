/*
 * Serves a password-reset page opened from a link whose "reset" query value is decoded and split
 * on '$' into tokens that give a company code and a reset identifier. On the first load, Page_Load
 * resolves the company's provider and stores the company code, provider, company name and employee
 * code in Session. It then rejects a link that was already opened, marks the request as accessed
 * and shows the policy tooltip. btnSave_Click reads those Session values to apply the length
 * policy and strength check, updates the password, and redirects to Login.aspx. Page_PreInit sets
 * the theme.
 */
using System;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class ResetPassword : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // A negative expiry makes the response count as already expired, so the browser does not
        // reuse a cached copy of this one-time page.
        Response.Expires = -1;
        // Label text persists through view state, so both labels are cleared on every request to
        // keep earlier messages from showing again.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        StringBuilder bufReset = new StringBuilder();

        // The link is processed only on the first GET; postbacks rely on the Session values and
        // the locked user box set here.
        if (IsPostBack == false)
        {
            string company = "";
            
            company="";

            string emp = "";
            string resetLink;
            string[] strEmpStatus;
            char[] delimiterChars = { '$' };
            try
            {

                resetLink = String.Empty;
                if (Request.QueryString.Count > 0)
                {
                    if (Request.QueryString["reset"] != null)
                        resetLink = General.DecodeData(Request.QueryString["reset"]);
                    else
                    {
                        lblErrMsg.Text = "Invalid Password Reset link !!!.";
                        return;
                    }

                    // For a decoded value "cid$ABC$rid$X1" the split gives
                    // ["cid","ABC","rid","X1"], and the loop sets company to "ABC" and emp to
                    // "X1"; RemoveEmptyEntries drops gaps such as "$$".
                    strEmpStatus = resetLink.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                    for (int intCounter = 0; intCounter <= strEmpStatus.Length - 1; intCounter++)
                        if (strEmpStatus[intCounter] == "cid") company = strEmpStatus[intCounter + 1];
                        else if (strEmpStatus[intCounter] == "rid") emp = strEmpStatus[intCounter + 1];
                    // Any "o" parameter, whatever its value, sets the hidden field
                    // hdnIsChangePwdOnOTPBased, which the catch block reads to redirect to
                    // forgotpass.aspx instead of showing an error.
                    if (Request.QueryString["o"] != null)
                    {
                        hdnIsChangePwdOnOTPBased.Value = "Y";
                    }
                    // The company value comes from the URL, so it is HTML-encoded before it is
                    // shown.
                    lblCompany.Text = HttpUtility.HtmlEncode(company);
                    if (emp != "" & company != "")
                    {
                        HRLeave.EmpLogin objEss = new HRLeave.EmpLogin(company);
                        // An empty provider means the company code did not resolve, and the link
                        // is treated as expired.
                        if (objEss.Provider != "")
                        {
                            // ShowPasswordPolicies and btnSave_Click later read these Session
                            // values.
                            Session["CompanyCode"] = company;
                            Session["Provider"] = objEss.Provider;
                            Session["CompanyName"] = objEss.CompanyName;

                            BridaFen.HomePageComp objHomePage = new BridaFen.HomePageComp(objEss.Provider);
                            objHomePage.ResetGUID = emp;
                            objHomePage.CheckEmpPassResetReq();
                            // IsAccessed is set to 1 on the first successful visit, so opening the
                            // same link again lands in this branch.
                            if (objHomePage.IsAccessed == 1)
                            {
                                lblErrMsg.Text = "Password Reset link is expired";
                                pnlPasswordReset.Visible = false;
                            }
                            else
                            {
                                // The stored EmpCode is the account that UpdatePassword changes on
                                // save; the user box is disabled so the name shown cannot be
                                // edited.
                                Session["EmpCode"] = objHomePage.EmpCode;
                                txtUser.Text = objHomePage.EmpTCode;
                                txtUser.Enabled = false;
                                // Saving IsAccessed here through UpdateEmpPassResetReq is what
                                // makes the link work only once.
                                objHomePage.IsAccessed = 1;
                                objHomePage.UpdateEmpPassResetReq();
                            }
                            // This runs in both branches and after the Session values are stored,
                            // because it reads them.
                            ShowPasswordPolicies();
                            
                            
                        }
                        else
                        {
                            lblErrMsg.Text = "Password Reset link is expired.";
                            pnlPasswordReset.Visible = false;
                            return;
                        }
                        
                    }
                    else
                    {
                        lblErrMsg.Text = "Invalid Page Request.";
                        pnlPasswordReset.Visible = false;
                        return;
                    }
                }
                else
                {
                    lblErrMsg.Text = "Invalid Password Reset link !!!.";
                    pnlPasswordReset.Visible = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in link handling sends the hidden-field path back to
                // forgotpass.aspx; every other failure hides the panel and shows an error.
                if (hdnIsChangePwdOnOTPBased.Value == "Y")
                {
                    Response.Redirect("forgotpass.aspx?");
                }
                else
                {
                    lblErrMsg.Text = "Invalid Password Reset link !!!.";
                    pnlPasswordReset.Visible = false;
                    return;
                }
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {

            // The checks run in order, and only the first failing one sets the message.
            if (txtUser.Text == "")
                lblErrMsg.Text = "User Name can not be blank";
            else if (txtPassword.Text == "")
                lblErrMsg.Text = "Password can not be blank";
            else if (txtConfirmPassword.Text == "")
                lblErrMsg.Text = "Confirm Password can not be blank";
            else if (txtPassword.Text != txtConfirmPassword.Text)
                lblErrMsg.Text = "Password & Confirm Password are not matching";
            else
            {

                HRLeave.Passwordpolicies objPassPolicy;

                // Appending "" turns a missing provider into an empty string before the
                // conversion.
                objPassPolicy = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"] + ""));
                objPassPolicy.CompanyCode = Convert.ToString(Session["CompanyCode"]);
                objPassPolicy.EmpCode = Convert.ToInt64(Session["EmpCode"]);

                objPassPolicy.GetSetupValue();

                // The range is inclusive: with PassLengthFrom 8 and PassLengthTo 15, lengths of 7
                // or 16 are rejected and 8 through 15 pass.
                if (objPassPolicy.SetPassLegth == true)
                {
                    if (Strings.Len(txtPassword.Text) < objPassPolicy.PassLengthFrom | Strings.Len(txtPassword.Text) > objPassPolicy.PassLengthTo)
                    {
                        lblErrMsg.Text = "Password length should be between " + Convert.ToString(objPassPolicy.PassLengthFrom) + " to " + Convert.ToString(objPassPolicy.PassLengthTo) + " Charater ";
                        return;
                    }
                }

                if (txtPassword.Text == txtConfirmPassword.Text)
                {
                    HRLeave.EmpLogin objEss = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"]));
                    lblErrMsg.Text = "";
                    objEss.EmpTCode = txtUser.Text;
                    objEss.Password = txtPassword.Text;
                    string blnPwdStrProgress = null;
                    // The strength check runs only after the length policy passes, and its failure
                    // stops the save with a message.
                    if (objEss.CheckPasswordStrength(txtPassword.Text, blnPwdStrProgress) == false)
                    {
                        lblErrMsg.Text = "Password should be combination of character, numbers and at least one special character ( # @ $ & etc. ) ";
                        return;
                    }

                    
                    HRLeave.EmpLogin objUser = new HRLeave.EmpLogin(Convert.ToString(Session["Provider"]),true);
                    // On success the user is sent to the login page to sign in with the new
                    // password; otherwise the form stays with an error.
                    if (objUser.UpdatePassword(Convert.ToString(Convert.ToInt32(Session["EmpCode"])), txtPassword.Text))
                    {
                        Response.Redirect("Login.aspx");
                    }
                    else
                    {
                        lblErrMsg.Text = "Password Reset failed";
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }


    #region Web Form Designer generated code

    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET only accepts a change to Page.Theme during PreInit, before controls are built.
        this.Page.Theme = General.LoadTheme();
    }



    #endregion
    /// <summary>
    /// Builds the hover tooltip HTML from the company's policy setup for the employee in Session.
    /// </summary>
    private void ShowPasswordPolicies()
    {
        HRLeave.Passwordpolicies objPP;
        StringBuilder s = new StringBuilder();

        objPP = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"] + ""));
        objPP.CompanyCode = Convert.ToString(Session["CompanyCode"]);
        objPP.EmpCode = Convert.ToInt64(Session["EmpCode"]);
        objPP.GetSetupValue();

        s.Append("Essential for password are as follows : <br/>");
        s.Append("Password should have combination of word,number and atleast one special character(@#$% etc.)<br/>");

        // The length line appears only when the length policy is enabled and its lower bound is
        // positive.
        if (objPP.SetPassLegth & objPP.PassLengthFrom > 0)
        {
            s.Append("Length of password should from ");
            s.Append(objPP.PassLengthFrom);
            s.Append(" to ");
            s.Append(objPP.PassLengthTo);
            s.Append(" Characters<br/>");
        }

        
        // A LastPasswordDate equal to DateTime.MinValue means no last change is recorded, so this
        // whole section is skipped.
        if (DateTime.Compare(objPP.LastPasswordDate, DateTime.MinValue) != 0)
        {
            s.Append("Last Password changed on ");
            s.Append(GlobalFunctions.FormatDate(objPP.LastPasswordDate, GlobalFunctions.DateFormatOption.IN));
            // Days remaining is the count from today to LastPasswordDate plus PassExpiryDays:
            // changed 80 days ago with 90 expiry days gives 10, and nothing is appended at or past
            // expiry.
            if (DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, DateAndTime.Now.Date, DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Day, objPP.PassExpiryDays, objPP.LastPasswordDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday,Microsoft.VisualBasic.FirstWeekOfYear.Jan1) > 0)
                s.Append(" ( " + DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, DateAndTime.Now.Date, DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Day, objPP.PassExpiryDays, objPP.LastPasswordDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday,Microsoft.VisualBasic.FirstWeekOfYear.Jan1) + " days remaining for expiry)  ");
            s.Append("<br/>");
        }

        // The PwdPolicyTooltip and PwdPolicyTooltiptext classes wrap the icon and the hidden
        // policy text for the tooltip display.
        lblPasswordPolicies.Text = "<div class='PwdPolicyTooltip'><b> Password Policies</b> <img src='images/ico_info_12x12.gif' alt='Password Policies'><span class='PwdPolicyTooltiptext'>" + s.ToString() + "</span></div>";

    }

}
