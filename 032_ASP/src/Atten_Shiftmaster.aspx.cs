/*
 * Builds the "Day Workings" tab of the shift master page in code rather than in markup.
 * CreateDayWorkingsTab makes a TabPanel whose content callback nests an UpdatePanel, and that
 * panel's own template lays out the second-half cut-off time inputs and the working-hours
 * checkboxes. Server controls are added in strict alternation with raw HTML fragments, so the
 * table layout depends on the order of the Add calls. Factory helpers give every time box,
 * extender and validator the same setup, and the built controls are kept in protected fields that
 * the CheckedChanged handler reads later.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineErpBase.BLL;
using System.Web.Services;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using WebConnection;
using SpineEssData;
using SpineUserSetup;
using SpineCommon;
using SpineAttendance;

public partial class Atten_ShiftMaster : System.Web.UI.Page
{
    #region ---------------Variable Declaration----------------------

    string ISEDIT = string.Empty;
    #endregion
    #region -------------------EVENT HANDLER---------------------------
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Both branches untick chkRemoveLateHrinToHrDayWork, so toggling the cut-off option always
    /// resets that box. Only its Enabled state differs: it is locked while the cut-off option is on
    /// and editable once the option is off. The handler relies on AddDayWorkingsPanelContent having
    /// already assigned both fields.
    /// </summary>
    protected void chkIsLateCutOffOutTime_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkIsLateCutOffOutTime.Checked == true)
        {
            chkRemoveLateHrinToHrDayWork.Checked = false;
            chkRemoveLateHrinToHrDayWork.Enabled = false;
        }
        else
        {
            chkRemoveLateHrinToHrDayWork.Checked = false;
            chkRemoveLateHrinToHrDayWork.Enabled = true;
        }

    }
    #endregion

    #region --------------- Web Method ----------------
    #endregion

    #region --------------- Day Workings Layout ----------------
    /// <summary>
    /// Each field stays null until its template method runs, and gets a new control each time the
    /// template is instantiated.
    /// </summary>
    protected MaskedEditValidator MaskedEditValidator5;
    protected MaskedEditValidator MaskedEditValidator6;
    protected MaskedEditValidator MaskedEditValidator7;
    protected MaskedEditExtender MaskedEditExtender5;
    protected MaskedEditExtender MaskedEditExtender7;
    protected CheckBox chkIsLateCutOffOutTime;
    protected CheckBox chkRemoveLateHrinToHrDayWork;
    protected CheckBox chkRemoveEarlyHrinToHrDayWork;
    protected Label Lable7;
    protected TextBox txtOutCutOffTime_In;
    protected TextBox txtOutCutOffTime;
    protected UpdatePanel UpdatePanel5;
    protected TabPanel TabPanel4;

    /// <summary>
    /// The template builders only store the callbacks, so the header and content controls are built
    /// later, when the TabPanel instantiates its templates. ApplyStyleSheetSkin applies the page's
    /// style sheet theme skin to the panel.
    /// </summary>
    protected TabPanel CreateDayWorkingsTab()
    {
        TabPanel4 = new TabPanel();
        TabPanel4.ApplyStyleSheetSkin(this);
        TabPanel4.HeaderTemplate = new CompiledTemplateBuilder(AddDayWorkingsHeader);
        TabPanel4.ContentTemplate = new CompiledTemplateBuilder(AddDayWorkingsContent);
        TabPanel4.HeaderText = "Day Workings";
        TabPanel4.TabIndex = 1;
        TabPanel4.ID = "TabPanel4";
        return TabPanel4;
    }

    /// <summary>
    /// The UpdatePanel wraps only what AddDayWorkingsPanelContent builds, so a postback from a
    /// control inside it, such as the cut-off checkbox, can refresh just that region. What
    /// AddDayWorkingsContentStart adds sits outside it.
    /// </summary>
    private void AddDayWorkingsContent(Control container)
    {
        AddDayWorkingsContentStart(container);

        UpdatePanel5 = new UpdatePanel();
        UpdatePanel5.TemplateControl = this;
        UpdatePanel5.ContentTemplate = new CompiledTemplateBuilder(AddDayWorkingsPanelContent);
        UpdatePanel5.ID = "UpdatePanel5";
        container.Controls.Add(UpdatePanel5);
        container.Controls.Add(Markup("\r\n"));
    }

    /// <summary>
    /// Each Markup fragment closes the cell or row before it and opens the next one. The last
    /// fragment closes two tables this method never opened, so moving or adding a control needs a
    /// matching change to the fragments around it.
    /// </summary>
    private void AddDayWorkingsPanelContent(Control container)
    {
        AddDayWorkingsFirstHalfControls(container);

        MaskedEditValidator6 = CreateTimeValidator("MaskedEditValidator6", "MaskedEditExtender4", "txtInCutOffTime_Out");
        container.Controls.Add(MaskedEditValidator6);
        container.Controls.Add(Markup("</td></tr><tr><td colspan=\"2\" style=\"height: 5px\"></td></tr><tr><td colspan=\"2\">"));

        chkIsLateCutOffOutTime = CreateCheckBox("chkIsLateCutOffOutTime", "Half Day Late Cut off Time");
        // AutoPostBack posts back on each click, so the handler can lock or unlock the box below
        // at once, without a save.
        chkIsLateCutOffOutTime.AutoPostBack = true;
        chkIsLateCutOffOutTime.CheckedChanged += chkIsLateCutOffOutTime_CheckedChanged;
        container.Controls.Add(chkIsLateCutOffOutTime);
        container.Controls.Add(Markup("</td></tr><tr><td colspan=\"2\">"));

        Lable7 = new Label();
        Lable7.TemplateControl = this;
        Lable7.ApplyStyleSheetSkin(this);
        Lable7.ID = "Lable7";
        Lable7.Text = "(Second Half)";
        container.Controls.Add(Lable7);
        container.Controls.Add(Markup("</td></tr><tr><td><b>IN &nbsp;</b>"));

        txtOutCutOffTime_In = CreateTimeTextBox("txtOutCutOffTime_In");
        container.Controls.Add(txtOutCutOffTime_In);
        container.Controls.Add(Markup("\r\n"));
        MaskedEditExtender7 = CreateTimeExtender("MaskedEditExtender7", "txtOutCutOffTime_In");
        container.Controls.Add(MaskedEditExtender7);
        container.Controls.Add(Markup("\r\n"));
        MaskedEditValidator7 = CreateTimeValidator("MaskedEditValidator7", "MaskedEditExtender5", "txtOutCutOffTime_In");
        container.Controls.Add(MaskedEditValidator7);
        container.Controls.Add(Markup("</td><td><b>OUT &nbsp;</b>"));

        txtOutCutOffTime = CreateTimeTextBox("txtOutCutOffTime");
        container.Controls.Add(txtOutCutOffTime);
        container.Controls.Add(Markup("\r\n"));
        MaskedEditExtender5 = CreateTimeExtender("MaskedEditExtender5", "txtOutCutOffTime");
        container.Controls.Add(MaskedEditExtender5);
        container.Controls.Add(Markup("\r\n"));
        MaskedEditValidator5 = CreateTimeValidator("MaskedEditValidator5", "MaskedEditExtender5", "txtOutCutOffTime");
        container.Controls.Add(MaskedEditValidator5);
        container.Controls.Add(Markup("</td></tr><tr><td colspan=\"2\">"));

        chkRemoveLateHrinToHrDayWork = CreateCheckBox("chkRemoveLateHrinToHrDayWork", "Do Not add early IN minutes in Total Working Hrs");
        container.Controls.Add(chkRemoveLateHrinToHrDayWork);
        container.Controls.Add(Markup("</td></tr><tr><td colspan=\"2\">"));

        chkRemoveEarlyHrinToHrDayWork = CreateCheckBox("chkRemoveEarlyHrinToHrDayWork", "Do Not add late OUT minutes  in Total Working Hrs");
        container.Controls.Add(chkRemoveEarlyHrinToHrDayWork);
        container.Controls.Add(Markup("</td></tr></table></td></tr></table>"));
        container.Controls.Add(Markup("\r\n"));
    }

    /// <summary>
    /// Matches the one-Control template callback signature, so it can back a
    /// CompiledTemplateBuilder for a header; it writes only the literal text.
    /// </summary>
    protected void AddOverTimeHeader(Control container)
    {
        container.Controls.Add(Markup("Over Time"));
    }

    /// <summary>
    /// The fragment is emitted as-is, so each one must fit with its neighbours to form valid HTML.
    /// </summary>
    private LiteralControl Markup(string html)
    {
        LiteralControl literal = new LiteralControl(html);
        literal.TemplateControl = this;
        return literal;
    }

    private CheckBox CreateCheckBox(string id, string text)
    {
        CheckBox checkBox = new CheckBox();
        checkBox.TemplateControl = this;
        checkBox.ApplyStyleSheetSkin(this);
        checkBox.ID = id;
        checkBox.Text = text;
        return checkBox;
    }

    /// <summary>
    /// The "MKE" validation group ties this box to the validators from CreateTimeValidator, so they
    /// are checked together.
    /// </summary>
    private TextBox CreateTimeTextBox(string id)
    {
        TextBox textBox = new TextBox();
        textBox.TemplateControl = this;
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = id;
        textBox.CssClass = "input1";
        textBox.Width = Unit.Pixel(75);
        textBox.Attributes["Style"] = "text-align: right;";
        textBox.MaxLength = 11;
        textBox.ValidationGroup = "MKE";
        return textBox;
    }

    /// <summary>
    /// The "99:99" mask with MaskType Time and AcceptAMPM false takes 24-hour hours and minutes, so
    /// an evening cut-off is typed as 18:30, not 6:30 PM.
    /// </summary>
    private MaskedEditExtender CreateTimeExtender(string id, string targetControlId)
    {
        MaskedEditExtender extender = new MaskedEditExtender();
        extender.TemplateControl = this;
        extender.ApplyStyleSheetSkin(this);
        extender.ID = id;
        extender.TargetControlID = targetControlId;
        extender.Mask = "99:99";
        extender.MessageValidatorTip = true;
        extender.MaskType = MaskedEditType.Time;
        extender.AcceptAMPM = false;
        extender.ErrorTooltipEnabled = true;
        return extender;
    }

    /// <summary>
    /// With IsValidEmpty false, a blank box fails with "Time is required" and a malformed one fails
    /// with "Invalid Time"; once the field loses focus, only "*" shows. ControlExtender and
    /// ControlToValidate are control IDs resolved when validation runs, so controls with those IDs
    /// must exist then.
    /// </summary>
    private MaskedEditValidator CreateTimeValidator(string id, string controlExtender, string controlToValidate)
    {
        MaskedEditValidator validator = new MaskedEditValidator();
        validator.TemplateControl = this;
        validator.ApplyStyleSheetSkin(this);
        validator.ID = id;
        validator.ControlExtender = controlExtender;
        validator.ControlToValidate = controlToValidate;
        validator.IsValidEmpty = false;
        validator.EmptyValueMessage = "Time is required";
        validator.InvalidValueMessage = "Invalid Time";
        validator.Display = ValidatorDisplay.Dynamic;
        validator.TooltipMessage = "Input a time";
        validator.EmptyValueBlurredText = "*";
        validator.InvalidValueBlurredMessage = "*";
        validator.ValidationGroup = "MKE";
        return validator;
    }
    #endregion
}
