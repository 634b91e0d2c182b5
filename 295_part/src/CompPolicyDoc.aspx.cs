/*
 * Renders the company policy documents as an HTML table and offers a page method that records
 * acceptance of one document. On first load a setup flag is read into the hidden field
 * hdnIsPolicyDocsHTML. On every request where that flag is "Y", the documents for the session's
 * employee are fetched and written into Literal1. SaveDocAcceptances is static and returns "1" or
 * "0" as text for client script.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Text;
using System.Data.SqlClient;
using HRUserSetup;
using System.Data.Common;
using System.Web.Services;

public partial class CompPolicyDoc : System.Web.UI.Page
{
    private BridaFen.HomePageComp objComp;
    StringBuilder sb1;
    DataSet ds1;
    private string AdminDoc_DocPath = "/Docs/";
     
    protected void Page_Load(object sender, EventArgs e)
    {
        // The setup flag is read only once and kept in the hidden field, so postbacks reuse the
        // stored value instead of reading setup again.
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            HRUserSetup.WebSetUp objWebSetup = new WebSetUp();
            objWebSetup.ReturnWebSetup();
            hdnIsPolicyDocsHTML.Value = objWebSetup.IsPolicyDocsHTML;          
        }

        // This runs on postbacks too, so FillPolicyDocs rebuilds the table on every request while
        // the flag is "Y".
        objComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        if (hdnIsPolicyDocsHTML.Value == "Y")
        {
            FillPolicyDocs(objComp);
        }
    }


    void FillPolicyDocs(BridaFen.HomePageComp objComp)
    {
        sb1 = new StringBuilder();
        DataSet ds1;
        int I = 0;
       
        ds1 = objComp.CompanyPolicyDocs("C", "", Convert.ToInt32(Session["empcode"]));
        sb1.Append("<table style='width: 100%'>");
        for (I = 0; I <= ds1.Tables[0].Rows.Count - 1; I++)
        {
            // Any IsVisible text other than "1" skips the row entirely, including its description
            // row; a DBNull value gives "" and is skipped.
            if (ds1.Tables[0].Rows[I]["IsVisible"].ToString() != "1")
            {
                continue;
            }

            // A non-empty DocUrl makes the title a link to fdm.aspx. With no DocUrl but a title,
            // the title is shown as plain bold text. With neither, only the description row is
            // written.
            if (Convert.ToString(ds1.Tables[0].Rows[I]["DocUrl"]) != "")
            {
                sb1.Append("<tr >");
                sb1.Append("<td style='height:14px;border-bottom: silver 1px solid;'>"); 
                    sb1.Append("<a href='fdm.aspx?fpath=");
                    // fpath carries the "/Docs/" prefix plus DocUrl, while fname carries DocUrl
                    // alone; both are passed through General.EncodeData.
                    sb1.Append(General.EncodeData(AdminDoc_DocPath + Convert.ToString(ds1.Tables[0].Rows[I]["DocUrl"])));
                    sb1.Append("&fname=");
                    sb1.Append(General.EncodeData(Convert.ToString(ds1.Tables[0].Rows[I]["DocUrl"])));
                    sb1.Append("' target='_blank' >");

                    sb1.Append("<strong><span style='font-size: 8pt; font-family: Verdana'>");
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds1.Tables[0].Rows[I]["DocTitle"])));
                    sb1.Append("</span></strong></a>");
                    sb1.Append("</td>");   
                sb1.Append("</tr>");
            }
            else if (Convert.ToString(ds1.Tables[0].Rows[I]["DocTitle"]) != "")
            {
                sb1.Append("<tr >");
                sb1.Append("<td style='height:14px;border-bottom: silver 1px solid;'>");
                sb1.Append("<strong><span style='font-size: 8pt; font-family: Verdana'>");
                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds1.Tables[0].Rows[I]["DocTitle"])));
                sb1.Append("</span></strong> "); 
                sb1.Append("</td>");
                sb1.Append("</tr>");
            }
            // The description row is appended for every visible row, even when DocDesc is empty.
            sb1.Append("<tr >");
            sb1.Append("<td style='height:14px'>");
            sb1.Append("<p style='text-align: justify'>");
            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds1.Tables[0].Rows[I]["DocDesc"])));
            sb1.Append("</p>");
            sb1.Append("</td>");
            sb1.Append("</tr>");
        }

        sb1.Append("</table>");
        Literal1.Text = sb1.ToString();
        // PassThrough emits the built markup unchanged, so the HtmlEncode calls above are what
        // keep stored titles and descriptions from becoming markup.
        Literal1.Mode = LiteralMode.PassThrough;
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET rejects a theme change later in
        // the page lifecycle.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// EnableSession lets this static method read Session["Provider"] through HttpContext.Current.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string SaveDocAcceptances(int docid)
    {
        try
        {
            BridaFen.HomePageComp objHPComp = new BridaFen.HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            if (!(objHPComp.savePolicyDocAcceptance(docid)))
            {
                return "0";
            }
            return "1";
        }
        catch (Exception ex)
        {
            // Any exception, including one from the save call, yields "0", the same result as a
            // save that returns false.
            string message = ex.Message;
            return "0";
        }
    }
}
