/*
 * Declares part of a web page class with an empty checked-state change handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineAttendance.Dal;

public partial class GenericSerach : System.Web.UI.Page
{
    protected void rbt1_CheckedChanged(object sender, EventArgs e)
    {
    }
}
