/*
 * Code-behind for a login page, shown here with two parts. One part checks whether a settings row
 * holds every value an external sign-in provider needs. The other logs a candidate in. It connects
 * to the selected company's database and checks the page's key. It then resolves the user data
 * directory, issues a forms-authentication ticket and redirects to the candidate login page with
 * the encoded company code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Data.SqlClient;
using Spine;
using AjaxControlToolkit;
using Spine.Common;
using SpineDAL;
using System.IO;
using WebConnection.ADOConnection;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


    public partial class _Default : System.Web.UI.Page, IRequiresSessionState
    {
        protected bool ValidateExternalLogin(string strProvider, DataTable dtData)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dtData;
                bool blnResult = false;
                if (dt.Rows.Count > 0)
                {
                    // Provider names are compared case-sensitively, so a name such as "Google"
                    // matches no branch and the result stays false.
                    if (strProvider == "google")
                    {
                        // Appending "" turns a DBNull cell into an empty string, so a missing or
                        // blank Google client ID, secret or redirect URL makes the result false.
                        if ((Convert.ToString(dt.Rows[0]["GoogleClientId"] + "") != "" && Convert.ToString(dt.Rows[0]["GoogleClientSecret"] + "") != "" && Convert.ToString(dt.Rows[0]["GoogleRedirectUrl"] + "") != ""))
                            blnResult = true;
                        else
                            blnResult = false;
                    }

                    if (strProvider == "AzureAD")
                    {
                        if ((Convert.ToString(dt.Rows[0]["AzureADTenantId"] + "") != "" && Convert.ToString(dt.Rows[0]["AzureADClientId"] + "") != "" && Convert.ToString(dt.Rows[0]["AzureADClientSecret"] + "") != "" && Convert.ToString(dt.Rows[0]["AzureADRedirectUrl"] + "") != ""))
                            blnResult = true;
                        else
                            blnResult = false;
                    }

                    // For "adfs" the row's columns are not read; the check is handed to
                    // ExternalLogin, but only when the table has at least one row.
                    if (strProvider == "adfs")
                    {
                        ExternalLogin cls = new ExternalLogin();
                        blnResult = cls.ValidateExternalLogin(strProvider);
                    }
                    
                }
                else
                {
                    blnResult = false;
                }
                return blnResult;
            }
            catch (Exception ex)
            {
                bool blnresult = false;
                return blnresult;
            }
        }

        protected void btnCandidateLogin_Click(object sender, EventArgs e)
        {
            string strCompCode = "";

            // The company code comes from the text box when it is visible, otherwise from the
            // dropdown's selected value.
            if (txtCompCode.Visible)
                strCompCode = txtCompCode.Text.Trim();
            else
            {
                strCompCode = dpCompanyCodeList.SelectedItem.Value;
            }

            HRLeave.EmpLogin cls = new HRLeave.EmpLogin(strCompCode);
            string strMsg = string.Empty;
            if (cls.ConnectDB(cls.Provider, ref strMsg) == false)
            {
                lblErrMsg.Text = strMsg;
                return;
            }
            else
            {
                SpineEssData.SpineEssData objSpineEssData  = new SpineEssData.SpineEssData();

                objSpineEssData.ValidateEssKey(lblUserkKey.Text);

                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(cls.Provider + ""));
                objUserSetup.GetOtherWebUserSetup();

                bool blnResult = false;

                // blnResult is set through the ref argument; if it comes back false, login stops
                // with an error.
                SetUserDataPath(objSpineEssData, objUserSetup, ref blnResult);

                if (blnResult == false)
                {
                    lblErrMsg.Text = "Can not login as User Data Directory does not exist, Contact your system administrator.";
                    return;
                }
                else
                {                   

                    Session["CanLoginURL"] = "NO";
                    // The ticket uses the fixed name "CANDIDATELOGIN" and is not persistent.
                    FormsAuthentication.RedirectFromLoginPage( "CANDIDATELOGIN", false);
                    // The company code is passed through General.EncodeData before it goes into
                    // the query string, and callfrm is set to CC.
                    Response.Redirect("~/Candidate/CandidateLogin.aspx?CompanyCode=" + General.EncodeData(strCompCode) + "&callfrm=CC");
                }              
            }
        }         


    }
