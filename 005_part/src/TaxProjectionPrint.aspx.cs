/*
 * Sets up the tax projection print page on its first load. Page_Load checks page access first and
 * stops early if it fails. It then either redirects to TaxProjNx.aspx when the session marks a web
 * payroll database, or sets the caption and back-page menu value, fills the combo and runs the
 * period handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DataAccess;
using Query = SpineHREss.OleDbClient.QueryHandling;
using UserSetup = SpineUserSetup.UserSetup.QueryHandling;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Text;
using BridaFen;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
    #region Declarations

    DataSet dsTax;
    TaxProjection obj;

    #endregion



    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables the button in the browser before posting back, so repeated clicks can't send
        // duplicate requests.
        btnRefresh.Attributes.Add("onclick", "this.disabled=true;" + ClientScript.GetPostBackEventReference(btnRefresh, ""));
        if (!IsPostBack)
        {

            btnPrint.Visible = false;
            // A zero result returns at once, leaving the print button hidden and the combo
            // unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            if (Convert.ToBoolean(Session["IsWebPayrollDB"]))
            {
                // Passing false lets the current request finish instead of aborting it; the else
                // branch keeps setup from running.
                Response.Redirect("TaxProjNx.aspx", false);
            }
            else
            {
                lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                FillCombo();
                // Runs the period handler with null arguments so the initial selection is
                // processed as if the user picked it.
                drpPeriod_SelectedIndexChanged(null, null);
            }
        }
    }

    #region TaxFunctions

    Hashtable Taxtab;

    StringBuilder sb;


    #endregion

}
