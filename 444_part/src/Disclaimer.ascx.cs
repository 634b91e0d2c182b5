/*
 * On the control's first load, writes a login-history row for the session's user and then shows
 * disclaimer text read from a file. The insert and the file read sit in separate try blocks, so a
 * failed insert still lets the text load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Visible = false;
        if (!IsPostBack)
        {
            // Runs on the shared CommonFuction.Connection. The check below opens that connection
            // only when CommonFuction.ConnectionState is 0.
            SqlCommand cmdUserLog = new SqlCommand("INSERT INTO UserLoginHistory (UserID,UserLoginLog,UserIPAddress) values (@pUserID, @pUserLoginLog, @pUserIPAddress)", CommonFuction.Connection);

            try
            {
                cmdUserLog.Parameters.Add("@pUserID", Session["UserAutoID"]);
                cmdUserLog.Parameters.Add("@pUserLoginLog", DateTime.Now.ToString("M/d/yyyy hh:mm:ss"));
                // The address column stores the remote host name followed by the remote address in
                // parentheses.
                cmdUserLog.Parameters.Add("@pUserIPAddress", Request.ServerVariables["REMOTE_HOST"] + " (" + Request.ServerVariables["REMOTE_ADDR"] + " )");

                if (CommonFuction.ConnectionState == 0)
                {
                    CommonFuction.Connection.Open();
                }

                cmdUserLog.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                lblErrMsg.Visible = true;
                lblErrMsg.Text = Ex.Message;
            }

            try
            {
                System.IO.StreamReader StrDR = new System.IO.StreamReader(Server.MapPath("../Source/Disclaimer.txt"));
                lblDetail.Text = StrDR.ReadToEnd();
            }
            catch (Exception ex)
            {
                lblErrMsg.Text = ex.Message;
            }
        }
    }
}
