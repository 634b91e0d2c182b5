/*
 * Declares the server controls for one part of the page class: three tab panels, their buttons,
 * three radio buttons and four checkboxes. No logic runs here. Each field is null until the page
 * framework assigns a control whose ID matches its name.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

public partial class PMSStdSett : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Button btnSaveLblSett;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected AjaxControlToolkit.TabPanel pnlLabelSett;
    /// <summary>
    /// The three radio buttons are separate fields with no shared group in this code, so nothing
    /// here stops more than one from being checked.
    /// </summary>
    protected System.Web.UI.WebControls.RadioButton rdoPositiveRating;
    protected System.Web.UI.WebControls.RadioButton rdoZeroRating;
    protected System.Web.UI.WebControls.RadioButton rdoNegativeRating;
    protected System.Web.UI.WebControls.Button btnSaveRating;
    protected AjaxControlToolkit.TabPanel pnlPMSRating;
    protected System.Web.UI.WebControls.CheckBox chkSendGoalEmailtoApprover;
    protected System.Web.UI.WebControls.CheckBox chkSendGoalEmailtoEmployee;
    protected System.Web.UI.WebControls.CheckBox chkSendGoalSMStoApprover;
    protected System.Web.UI.WebControls.CheckBox chkSendGoalSMStoEmployee;
    protected System.Web.UI.WebControls.Button btnGoalSettSave;
    protected AjaxControlToolkit.TabPanel tbGoalSetting;
}
