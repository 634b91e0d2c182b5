using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public partial class MISHR_VisitorRptViewer : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private DataSet ds = null;
    private String Paralist = "";
    private String mFromDate = "";
    private String mToDate = "";
    private String mSearch = "";
    private String mFilter="";
    private String mSearchInby = "";
    private String mSearchOutby = "";
    private String mSearchStatus = "";
    private String mVType = "";
  
    private BrasaRo.VisiterLog objVisiterlog;
      

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
        }
    }

  

    /// <summary>
    ///    Handles the PreInit event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit. Assigning Page.Theme after this stage throws
        // InvalidOperationException, so this cannot move to Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Handles the Click event of the btnBack control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Passing false keeps the response alive, so no ThreadAbortException is raised. The rest
        // of the page lifecycle still runs after this call, and the redirect is only sent when the
        // request finishes.
        Response.Redirect("../MISHR/VisitorRpt.aspx",false);
    }
}
