/*
 * Handles page load for the standard leave setting page: for the add form it checks the document
 * entitlement and, on the first request only, shows the add view.
 */
using System.Data.SqlClient;
using System;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    SqlDataReader dr;
    String ConnectionString = SystemParameter.GetConnectionString();
    String response;
    SqlConnection Conn;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["RequestFor"] == "AddForm")
        {
            ViewState["Doc_Authenticate"] = DocumentEntitlement.GetDocumentAuthentication("LEAVESTDSET");
            ViewState["Doc_Entitlement_Code"] = "LEAVESTDSET";
            // Stops the load when the first entitlement flag isn't "Y", so nothing is displayed.
            if (((String[])ViewState["Doc_Authenticate"])[0] != "Y")
            {
                return;
            }
        }
        // Postbacks skip this so the display isn't rebuilt.
        if (!IsPostBack)
        {
            if (Request.QueryString["RequestFor"] == "AddForm")
            {
                ((HRLeave)Master).Display_Leave_Detail("Add");
                Display_Standard_Leave_Setting();
            }
        }
    }
}
