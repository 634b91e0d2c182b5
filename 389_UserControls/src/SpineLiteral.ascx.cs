/*
 * Renders an optional banner from the msg query-string value, read as a comma-separated flag, text
 * and CSS class, and keeps the flag in SetFlag.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class UserControls_SpineLiteral : System.Web.UI.UserControl
{
    /// <summary>
    /// Set only on a first load when msg is present; otherwise it stays null.
    /// </summary>
    public string SetFlag { set; get; }
  protected void Page_Load(object sender, EventArgs e)
  {
      string url = "ReimDetails.aspx";
      string[] ar = new string[1];
      string msg = Request.QueryString[" error"];
            
      if (!IsPostBack)
      {
         if (Request.QueryString["msg"] != null)
         {
            // Flags 1 and 2 read parts 1 and 2, so msg needs three parts. For example,
            // msg=1,Saved,note gives an h4 of class note reading Saved, and flag 2 wraps the text
            // in a link to ReimDetails.aspx. Any other flag leaves the label as it was.
            ar = (Request.QueryString["msg"]).Split(',');
            SetFlag = ar[0];
            if (ar[0] == "1")
            {
              lblHTML.Text = string.Empty;
              lblHTML.Text = "<table width='250'  bgcolor='#dee6ef' align='center'><tr align='center'><td><h4 class='" + HttpUtility.HtmlEncode(ar[2]) + "'>" + HttpUtility.HtmlEncode(ar[1]) + "</h4></td></tr></table><hr width='650' />";
            }
            else if (ar[0] == "2")
            {
              lblHTML.Text = string.Empty;
              lblHTML.Text = "<table width='250'  bgcolor='#dee6ef' align='center'><tr align='center'><td><h4 class='" + HttpUtility.HtmlEncode(ar[2]) + "'><a href = '" + url + "'>" + HttpUtility.HtmlEncode(ar[1]) + "</a></h4></td></tr></table><hr width='650' />";
            }
         }
            else
            {
                lblHTML.Text = string.Empty;
            }
        }
    
    }
}
