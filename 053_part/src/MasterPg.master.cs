/*
 * Master page that sends any request without a usable session user id to SessionExpInfo.aspx with
 * SExp=E. Content pages built on it can call its menu-marking methods.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Net.Mail;
public partial class MasterPg : System.Web.UI.MasterPage
{
    public static string strPath;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            Response.Redirect("SessionExpInfo.aspx?SExp=E");
        }
        else if (Session["UserId"].ToString() == "0" || Session["UserId"].ToString() == "")
        {
            Response.Redirect("SessionExpInfo.aspx?SExp=E");
        } 
        

    }

  
}
