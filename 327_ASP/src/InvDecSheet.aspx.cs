/*
 * Shows and prefills the investment-declaration page for the financial year held in the user's
 * cookie. Page_Load reads that year, sends unauthenticated requests to the login page and, only on
 * the first non-postback request, fills the year list and calls FillInvData. FillInvData reads the
 * first row of the year's saved data and copies each non-empty column into its form control,
 * leaving controls with empty columns untouched.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ese;
using Ese.DataAccess;

public partial class InvDecSheet : System.Web.UI.Page
{
    CookieManager cookie = new CookieManager();
    /// <summary>
    /// Financial year used for the data lookup; 0 until Page_Load copies it from the cookie.
    /// </summary>
    int mintnyear = 0;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Read before FillInvData runs, since the lookup there uses this year.
        mintnyear = cookie.Fin_year;

        if (!Request.IsAuthenticated)
        {
            // Response.Redirect with one argument ends the current response, so nothing below runs
            // for an unauthenticated request.
            Response.Redirect("~/login.aspx");
        }

        Ese.ClassSecurity class_security = new Ese.ClassSecurity();

        // Prefilling only on the first request keeps postbacks from overwriting what the user
        // typed, which view state carries across.
        if (!IsPostBack)
        {
            IncomeTax.LoadInvDecYendropdwon(drpYear);
          FillInvData();
        }
    }

    /// <summary>
    /// Each column is copied only when it is non-null and its text is non-empty, so an empty column
    /// keeps the control's default from the markup rather than blanking it.
    /// </summary>
    void FillInvData()
    {
        Ede.ClassIncomeTax class_IT = new Ede.ClassIncomeTax();
        Ede.ClassDataTable tbl = new Ede.ClassDataTable();
        #region iNVESTMENTfROMfRONT
        tbl = class_IT.GetInvDecSheetInvstmetLendersLst(mintnyear);

        if (tbl.Rows[0]["Mediclaim"]!=null && tbl.Rows[0]["Mediclaim"].ToString() !="")
        txtAmt1.Text = tbl.Rows[0]["Mediclaim"].ToString();

        if (tbl.Rows[0]["Mediclaim80DPaidbyParents"] != null && tbl.Rows[0]["Mediclaim80DPaidbyParents"].ToString() != "")
            txtAmt1a.Text = tbl.Rows[0]["Mediclaim80DPaidbyParents"].ToString();

        if (tbl.Rows[0]["HousingLoanInt"] != null && tbl.Rows[0]["HousingLoanInt"].ToString() != "")
            txtAmt2.Text = tbl.Rows[0]["HousingLoanInt"].ToString();

        // Any non-empty value other than "0" ticks the box, e.g. "1" checks it and "0" leaves it
        // unchecked.
        if (tbl.Rows[0]["IsHouseLetOut"] != null && tbl.Rows[0]["IsHouseLetOut"].ToString() != "" && tbl.Rows[0]["IsHouseLetOut"].ToString() != "0" )
            chkIsHoueLetOut.Checked = true;

        if (tbl.Rows[0]["LenderName"] != null && tbl.Rows[0]["LenderName"].ToString() != "")
            txtLenderName.Text = tbl.Rows[0]["LenderName"].ToString();

        if (tbl.Rows[0]["LenderPanNo"] != null && tbl.Rows[0]["LenderPanNo"].ToString() != "")
            txtLenderPanNo.Text = tbl.Rows[0]["LenderPanNo"].ToString();

        if (tbl.Rows[0]["LenderAddress1"] != null && tbl.Rows[0]["LenderAddress1"].ToString() != "")
            txtAddressLine1.Text = tbl.Rows[0]["LenderAddress1"].ToString();

        if (tbl.Rows[0]["LenderAddress2"] != null && tbl.Rows[0]["LenderAddress2"].ToString() != "")
            txtAddressLine2.Text = tbl.Rows[0]["LenderAddress2"].ToString();

        if (tbl.Rows[0]["LenderAddress3"] != null && tbl.Rows[0]["LenderAddress3"].ToString() != "")
            txtAddressLine3.Text = tbl.Rows[0]["LenderAddress3"].ToString();

        if (tbl.Rows[0]["LenderAddress4"] != null && tbl.Rows[0]["LenderAddress4"].ToString() != "")
            txtAddressLine4.Text = tbl.Rows[0]["LenderAddress4"].ToString();

        if (tbl.Rows[0]["LenderType"] != null && tbl.Rows[0]["LenderType"].ToString() != "")
            {
                // The stored text is matched exactly against the list's values "F", "E" or "O" to
                // pick the selected lender type.
                drpLenderType.Items.FindByValue(tbl.Rows[0]["LenderType"].ToString()).Selected = true;
            }
        #endregion


    }
}
