/*
 * Master page that, on each load, sends users missing any required session value to the log-off
 * page, then passes strValue to the theme-color call and shows strValue in the version label. It
 * also builds site-absolute URLs and picks a notification icon class from the session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class MasterPg : System.Web.UI.MasterPage
{

    string strValue = "";
    int verInt = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        // A single-argument Response.Redirect ends the response, so nothing after it in Page_Load
        // runs.
        if (Session["NickName"] == null || Session["AppBaseUrl"] == null || Session["EmpTCode"] == null)
        {
            Response.Redirect(UtilityModule.absoluteWebPath + "LogOff.aspx");
        }
        AppUtility.ServerEventLogs obj = new AppUtility.ServerEventLogs();
        obj.InsertThemeColors(strValue);

        lblversion.Text = strValue;

    }

    public string GetFullUrl(string url)
    {
        return String.Concat(UtilityModule.absoluteWebPath, url);
    }

    protected string GetNotificationClassList()
    {
        try
        {
            // A null session value converts to false, giving "notifications"; a non-boolean string
            // throws and yields an empty class.
            return Convert.ToBoolean(Session["NewFeatureNoti"]) ? "notification_important" : "notifications";
        }
        catch (Exception)
        {
            return "";
        }
    }
    protected void LinkBtnPay_Click(object sender, EventArgs e)
    {
        // Sends the user to an external app-store page.
        Response.Redirect("https://itunes.apple.com/in/app/example-pay/id0000000000?mt=8");
    }
    protected void LinkAndPay_Click(object sender, EventArgs e)
    {
        Response.Redirect("https://play.google.com/store/apps/details?id=com.example.pay");

    }
}
