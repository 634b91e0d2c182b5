/*
 * Switches the appraisal year page back to its first view when the back button is clicked, by
 * setting the MultiView's active index to 0.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mail;
using System.Security.Cryptography;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using SpineCommon;
using SpineUserSetup;
using Microsoft.Reporting.WebForms;

public partial class AppraisalYear : System.Web.UI.Page
{
    #region Button Events

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Index 0 is the first view declared in the MultiView.
        MultiView1.ActiveViewIndex = 0;
    }

    protected void hdnPMSCategoryIds_ValueChanged(object sender, EventArgs e)
    {

    }
    #endregion
}
