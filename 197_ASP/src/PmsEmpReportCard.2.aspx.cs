/*
 * Declares server control fields for an ASP.NET Web Forms page as one part of a partial class, so
 * code in its other parts can reach these controls; at page build time ASP.NET assigns each
 * protected field the control whose ID matches the field name.
 */
using organization;
using SPAttendance;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Services;
using SP_PMS.CommonControls;
using SPA = SPAttendance;
using java.util;
using SPPMS.CommonControls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using static SP.UserInterface.Components;
using SP.DatabaseLayer;
using SPHRCLASS;
using System.Net.Mail;
using SPADMIN;
using SPNotifications;

public partial class PMS_PMSEmpReportCard : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlInputGenericControl inputRange;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divprogressbar;
    protected System.Web.UI.HtmlControls.HtmlTableRow tr2;
    /// <summary>
    /// Each section below pairs a generic container with a table row field; both derive from
    /// HtmlControl, so either can be hidden through Visible.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl divKPI;
    protected System.Web.UI.HtmlControls.HtmlTableRow trKPI;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivManagerFeedback;
    protected System.Web.UI.HtmlControls.HtmlTableRow trManagerFeedback;
    /// <summary>
    /// Despite its tr prefix this field is typed as a generic container, so HtmlTableRow members
    /// such as Cells are unavailable on it; trTraining is the same.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl trApproverRatingDetails;
    protected System.Web.UI.HtmlControls.HtmlTableRow trApproverRating;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivManagerRemark;
    protected System.Web.UI.HtmlControls.HtmlTableRow trManagerRemark;
    protected System.Web.UI.HtmlControls.HtmlGenericControl trTraining;
    protected System.Web.UI.HtmlControls.HtmlTableRow trTrainingList;
}
