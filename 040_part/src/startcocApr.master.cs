/*
 * Master page for the onboarding approval screens. It shows one employee's profile sections as
 * navigation tabs and sends the approver to the matching edit page. On the first request it
 * decodes the employee code and module name from the query string. Unless the current page is the
 * start page, it then marks the active tab (setTitle), loads the employee's status and submitted
 * sections (CheckUserStatus), and applies per-section mandatory and hide flags from the user
 * setup. Tab clicks on postback go through Show_Page, which rebuilds a URL from hdnempcode.
 * Because of that, the hdn values set on the first request must be in place before any button
 * handler runs. Any exception is stored in GlobalFunctions.gException and the user is redirected
 * to ErrorPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineCommon;
using Microsoft.VisualBasic;
using SpineUserSetup;

public partial class startcocApr : System.Web.UI.MasterPage
{
    /// <summary>
    /// Setup object holding the per-section "_COCMandatory" and "_COCHide" flags. It is created
    /// anew in Page_Load on each first request that is not for the start page.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Login and status record for the employee in hdnempcode. It is filled by CheckUserStatus and
    /// read there for the remark, agreement, submission, contact details and completed sections.
    /// </summary>
    private BridaFen.EmpUserLogin objEmpUserLogin = null;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, postbacks included, so text from a previous
            // action does not linger.
            lblErrMsg.Text = string.Empty;
            lblMsg.Text = string.Empty;

            // All loading happens only on the first request. On a postback, the button handlers
            // rely on the hdn values written here earlier.
            if (!IsPostBack)
            {
                if (Request.QueryString["ecode"] != null)
                {
                    // The decoded employee code is parsed by CheckUserStatus and encoded again
                    // into every URL that Show_Page builds.
                    hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
                }

                if (Request.QueryString["cinfo"] != null)
                {
                    // The ASP.NET query string lookup ignores key case, so this reads both the
                    // "cInfo" and "cinfo" forms that Show_Page writes. setTitle compares the
                    // decoded value against names such as "familydetails".
                    hdnModName.Value = General.DecodeData(Request.QueryString["cinfo"]);
                }

                // The start page gets no tabs or buttons, and it also skips setTitle, the status
                // load and all section flag handling below.
                if (this.Page.AppRelativeVirtualPath == "~/startcocApr.aspx")//if it is the start page then not show bottom link & buttons
                {
                    pnllinks.Visible = false;
                    pnlBtn.Visible = false;
                }
                else
                {
                    // setTitle must run after hdnModName and hdnempcode are set above, because
                    // several of its branches compare against them.
                    setTitle();

                    #region CheckUserStatus
                    CheckUserStatus();
                    #endregion

                    // This must come after CheckUserStatus, which fills hdnEmpName and
                    // hdnEmpTCode. A null value becomes an empty string, and the name is shown
                    // lower-cased.
                    lblTitle.Text = "Onboard Approval for <b> <span class='custename''>" + Convert.ToString(hdnEmpName.Value ?? "").ToLower() + "</span> </b> - <b><span style='color: #ead31d;'>" + Convert.ToString(hdnEmpTCode.Value ?? "") + "</span></b>";
                    pnllinks.Visible = true;
                    pnlBtn.Visible = true;

                    // CheckUserStatus sets the placeholder visible, so normally the extra class is
                    // appended. The leading space keeps any existing CSS class intact.
                    if (BodyContentPlaceHolder.Visible == true)
                    {
                        pnlContent.CssClass += " fixedContent";
                    }

                    // The setup is loaded for the provider stored in Session["Provider"].
                    // GetOtherWebUserSetup must run before any flag below is read.
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetOtherWebUserSetup();

                    // The value and all mandatory markers are reset before the list is rebuilt
                    // from the setup flags.
                    hdnValidationInfo.Value = "";
                    lblDispMandatoryPersonal.Visible = false;
                    lblDispMandatoryContact.Visible = false;
                    lblDispMandatoryImmigration.Visible = false;
                    lblDispMandatoryDriving.Visible = false;
                    lblDispMandatoryFamily.Visible = false;
                    lblDispMandatoryNominee.Visible = false;
                    lblDispMandatorySkills.Visible = false;
                    lblDispMandatoryLanguages.Visible = false;
                    lblDispMandatoryMyDocuments.Visible = false;
                    lblDispPrvExpDetails.Visible = false;
                    lblDispQualifiDetails.Visible = false;

                    // Only an exact "Y" counts. Each mandatory section appends "|Name" and shows
                    // its marker. These names match the strings CheckUserStatus looks for in the
                    // completed-sections list.
                    if (objUserSetUp.Personal_COCMandatory == "Y") { hdnValidationInfo.Value += "|Personal"; lblDispMandatoryPersonal.Visible = true; }
                    if (objUserSetUp.Contact_COCMandatory == "Y") { hdnValidationInfo.Value += "|Contact"; lblDispMandatoryContact.Visible = true; }
                    if (objUserSetUp.Immigration_COCMandatory == "Y") { hdnValidationInfo.Value += "|Immigration"; lblDispMandatoryImmigration.Visible = true; }
                    if (objUserSetUp.Driving_COCMandatory == "Y") { hdnValidationInfo.Value += "|Driving"; lblDispMandatoryDriving.Visible = true; }
                    if (objUserSetUp.Family_COCMandatory == "Y") { hdnValidationInfo.Value += "|Family"; lblDispMandatoryFamily.Visible = true; }
                    if (objUserSetUp.Nominee_COCMandatory == "Y") { hdnValidationInfo.Value += "|Nominee"; lblDispMandatoryNominee.Visible = true; }
                    if (objUserSetUp.Skills_COCMandatory == "Y") { hdnValidationInfo.Value += "|Skills"; lblDispMandatorySkills.Visible = true; }
                    if (objUserSetUp.Languages_COCMandatory == "Y") { hdnValidationInfo.Value += "|Languages"; lblDispMandatoryLanguages.Visible = true; }
                    if (objUserSetUp.MyDocuments_COCMandatory == "Y") { hdnValidationInfo.Value += "|MyDocuments"; lblDispMandatoryMyDocuments.Visible = true; }
                    if (objUserSetUp.PrvExp_COCMandatory == "Y") { hdnValidationInfo.Value += "|PrvExpDetails"; lblDispPrvExpDetails.Visible = true; }
                    if (objUserSetUp.QualifiDetails_COCMandatory == "Y") { hdnValidationInfo.Value += "|QualifiDetails"; lblDispQualifiDetails.Visible = true; }

                    if (hdnValidationInfo.Value.Trim() != string.Empty)
                    {
                        // This drops the leading pipe. For example, with only Personal and Skills
                        // mandatory, "|Personal|Skills" becomes "Personal|Skills". An empty value
                        // is left as it is.
                        hdnValidationInfo.Value = hdnValidationInfo.Value.Substring(1, hdnValidationInfo.Value.Length - 1);
                    }

                    // Hide flags are checked separately from mandatory flags, so a hidden section
                    // still stays in hdnValidationInfo if it is also marked mandatory.
                    if (objUserSetUp.Personal_COCHide == "Y") { tdbtnPersonal.Visible = false; tdimgPersonal.Visible = false; tdLblPersonal.Visible = false; }
                    if (objUserSetUp.Contact_COCHide == "Y") { tdbtnContact.Visible = false; tdimgContact.Visible = false; tdLblContact.Visible = false; }
                    if (objUserSetUp.Immigration_COCHide == "Y") { tdbtnImmigration.Visible = false; tdimgImmigration.Visible = false; tdLblImmigration.Visible = false; }
                    if (objUserSetUp.Driving_COCHide == "Y") { tdbtnDriving.Visible = false; tdimgDriving.Visible = false; tdLblDriving.Visible = false; }
                    if (objUserSetUp.Family_COCHide == "Y") { tdbtnFamily.Visible = false; tdimgFamily.Visible = false; tdLblFamily.Visible = false; }
                    if (objUserSetUp.Nominee_COCHide == "Y") { tdbtnNominee.Visible = false; tdimgNominee.Visible = false; tdLblNominee.Visible = false; }
                    if (objUserSetUp.Skills_COCHide == "Y") { tdbtnSkills.Visible = false; tdimgSkills.Visible = false; tdLblSkills.Visible = false; }
                    if (objUserSetUp.Languages_COCHide == "Y") { tdbtnLanguages.Visible = false; tdimgLanguages.Visible = false; tdLblLanguages.Visible = false; }
                    if (objUserSetUp.MyDocuments_COCHide == "Y") { tdbtnMyDocuments.Visible = false; tdimgMyDocuments.Visible = false; tdLblMyDocuments.Visible = false; }
                    // The previous-experience button cell is named tdbtnPrvJobExp, while its image
                    // and label cells use PrvExpDetails.
                    if (objUserSetUp.PrvExp_COCHide == "Y") { tdbtnPrvJobExp.Visible = false; tdimgPrvExpDetails.Visible = false; tdLblPrvExpDetails.Visible = false;}
                    if (objUserSetUp.QualifiDetails_COCHide == "Y") { tdbtnQualificationDetails.Visible = false; tdimgQualifiDetails.Visible = false; tdLblQualifiDetails.Visible = false; }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global so the error page can read it after the
            // redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    /// <summary>
    /// To load employee's approval and section completion status
    /// </summary>
    private void CheckUserStatus()
    {
        try
        {
            List<string> complStatus = null;

            objEmpUserLogin = new BridaFen.EmpUserLogin();

            General.NewEmployee = true;
            // Conversion.Val reads the leading numeric part of the text. For example, "123abc"
            // gives 123, and an empty code gives 0. The result is then converted to an int for the
            // login lookup.
            objEmpUserLogin.emp_code = Convert.ToInt32(Conversion.Val(hdnempcode.Value ?? ""));
            objEmpUserLogin.FillEmpUserLogin();
            // The approver's remark is shown only when the status is "R" and the remark is not
            // blank. In every other case, any earlier text is cleared.
            if (objEmpUserLogin.ApproveStatus == "R" && (objEmpUserLogin.Appr_Remark.Trim() != string.Empty))
            {
                lblApprRemarkDisp.Text = "<b>Approver remark : </b>" + objEmpUserLogin.Appr_Remark;
            }
            else
            {
                lblApprRemarkDisp.Text = "";
            }
            // Agreement, submission and contact details are copied into hdn controls so they are
            // available after this method returns, in the title and on the client side.
            hdnAgree.Value = Convert.ToString(objEmpUserLogin.CheckAgree);
            hdnAgreeDate.Value = Convert.ToString(objEmpUserLogin.AgreeDate);
            hdnSubmit.Value = Convert.ToString(objEmpUserLogin.SubmitDetails);
            hdnEmpTCode.Value = objEmpUserLogin.EmpTcode;
            hdnEmpName.Value = objEmpUserLogin.EmpName;
            hdnEmpEmail.Value = objEmpUserLogin.EmpEmail;
            hdnEmpMobile.Value = objEmpUserLogin.EmpMobile;

            // All tabs are re-enabled, the note is cleared and every completion tick is hidden.
            // Only sections found in the submitted list are then ticked again.
            btnPersonal.Enabled = true;
            btnContact.Enabled = true;
            btnImmigration.Enabled = true;
            btnDriving.Enabled = true;
            btnFamily.Enabled = true;
            btnNominee.Enabled = true;
            btnSkills.Enabled = true;
            btnLanguages.Enabled = true;
            btnMyDocuments.Enabled = true;
            btnQualificationDetails.Enabled = true;
            btnPrvJobExp.Enabled = true;
            lblProcessNote.Text = "";
            BodyContentPlaceHolder.Visible = true;

            imgPersonal.Visible = false;
            imgContact.Visible = false;
            imgImmigration.Visible = false;
            imgDriving.Visible = false;
            imgFamily.Visible = false;
            imgNominee.Visible = false;
            imgSkills.Visible = false;
            imgLanguages.Visible = false;
            imgMyDocuments.Visible = false;
            imgPrvExpDetails.Visible = false;
            imgQualifiDetails.Visible = false;
            // The section names returned for "submitted" are matched exactly and case-sensitively.
            // If the list is null, every tick stays hidden.
            complStatus = objEmpUserLogin.getUserCompletionStatus("submitted");
            if (complStatus != null)
            {              
                if (complStatus.Contains("Personal")==true)
                {
                    imgPersonal.Visible = true;
                }
                if (complStatus.Contains("Contact") == true)
                {
                    imgContact.Visible = true;
                }
                if (complStatus.Contains("Immigration") == true)
                {
                    imgImmigration.Visible = true;
                }
                if (complStatus.Contains("Driving") == true)
                {
                    imgDriving.Visible = true;
                }
                if (complStatus.Contains("Family") == true)
                {
                    imgFamily.Visible = true;
                }
                if (complStatus.Contains("Nominee") == true)
                {
                    imgNominee.Visible = true;
                }
                if (complStatus.Contains("Skills") == true)
                {
                    imgSkills.Visible = true;
                }
                if (complStatus.Contains("Languages") == true)
                {
                    imgLanguages.Visible = true;
                }
                if (complStatus.Contains("MyDocuments") == true)
                {
                    imgMyDocuments.Visible = true;
                }
                if (complStatus.Contains("PrvExpDetails") == true)
                {
                    imgPrvExpDetails.Visible = true;
                }
                if (complStatus.Contains("QualifiDetails") == true)
                {
                    imgQualifiDetails.Visible = true;
                }
            }          
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    //Navigation button click
    protected void btnPersonal_Click(object sender, System.EventArgs e)
    {
        // Each tab handler passes a fixed key to Show_Page. The key must match a branch there
        // exactly, or the click does nothing.
        Show_Page("Employment Info");
    }

    protected void btnContact_Click(object sender, System.EventArgs e)
    {
        Show_Page("Contact Info Profile");
    }

    protected void btnImmigration_Click(object sender, System.EventArgs e)
    {
        Show_Page("Passport Details");
    }

    protected void btnDriving_Click(object sender, System.EventArgs e)
    {
        Show_Page("Driving Licenses Details");
    }

    protected void btnFamily_Click(object sender, System.EventArgs e)
    {
        Show_Page("Family");
    }

    protected void btnNominee_Click(object sender, System.EventArgs e)
    {
        Show_Page("Nominee");
    }

    protected void btnSkills_Click(object sender, System.EventArgs e)
    {
        Show_Page("Skills");
    }

    protected void btnLanguages_Click(object sender, System.EventArgs e)
    {
        Show_Page("Languages");
    }

    protected void btnMyDocuments_Click(object sender, System.EventArgs e)
    {
        Show_Page("MyDocuments");
    }

    protected void btnPrvJobExp_Click(object sender, System.EventArgs e)
    {
        Show_Page("PrvExp");
    }

    protected void btnQualificationDetails_Click(object sender, System.EventArgs e)
    {
        Show_Page("qualificationdetails");
    }

    /// <summary>
    /// Maps a tab key to its edit page and redirects there, carrying the encoded employee code. An
    /// unknown key falls through every branch without redirecting.
    /// </summary>
    private void Show_Page(string mFor)
    {
        try
        {
            // CallFrom is cleared before leaving so the target page does not see a value left over
            // from an earlier flow.
            Session["CallFrom"] = "";
            if (mFor == "Contact Info Profile")
            {
                // The redirect passes false, so the response is not ended and no abort exception
                // reaches the catch below. The "cInfo" value is what setTitle tests on the target
                // page to mark the Contact tab.
                Response.Redirect("EmpInfoEditList.aspx?coc=2" + "&calfor=1" + "&cInfo=" + General.EncodeData("C") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__" + General.getMenuOrderId(175), false);
            }
            else if (mFor == "Employment Info")
            {
                // Employment Info uses cInfo "P", which setTitle maps back to the Personal tab.
                Response.Redirect("EmpInfoEditList.aspx?coc=2" + "&calfor=2" + "&cInfo=" + General.EncodeData("P") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__" + General.getMenuOrderId(175), false);
            }
            else if (mFor == "Passport Details")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=2" + "&calfor=18" + "&cInfo=" + General.EncodeData("Pass") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__" + General.getMenuOrderId(175), false);
            }
            else if (mFor == "Driving Licenses Details")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=2" + "&calfor=19" + "&cInfo=" + General.EncodeData("D") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__" + General.getMenuOrderId(175), false);
            }
            else if (mFor == "Family")
            {
                // UpdateEmpDetails targets use the lower-case "cinfo" key. Page_Load decodes that
                // value into hdnModName, and setTitle compares it to "familydetails" to mark the
                // tab.
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=123" + "&cinfo=" + General.EncodeData("familydetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
            else if (mFor == "Nominee")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=246" + "&cinfo=" + General.EncodeData("nomineedetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
            else if (mFor == "Skills")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=247" + "&cinfo=" + General.EncodeData("skilldetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
            else if (mFor == "Languages")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=185" + "&cinfo=" + General.EncodeData("languagedetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
            else if (mFor == "MyDocuments")
            {
                // The documents page gets only coc and ecode, in that order. setTitle's last
                // branch matches the literal "?coc=2&ecode=" and depends on this order.
                Response.Redirect("AuthorizeOtherDetails.aspx?coc=2" + "&ecode=" + General.EncodeData(hdnempcode.Value), false);
            }
            else if (mFor == "PrvExp")
            {
                // "prevexpdetails" and "qualificationdetails" below must match the strings that
                // setTitle compares hdnModName against.
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=550" + "&cinfo=" + General.EncodeData("prevexpdetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
            else if (mFor == "qualificationdetails")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=2" + "&calfor=549" + "&cinfo=" + General.EncodeData("qualificationdetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Marks one tab as "active" from the current URL and hdnModName. The first matching branch
    /// wins, so at most one tab is marked, and a URL that matches no branch marks none.
    /// </summary>
    private void setTitle()
    {
        // Query.Contains is case-sensitive, so the cInfo branches match only the "&cInfo=" form
        // used for EmpInfoEditList. Pages reached with "&cinfo=" are recognised through hdnModName
        // instead.
        if (this.Page.Request.Url.Query.Contains("?coc=2") && this.Page.Request.Url.Query.Contains("&cInfo=" + General.EncodeData("Pass")))
        {
            tdbtnImmigration.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && this.Page.Request.Url.Query.Contains("&cInfo=" + General.EncodeData("P")))
        {
            tdbtnPersonal.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && this.Page.Request.Url.Query.Contains("&cInfo=" + General.EncodeData("D")))
        {
            tdbtnDriving.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "familydetails")
        {
            tdbtnFamily.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "nomineedetails")
        {
            tdbtnNominee.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "skilldetails")
        {
            tdbtnSkills.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "languagedetails")
        {
            tdbtnLanguages.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "prevexpdetails")
        {
            tdbtnPrvJobExp.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && hdnModName.Value == "qualificationdetails")
        {
            tdbtnQualificationDetails.Attributes["class"] = "active";
        }
        else if (this.Page.Request.Url.Query.Contains("?coc=2") && this.Page.Request.Url.Query.Contains("&cInfo=" + General.EncodeData("C")))
        {
            tdbtnContact.Attributes["class"] = "active";
        }

        else if (this.Page.Request.Url.Query.Contains("?coc=2&ecode=" + General.EncodeData(hdnempcode.Value)))
        {
            tdbtnMyDocuments.Attributes["class"] = "active";
        }
    }
}
