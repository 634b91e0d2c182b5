/*
 * Declares the page class whose protected fields hold the update page's server controls. The
 * derived updateempdetails_aspx class fills each field in its builder methods, and code in this
 * class reaches the controls through these fields.
 */
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Offers two options, "0" and "1", with "1" selected by default.
    /// </summary>
    protected System.Web.UI.WebControls.RadioButtonList rdbPrevExp;
    protected System.Web.UI.WebControls.Button btnPrevExpSave;
    protected System.Web.UI.WebControls.Button btnPrevExpCancel;
    protected System.Web.UI.WebControls.TextBox txtCompName;
    protected System.Web.UI.WebControls.TextBox txtCompAddr1;
    protected System.Web.UI.WebControls.TextBox txtCompAddr2;
    protected System.Web.UI.WebControls.TextBox txtCompAddr3;
    protected System.Web.UI.WebControls.TextBox txtJoinDt;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.Label PrevExplblMsg;
    protected System.Web.UI.WebControls.Label lblPrevExpDetailsErr;
    /// <summary>
    /// Date picker that targets txtLeftDt.
    /// </summary>
    protected AjaxControlToolkit.CalendarExtender CalendarExtender9;
    protected System.Web.UI.WebControls.Label lblAttDoc;
    protected System.Web.UI.WebControls.TextBox txtLeftDt;
    protected System.Web.UI.WebControls.TextBox txtSalary;
    protected System.Web.UI.WebControls.TextBox txtDesignation;
    /// <summary>
    /// Date picker that targets txtJoinDt.
    /// </summary>
    protected AjaxControlToolkit.CalendarExtender CalendarExtender8;
    /// <summary>
    /// File picker shown in the attachment row of PnlPrevExpDetails.
    /// </summary>
    protected System.Web.UI.WebControls.FileUpload FileUpAttachDoc;
    /// <summary>
    /// Panel holding the form table. The controls above, except the radio list and the two buttons,
    /// are its children.
    /// </summary>
    protected System.Web.UI.WebControls.Panel PnlPrevExpDetails;
}
