/*
 * Page that shows an employee's flag settings as HTML. EmpInfo.Call_FillPage produces the HTML,
 * either for the current employee or for an employee id decoded from the MgrDesk query value. The
 * markup is then adjusted, the financial year is appended to the new-regime label, and the result
 * is placed in Literal1. Any exception is stored in GlobalFunctions.gException, and the user is
 * sent to ErrorPage.aspx. Page_PreInit applies the theme.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;

public partial class TaxFlagSettingsView : System.Web.UI.Page
{
    #region "Properties"

    #endregion "Properties"
    private EmpPersonalDetail obj = null;
    private EmpInfo objEmpinfo = null;
    
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Label9.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""),  "");
       
        // Convert.ToString turns a missing Provider session value into an empty string, not null.
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmpinfo.Provider = Convert.ToString(Session["Provider"]);
        try
        {
            string sTaxFlagsHtml = string.Empty;
            
            // An empty decoded MgrDesk means the signed-in user's own record. Any other value must
            // parse as an int, or ToInt32 throws and the catch redirects.
            if ( General.DecodeData(System.Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))== "") 
                {
                sTaxFlagsHtml = System.Convert.ToString(objEmpinfo.Call_FillPage(General.GetCurrentEmp(), "Employee Flag Settings")).Trim();
                }
            else 
            {
                sTaxFlagsHtml = System.Convert.ToString(objEmpinfo.Call_FillPage(System.Convert.ToInt32(General.DecodeData(System.Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), "Employee Flag Settings")).Trim();
            }
            if (sTaxFlagsHtml != string.Empty)
            {
                // The year text needs an underscore and at least four characters after it. For
                // example, "x_2324" gives "23" and "24", which becomes "  (F.Y. 2023 - 2024)".
                string[] tempTaxRegime_Yr = GlobalFunctions.TaxRegime_Yr.ToLower().Split(new char[] { '_' });
                string sDohYear = tempTaxRegime_Yr[1];
                string sFromYear = sDohYear.Substring(0,2);
                string sToYear = sDohYear.Substring(2,2);
                string sFinancialYear = "  (F.Y. 20"+ sFromYear + " - 20" + sToYear + ")";
                // The fixed widths are swapped for the TaxEligi class, and the other widths and
                // height styles are stripped.
                sTaxFlagsHtml = sTaxFlagsHtml.Replace("width='100%'", "class='TaxEligi'").Replace("width='10%'", "").Replace("width='20%'", "").Replace("style='height: 18px'", "")
                .Replace("Deduct my TDS as per new Tax Regime", "Deduct my TDS as per new Tax Regime " + sFinancialYear);
            }
            Literal1.Text = sTaxFlagsHtml;
   
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }

    }
    /// <summary>
    /// ASP.NET allows Page.Theme to be set only in PreInit or earlier, otherwise it throws.
    /// </summary>
    protected void Page_PreInit( object sender,  EventArgs e )
    {
        Page.Theme = General.LoadTheme();
    }
}
