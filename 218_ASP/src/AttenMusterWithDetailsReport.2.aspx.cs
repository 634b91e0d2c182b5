/*
 * Handles the View button of an attendance muster report page: it writes three user titles into
 * the report header, checks each for special characters and a 100-character limit, picks a logo
 * image, shows the recalculation controls for one report type only, and then fills the grid. Any
 * failed check shows an error and returns before the grid is filled.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Titles are HTML-encoded and written to the header before the checks below run, so
            // these assignments take effect even when a later check rejects a title.
            divtitle1.InnerHtml = HttpUtility.HtmlEncode(txtTitle1.Text.Trim());
            divtitle2.InnerHtml = HttpUtility.HtmlEncode(txtTitle2.Text.Trim());
            divtitle3.InnerHtml = HttpUtility.HtmlEncode(txtTitle3.Text.Trim());

            // Empty titles skip both checks; a false result from General.SpecialChars counts as
            // invalid.
            if (txtTitle1.Text.Trim() != "" && General.SpecialChars(txtTitle1.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Title 1 can not contains special characters.", "Error");
                return;
            }
            if (txtTitle1.Text.Trim() != "" && txtTitle1.Text.Trim().Length > 100)
            {
                Message.ShowError_UP(this, "* Title 1 can not be more than 100 characters.", "Error");
                return;
            }

            if (txtTitle2.Text.Trim() != "" && General.SpecialChars(txtTitle2.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Title 2 can not contains special characters.", "Error");
                return;
            }
            if (txtTitle2.Text.Trim() != "" && txtTitle2.Text.Trim().Length > 100)
            {
                Message.ShowError_UP(this, "* Title 2 can not be more than 100 characters.", "Error");
                return;
            }

            if (txtTitle3.Text.Trim() != "" && General.SpecialChars(txtTitle3.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Title 3 can not contains special characters.", "Error");
                return;
            }
            if (txtTitle3.Text.Trim() != "" && txtTitle3.Text.Trim().Length > 100)
            {
                Message.ShowError_UP(this, "* Title 3 can not be more than 100 characters.", "Error");
                return;
            }

            // Convert.ToString turns a missing session value into an empty string, so with no
            // stored logo path the image is left unchanged.
            if (Convert.ToString(Session["HomePageProviderLogoPath"]) != "")
            {
                if (hdnDomainName.Value != "")
                {
                    // Only a domain value that does not end in "/" changes the logo; one ending in
                    // "/" leaves Image1 as it is.
                    if (hdnDomainName.Value.Substring(hdnDomainName.Value.Length - 1, 1) != "/")
                    {
                        if (General.CheckFileExists(General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]))) == true)
                        {
                            Image1.ImageUrl = General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]), "", "~/");
                        }
                        else
                        {
                            // Used when the stored logo file is not found at its user data path.
                            Image1.ImageUrl = hdnDomainName.Value + "//images/logo.jpg";
                        }
                    }
                }
            }

            // Controls are hidden for every other report type.
            if (hdnReportType.Value == "AttnMusterPlus")
            {
                btnRecalSave.Visible = true;
                lblDayLock.Visible = true;
                drpDayLock.Visible = true;
            }
            else
            {
                btnRecalSave.Visible = false;
                lblDayLock.Visible = false;
                drpDayLock.Visible = false;
            }

            // Reached only after all six title checks pass.
            FillGrid("");
        }
        catch (Exception ex)
        {
            string strErroMsg = ex.Message;
        }


    }
}
