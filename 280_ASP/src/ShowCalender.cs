/*
 * Code-behind for the date picker. The constructor wires PreInit and Load by hand, because
 * automatic event wiring is off. PreInit applies the theme, and a calendar selection stores the
 * short-formatted date in session and in TextBox1.
 */
using System;

public partial class ShowCalender : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public ShowCalender()
    {
        this.PreInit += new System.EventHandler(this.Page_PreInit);
        this.Load += new System.EventHandler(this.Page_Load);
    }

    protected void Calendar1_SelectionChanged(object sender, System.EventArgs e)
    {
        // The same formatted date is kept in session under FromDate and shown in the text box that
        // the Apply script reads.
        Session["FromDate"] = SpineCommon.GlobalFunctions.FormatDate(Calendar1.SelectedDate, SpineCommon.GlobalFunctions.Format.SHORT);
        TextBox1.Text = SpineCommon.GlobalFunctions.FormatDate(Calendar1.SelectedDate, SpineCommon.GlobalFunctions.Format.SHORT);
    }

    protected void Calendar1_Unload(object sender, System.EventArgs e)
    {
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try {
            Response.Redirect("LogOff.aspx");
        }

        catch (Exception ss)
        {
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit or earlier; setting it later throws.
        this.Page.Theme = General.LoadTheme();
    }
    
}
