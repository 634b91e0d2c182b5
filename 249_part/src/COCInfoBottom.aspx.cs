/*
 * Code-behind for a page that records an employee's agreement and submission. On first load it
 * copies the decoded adt and sbt request values into hidden fields so they survive postbacks, and
 * hides the submit button if the submit value is "1". Clicking submit calls SaveData with the
 * stored agree date and the current time. On success it hides the button and shows a wait note;
 * otherwise it shows an error label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineCommon;

public partial class COCInfoBottom : System.Web.UI.Page
{
    /// <summary>
    /// Replaced with a new instance on every SaveData call, so no state carries over between saves.
    /// </summary>
    private EmpUserLogin objEmpUserLogin = null;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects theme changes after this
        // stage.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if(!IsPostBack)
            {
                if(Convert.ToString(Request["adt"] ?? "") != "")
                {
                    hdnAgreeDate.Value = General.DecodeData(Convert.ToString(Request["adt"] ?? ""));
                }

                if(Convert.ToString(Request["sbt"] ?? "") != "")
                {
                    hdnSubmit.Value = General.DecodeData(Convert.ToString(Request["sbt"] ?? ""));
                }

                if(Convert.ToString(hdnSubmit.Value ?? "") == "1")
                {
                    btnSubmit.Visible = false;
                    lblProcessNote.Text = "Please wait....<br/>Your request is in process";
                }
            }
        }
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    private bool SaveData(byte Agree, DateTime AgreeDate, byte Submit, DateTime? SubmitDate)
    {
        try
        {
            objEmpUserLogin = new EmpUserLogin();
            objEmpUserLogin.emp_code        = General.GetCurrentEmp();
            objEmpUserLogin.userkey         = string.Empty;

            // Submitting implies agreement, so Agree=0 with Submit=1 still stores CheckAgree=1.
            if(Agree == 1 || Submit == 1)
            {
                objEmpUserLogin.CheckAgree      = 1;
            }
            else
            {
                objEmpUserLogin.CheckAgree      = 0;
            }

            objEmpUserLogin.AgreeDate       = AgreeDate;
            objEmpUserLogin.SubmitDetails   = Submit;
            objEmpUserLogin.SubmitDate      = SubmitDate;
            // Each save resets the approval fields to no approver, no date, status "I" and an
            // empty remark.
            objEmpUserLogin.emp_code_Apr    = 0;
            objEmpUserLogin.ApproveDate     = null;
            objEmpUserLogin.ApproveStatus   = "I";
            objEmpUserLogin.Appr_Remark     = string.Empty;

            if(objEmpUserLogin.SaveEmpUserLogin() == true)
            {
                return true;
            }

            return false;
        }
        catch(Exception)
        {
            // Any exception becomes false, so the caller shows "data not saved" instead of
            // redirecting.
            return false;
        }
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // If the hidden agree date can't be parsed, Convert.ToDateTime throws before SaveData
            // runs, and the catch below redirects to ErrorPage.aspx.
            if(SaveData(1, Convert.ToDateTime(hdnAgreeDate.Value), 1, DateTime.Now) == true)
            {
                btnSubmit.Visible = false;
                lblProcessNote.Text = "Please wait....<br/>Your request is in process";
            }
            else
            {
                lblMsg.Text = "Can not proceed, data not saved.";
            }
        }
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
}
