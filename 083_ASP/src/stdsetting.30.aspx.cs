/*
 * Declares the web controls for the partial StdSetting page that the SMS and mail handlers read
 * and write.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Security.Cryptography;

using Microsoft.VisualBasic;
using Spine;
using Spine.CommonCS;

public partial class StdSetting : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Label lblLastModifiedDt;
    protected System.Web.UI.WebControls.Literal ltrEmailMsg;
    protected System.Web.UI.WebControls.Label Label15;
    /// <summary>
    /// Shows the outcome of loading or saving the SMS settings file.
    /// </summary>
    protected System.Web.UI.WebControls.Label lblStr;
    protected System.Web.UI.WebControls.Label Label46;
    /// <summary>
    /// Holds the full stored URL on load, and its base part, before the query, on save.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtSMSUrl;
    protected System.Web.UI.WebControls.Label Label47;
    protected System.Web.UI.WebControls.Label Label39;
    protected System.Web.UI.WebControls.Label Label40;
    protected System.Web.UI.WebControls.Label Label41;
    protected System.Web.UI.WebControls.TextBox txtSenderIdPre;
    protected System.Web.UI.WebControls.TextBox txtSenderIdVal;
    protected System.Web.UI.WebControls.Label Label42;
    /// <summary>
    /// Each "Pre" box holds a query parameter name for the save, and each "Val" box shows the value
    /// read from the template.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtUserIdPre;
    protected System.Web.UI.WebControls.TextBox txtUserIdVal;
    protected System.Web.UI.WebControls.Label Label43;
    protected System.Web.UI.WebControls.TextBox txtPassPre;
    protected System.Web.UI.WebControls.TextBox txtPassVal;
    protected System.Web.UI.WebControls.Label Label44;
    /// <summary>
    /// Filled by LoadSMSSetUp from the fourth template segment and then from the fifth when that
    /// segment exists.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtMobPre;
    protected System.Web.UI.WebControls.Label lblMobileSample;
    protected System.Web.UI.WebControls.Label Label45;
    protected System.Web.UI.WebControls.TextBox txtMsgPre;
    protected System.Web.UI.WebControls.Label lblSampleMsg;
    protected System.Web.UI.WebControls.Label Label48;
    protected System.Web.UI.WebControls.TextBox txtMobNoPre;
    protected System.Web.UI.WebControls.Label Label49;
    /// <summary>
    /// Saved as the "True" or "False" text of SMS_EnableTLS12 and read back with Convert.ToBoolean.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox chkSMSEnableTLS12;
}
