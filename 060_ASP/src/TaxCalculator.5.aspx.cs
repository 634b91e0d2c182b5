/*
 * Sets the browser title on every request; the page's controls, such as the hidden fields and
 * buttons, are declared in the designer half of this partial class.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineUserSetup.BLL;
using SpineUserSetup.BO;
using SoldaFen.BO;
using SpineSalary.BLL;
using SpineCommonLib;


public partial class TaxCalculator : System.Web.UI.Page
{

    /// <summary>
    /// Page Load method 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {        
        // There is no IsPostBack check, so this also runs on postbacks.
        Page.Title = PayMasterPageTitle.PaySlip;
    }

    protected void BtnCalculateTax_click(object sender, EventArgs e)
    {
    }

}
