/*
 * Wires the approval page's lifecycle handlers and sets its leave document path.
 */
using HRLeave;
using SpineUserSetup;
using System;
using System.Web;
using System.Web.UI.WebControls;

public partial class ApproveLeave : System.Web.UI.Page
{

    public ApproveLeave()
    {
        // ASP.NET raises PreInit, then PreLoad, then Load, whatever order these handlers are
        // attached in.
        PreLoad += new System.EventHandler(this.Page_PreLoad);
        PreInit += new System.EventHandler(Page_PreInit);
        Load += new System.EventHandler(this.Page_Load);
        Leave_DocPath = "/LeaveReq/";
    }
}
