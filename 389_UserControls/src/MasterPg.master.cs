/*
 * Enforces a sliding 30-minute idle timeout for pages on this master. A missing or old LoginTime,
 * or a missing login_name or empcode, clears the whole session and registers script that points
 * the parent window at login.aspx; otherwise LoginTime is reset to now.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

public partial class MasterPg2 : System.Web.UI.MasterPage
{
    DataTable dset = null;
    SqlConnection conn = null;
    SqlCommand cmd = null;
    SqlDataAdapter sqda = null;
    string prevpage = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LoginTime"] == null)
        {
            Session.RemoveAll();
            ScriptManager.RegisterStartupScript(Page, typeof(Page), "", "<script type='text/javascript'>document.onload = parent.location.href ='login.aspx'</script>", false);
        }
        else if (Convert.ToDateTime(Session["LoginTime"]) < DateTime.Now.AddMinutes(-30) || Session["login_name"] == null || Session["empcode"] == null)
        {
            Session.RemoveAll();
            ScriptManager.RegisterStartupScript(Page, typeof(Page), "", "<script type='text/javascript'>document.onload = parent.location.href ='login.aspx'</script>", false);
        }
        else
        {
            // For example, a stamp of 10:00 and a request at 10:20 move the cutoff from 10:30 to
            // 10:50.
            Session["LoginTime"] = DateTime.Now;
        }
    }
}
