/*
 * Shows an error page that records details of the most recent failure on its first request and can
 * reveal them later. On the first request, Page_Load reads the shared gException and GErrorMsg
 * values from SpineCommon.GlobalFunctions, copies the message, text and source into session keys,
 * and clears gException. A later postback from LinkButton1 displays those session values
 * HTML-encoded. Page_Disposed resets the shared fields, and Page_PreInit applies the theme before
 * anything else runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;


public class ErrorPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label Label1;
    protected Label Label2;
    private LinkButton _LinkButton1;
    protected HyperLink btnLogin;
    protected Label lblCap1;
    protected Label lblErrorMsg;
    protected Label lblCap2;
    protected Label lblData;
    protected Label lblCap3;
    protected Label lblSource;

    public ErrorPage()
    {
        this.Unload += new EventHandler(Page_Unload);
        this.Init += new EventHandler(Page_Init);
        this.PreInit += new EventHandler(Page_PreInit);
        this.Disposed += new EventHandler(Page_Disposed);
        this.Load += new EventHandler(Page_Load);
    }
    /// <summary>
    /// The setter moves the Click subscription from the old control to the new one, so
    /// LinkButton1_Click fires only for whichever button is assigned.
    /// </summary>
    protected virtual LinkButton LinkButton1
    {
        get { return _LinkButton1; }
        set
        {
            if (_LinkButton1 != null) _LinkButton1.Click -= LinkButton1_Click;
            _LinkButton1 = value;
            if (_LinkButton1 != null) _LinkButton1.Click += LinkButton1_Click;
        }
    }
    /// <summary>
    /// Clears the shared error state at disposal so a later request does not display a failure that
    /// has already been reported.
    /// </summary>
    protected void Page_Disposed(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.gException = null;
        SpineCommon.GlobalFunctions.GErrorMsg = "";
    }
    protected void Page_Init(object sender, EventArgs e)
    {
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        Exception TestExp = null;
        lblErrorMsg.Text = "";
        lblData.Text = "";
        lblSource.Text = "";
        btnLogin.Visible = false;
        Label1.Text = "<h3><B>O</b>ops !! Sorry for your inconvenience, Please re login to the system and try again to access this page.</h3>";
        Label2.Text="<br/> Still problem persist then contact your website administrator.<br/><br/>";
        LinkButton1.Visible = true;
        // Any NullReferenceException in this block is swallowed by the empty catch, which also
        // skips the session-expired check below.
        try
        {
            // Error details are captured only on the first request; a postback from LinkButton1
            // reads the values already saved in session.
            if (!IsPostBack)
            {

                // If gException is null, calling Equals on it throws NullReferenceException, and
                // control jumps straight to the catch.
                if (!SpineCommon.GlobalFunctions.gException.Equals(TestExp))
                {

                    // A thread abort raised inside GetCurrentEmp is dropped without being
                    // recorded, and the stored session details keep their earlier values.
                    if ((SpineCommon.GlobalFunctions.gException.TargetSite.Name == "GetCurrentEmp")
                        && (SpineCommon.GlobalFunctions.gException.Message == "Thread was being aborted."))
                    {
                        SpineCommon.GlobalFunctions.gException = null;
                    }
                    else
                    {
                        // A non-empty Session["ErrorMsg"] takes priority over GErrorMsg; if both
                        // are empty, gErrorMsg keeps whatever value it already held.
                        if (Convert.ToString(Session["ErrorMsg"]) != "")
                        {
                            Session["gErrorMsg"] = Session["ErrorMsg"];
                        }
                        else if (!string.IsNullOrEmpty(SpineCommon.GlobalFunctions.GErrorMsg))
                        {
                            Session["gErrorMsg"] = SpineCommon.GlobalFunctions.GErrorMsg;

                        }

                        Session["gException"] = SpineCommon.GlobalFunctions.gException.ToString();
                        // When HelpLink is set, it is appended under a "Query :" heading, e.g.
                        // "…stack…\r\nQuery : \r\nSELECT …".
                        if (!string.IsNullOrEmpty(SpineCommon.GlobalFunctions.gException.HelpLink))
                        {
                            Session["gException"] = Session["gException"] + "\r\n"
                                        + "Query : " + "\r\n" + SpineCommon.GlobalFunctions.gException.HelpLink;
                        }
                        Session["gSource"] = SpineCommon.GlobalFunctions.gException.Source;
                        // Clearing gException here keeps a reload from capturing the same
                        // exception a second time.
                        SpineCommon.GlobalFunctions.gException = null;
                    }
                }
            }
            // A current employee id of "0" is treated as an expired session: the login link
            // replaces the details button.
            if (General.GetCurrentEmp().ToString() == "0")
            {
                Label2.Text = "<h3><B>O</b>ops !! Session Expired. Close the browser window, and try to login again.</h3>";
                btnLogin.Visible = true; LinkButton1.Visible = false;
            }
        }
        catch (NullReferenceException ex)
        {
        }   
    }
    /// <summary>
    /// Convert.ToString turns a missing gErrorMsg into an empty string, and a missing gException or
    /// gSource leaves only the caption text.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        try
        {
            
            lblCap1.Visible = true; lblCap2.Visible = true; lblCap3.Visible = true;
            lblErrorMsg.Text = HttpUtility.HtmlEncode(Convert.ToString(Session["gErrorMsg"]));
            lblData.Text=HttpUtility.HtmlEncode(Convert.ToString(" Data :"+Session["gException"]));
            lblSource.Text = HttpUtility.HtmlEncode(Convert.ToString(" Error Source : \r\n" + Session["gSource"]));
            LinkButton1.Visible = false;
        }
        catch (NullReferenceException NEx)
        {
            lblErrorMsg.Text = NEx.Message;
        }        
    }
    protected void Page_Unload(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET rejects theme changes in any later stage.
    /// </summary>
    protected void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
}
