/*
 * Declares the page's database, login and helper objects plus its state fields, while Page_Load
 * does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    DBConnection Con = new DBConnection();

    Login objLogin = new Login();
    Common objCom = new Common();

    SqlTransaction transaction;

    /// <summary>
    /// Static fields here are shared by every request and user of this page in the application
    /// domain, whereas instance fields are recreated for each request.
    /// </summary>
    static int chkval = 0;
    int AttachId = 0;
    public static int FormCount;
    static string qrystr;
    public static string commandArgs;
    static bool collapseMinusFromOtherMultiView;
    static int qalificationCollapsePanelSrNo;
    static int familyDetailsCollapsePanelSrNo;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
