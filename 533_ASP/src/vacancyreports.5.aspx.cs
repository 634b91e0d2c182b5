/*
 * On first load, clears two hidden fields and puts the signed-in user's code from the session into
 * one of them; postbacks leave both fields as they are.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using Microsoft.Reporting.WebForms;
using System.Security.Cryptography;
using localhost;
using SpineHR;

public partial class VacancyReports : System.Web.UI.Page
{
    ReportParameter[] Parameters;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            hdnVacancyFor.Value = "";
            hdnVacancyForCode.Value = "";

            // Session["UserRow"] must hold a CyleZa.Login.UserRow; if it is missing or of another
            // type, this line throws.
            hdnVacancyForCode.Value = ((CyleZa.Login.UserRow)Session["UserRow"]).UserCode;
        }
    }
}
