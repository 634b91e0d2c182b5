/*
 * Routes an approver to the first change-of-circumstances section that the web user setup leaves
 * visible. On first load it decodes the employee code from the query string into a hidden field.
 * It then loads the setup for the session's provider and checks the section flags in a fixed
 * order, redirecting to the matching list, update or authorize page with that employee code. Any
 * exception is stored in GlobalFunctions.gException and the user is sent to ErrorPage.aspx.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;
using HRUserSetup;

public partial class startcocApr : System.Web.UI.Page
{
    EmpUserLogin objEmpUserLogin = null;
    HomePageComp objHomePageComp = null;
    EmpInfo objEmpInfo = null;
    /// <summary>
    /// Filled in by Show_Page, which reads its per-section flags after GetOtherWebUserSetup has
    /// loaded them.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    StringBuilder sb = null;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The message labels are cleared on every request, postbacks included, so stale text
            // never carries over.
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            if(!IsPostBack)
            {
                if (Request.QueryString["ecode"] != null)
                {
                    // If ecode is absent, the hidden field keeps whatever value it already holds,
                    // and that value is what gets forwarded in every redirect.
                    hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
                }
                // The routing runs only on the first load, not on postbacks.
                Show_Page();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }   
    void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be set during PreInit or earlier, so this cannot move to Page_Load.
        Page .Theme  = General.LoadTheme();
    }

    private void Show_Page()
    {
        try
        {
            Session["CallFrom"] = "";
            // The setup is keyed by the Provider session value and must be loaded before any
            // *_COCHide flag is read.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session ["Provider"]));
            objUserSetUp.GetOtherWebUserSetup();
            
            // "N" means the section is shown, and the first shown section wins. For example, if
            // Personal_COCHide is "Y" and Contact_COCHide is "N", the user is sent to the contact
            // list. Passing false to Redirect leaves the response open, and the else-if chain
            // ensures at most one redirect.
            if (objUserSetUp .Personal_COCHide =="N")
            {
                // The first four sections go to EmpInfoEditList.aspx with an ed flag and the menu
                // id from getMenuOrderId(175).
                Response.Redirect("EmpInfoEditList.aspx?coc=2&calfor=2&cInfo=" + General.EncodeData("P") + "&ecode="+General.EncodeData(hdnempcode.Value)+ "&ed=" + General.EncodeData("1")+"&mnusr=menu__"+General.getMenuOrderId (175), false);
                 
            }
            else if (objUserSetUp.Contact_COCHide == "N")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=2&calfor=1&cInfo=" + General.EncodeData("C") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") + "&mnusr=menu__"+General.getMenuOrderId (175), false);
                

            }
            else if (objUserSetUp.Immigration_COCHide == "N")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=2&calfor=18&cInfo=" + General.EncodeData("Pass") + "&ecode=" + General.EncodeData(hdnempcode.Value) +"&ed=" + General.EncodeData("1")+ "&mnusr=menu__"+General.getMenuOrderId (175), false);
                

            }
            else if (objUserSetUp.Driving_COCHide == "N")
            {
                
                Response.Redirect("EmpInfoEditList.aspx?coc=2&calfor=19&cInfo=" + General.EncodeData("D") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&ed=" + General.EncodeData("1") +"&mnusr=menu__"+General.getMenuOrderId (175), false);
                

            }
            else if (objUserSetUp.Family_COCHide == "N")
            {

                // Family, nominee, skills, languages, previous experience and qualification go to
                // UpdateEmpDetails.aspx with an encoded req value of "appr".
                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=123&cinfo=" + General.EncodeData("familydetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);
                

            }
            else if (objUserSetUp.Nominee_COCHide == "N")
            {

                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=246&cinfo=" + General.EncodeData("nomineedetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);


            }
            else if (objUserSetUp.Skills_COCHide == "N")
            {

                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=247&cinfo=" + General.EncodeData("skilldetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);


            }
            else if (objUserSetUp.Languages_COCHide == "N")
            {

                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=185&cinfo=" + General.EncodeData("languagedetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);


            }
            else if (objUserSetUp.MyDocuments_COCHide == "N")
            {

                // Documents go to AuthorizeOtherDetails.aspx, which receives only cinfo and ecode.
                Response.Redirect("AuthorizeOtherDetails.aspx?coc=2&cinfo=" + General.EncodeData("mydocument") + "&ecode=" + General.EncodeData(hdnempcode.Value), false);


            }
            else if (objUserSetUp.PrvExp_COCHide == "N")
            {

                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=550&cinfo=" + General.EncodeData("prevexpdetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);


            }
            else if (objUserSetUp.QualifiDetails_COCHide == "N")
            {

                // If every flag is something other than "N", no redirect happens and this page
                // renders as is.
                Response.Redirect("UpdateEmpDetails.aspx?coc=2&calfor=549&cinfo=" + General.EncodeData("qualificationdetails") + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&req=" + General.EncodeData("appr"), false);


            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
}
