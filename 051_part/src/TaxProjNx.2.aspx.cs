/*
 * Passes the page's period and tax regime drop-down controls to their loading methods on the first
 * request only.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SSS;
using SPvarDefs;
using System.Data.SqlClient;
using ItzServices;
using System.Web.Configuration;
using HiQPdf;

public partial class TaxProjNx : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback this is skipped, so the controls keep whatever state ASP.NET restored for
        // them.
        if (!IsPostBack)
        {
            PopulatePeriodDrpdwn(drpPeriod);
            LoadTaxRegimeData(ddlTaxRegime);
        }
        
    }

    #region Procedures


    #endregion Procedures
}
