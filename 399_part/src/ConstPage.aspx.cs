/*
 * On every load, postbacks included, the page saves attendance through DailyAttendance for the
 * provider held in session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineAttendance;

public partial class ConstPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Session["Provider"] must be set before this page is requested, since ToString is called
        // on it without a check.
        DailyAttendance oDailyAttendance = new DailyAttendance(Session["Provider"].ToString());
        oDailyAttendance.SaveAttendenceNew();
    }
}
