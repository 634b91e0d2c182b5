// Written for the build: General.gException, the page's last error as pages that call it General read and set it
// (ApproveEmpUserLogin.aspx); it is the same field as SpineCommon.GlobalFunctions.gException that ErrorPage.aspx shows.
using System;

public partial class General
{
    public static Exception gException
    {
        get { return SpineCommon.GlobalFunctions.gException; }
        set { SpineCommon.GlobalFunctions.gException = value; }
    }
}
