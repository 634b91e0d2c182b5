/*
 * Builds, one control per method, part of the control tree for a standard-settings admin page:
 * bold and plain labels, check boxes, numeric text boxes, a panel, and literal HTML fragments that
 * open and close table rows, fieldsets and legends around them. Each builder creates its control,
 * stores it in the page field of the same name, applies the page's style-sheet skin before setting
 * its own properties, reports it through __PageInspector_SetTraceData and returns it. The Panel7
 * builder calls other builders in a fixed order and adds each result as a child, so that call
 * order is the on-screen order. Several check boxes post back on change and are wired to page
 * handlers. The fragments only make valid HTML when they render in sequence.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.Services;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.Drawing;
using Microsoft.VisualBasic;

namespace ASP
{
public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
{
    /// <summary>
    /// Builds Label142, a bold label with no text of its own; inside Panel7 it renders after the
    /// pending-email check boxes and just before the EmailNote div.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel142()
    {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        // The field is set before the control is configured, so page code can reach the label
        // through Label142 once this builder has run.
        this.Label142 = ctrl;
        // The skin is applied first so that the ID and bold setting below are set after it and
        // take precedence over any value the skin gives the same properties.
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label142";
        ctrl.Font.Bold = true;
        // The control goes to the trace hook together with fixed numbers that differ from builder
        // to builder; the builder returns the same instance afterwards.
        __PageInspector_SetTraceData(new object[] { ctrl, null, 304716, 69, false });
        return ctrl;
    }

    /// <summary>
    /// Literal HTML that opens a div with class EmailNote; that div stays open until the fragment
    /// from __BuildControl__control863 closes it, so the two labels built between them render
    /// inside it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control861()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"EmailNote\">\r\n                                            ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 304785, 111, true });
        return ctrl;
    }

    /// <summary>
    /// Builds lblOnBoardNoteEmailDate, whose text starts empty so nothing shows inside the
    /// EmailNote div until page code assigns it a value.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblOnBoardNoteEmailDate()
    {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        this.lblOnBoardNoteEmailDate = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblOnBoardNoteEmailDate";
        // An empty Text renders the label as an empty span rather than leaving it out of the
        // markup.
        ctrl.Text = "";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 304896, 75, false });
        return ctrl;
    }

    /// <summary>
    /// Whitespace-only literal; in Panel7 it sits between the two labels inside the EmailNote div
    /// and adds no visible content.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control862()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 304971, 46, true });
        return ctrl;
    }

    /// <summary>
    /// Builds lblOnBoardEmailEmp, a bold label with no starting text, the last control placed
    /// inside the EmailNote div.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblOnBoardEmailEmp()
    {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        this.lblOnBoardEmailEmp = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblOnBoardEmailEmp";
        ctrl.Font.Bold = true;
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305017, 79, false });
        return ctrl;
    }

    /// <summary>
    /// Literal HTML that closes the EmailNote div and then the fieldset; it is Panel7's last child,
    /// so the fieldset it closes is one opened by markup earlier in the panel.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control863()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </fieldset>\r\n                                ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305096, 131, true });
        return ctrl;
    }

    /// <summary>
    /// Builds Panel7 and fills it with its children: text boxes, check boxes, labels and literal
    /// fragments, created and added strictly in the order below. Rendering follows this order, so
    /// moving a call moves that control on the page, and moving a literal can leave its div or
    /// fieldset tags unbalanced. Every child builder runs here, so every field it assigns is set
    /// once Panel7 has been built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlPanel7()
    {
        System.Web.UI.WebControls.Panel ctrl = new System.Web.UI.WebControls.Panel();
        this.Panel7 = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Panel7";
        // The first child is created before the panel is cast, and the same accessor is then
        // reused for each later child.
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = this.__BuildControl__control855();
        // AddParsedSubObject on the panel's IParserAccessor adds each object as a child control,
        // the same way markup nested in the panel would.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControlLabel141();
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.LiteralControl __ctrl2;
        __ctrl2 = this.__BuildControl__control857();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.WebControls.TextBox __ctrl3;
        __ctrl3 = this.__BuildControltxtOnBoardMailSettings();
        __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.LiteralControl __ctrl4;
        __ctrl4 = this.__BuildControl__control858();
        __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.WebControls.CheckBox __ctrl5;
        // Two check boxes about pending emails come next, one for HR and one for the employee,
        // each followed by its own fragment.
        __ctrl5 = this.__BuildControlchkOnBoardpendingEmailtoHR();
        __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.LiteralControl __ctrl6;
        __ctrl6 = this.__BuildControl__control859();
        __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.WebControls.CheckBox __ctrl7;
        __ctrl7 = this.__BuildControlchkOnBoardpendingEmailtoEMP();
        __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.LiteralControl __ctrl8;
        __ctrl8 = this.__BuildControl__control860();
        __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.WebControls.Label __ctrl9;
        // Label142 must come before __BuildControl__control861 so it renders above the EmailNote
        // div rather than inside it.
        __ctrl9 = this.__BuildControlLabel142();
        __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.LiteralControl __ctrl10;
        __ctrl10 = this.__BuildControl__control861();
        __parser.AddParsedSubObject(__ctrl10);
        System.Web.UI.WebControls.Label __ctrl11;
        // The two labels go between the fragment that opens the EmailNote div and the one that
        // closes it, so both render inside the div.
        __ctrl11 = this.__BuildControllblOnBoardNoteEmailDate();
        __parser.AddParsedSubObject(__ctrl11);
        System.Web.UI.LiteralControl __ctrl12;
        __ctrl12 = this.__BuildControl__control862();
        __parser.AddParsedSubObject(__ctrl12);
        System.Web.UI.WebControls.Label __ctrl13;
        __ctrl13 = this.__BuildControllblOnBoardEmailEmp();
        __parser.AddParsedSubObject(__ctrl13);
        System.Web.UI.LiteralControl __ctrl14;
        __ctrl14 = this.__BuildControl__control863();
        __parser.AddParsedSubObject(__ctrl14);
        // The panel is reported after all fifteen children have been added, so it goes to the
        // trace hook fully filled.
        __PageInspector_SetTraceData(new object[] { ctrl, null, 303718, 1521, false });
        return ctrl;
    }

    /// <summary>
    /// Literal HTML that closes the current cell and row, then opens the EmployeeJoineeReminder row
    /// with a fieldset and the Employee Joinee/Left Mail Settings legend; the check boxes built
    /// next render inside that fieldset.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control864()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"EmployeeJoineeReminder\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Employee Joinee/Left Mail Settings</b></legend>\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305239, 336, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkAddedEmpEmailHR. It has no AutoPostBack, so ticking it sends nothing to the server
    /// by itself; its Checked state only reaches page code on a postback started by some other
    /// control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkAddedEmpEmailHR()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkAddedEmpEmailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkAddedEmpEmailHR";
        ctrl.Text = "Send Email to HR for the list of employees added yesterday in payroll ";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305575, 133, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control865()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305708, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkFNFEmpEmailHR. Unlike its neighbour it posts back as soon as it is ticked or
    /// cleared, so the page can react right away.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkFNFEmpEmailHR()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkFNFEmpEmailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkFNFEmpEmailHR";
        ctrl.Text = "Send Email to HR for the list of employees done FNF yesterday in payroll";
        // AutoPostBack makes the rendered checkbox submit the form on click; without it
        // chkFNFEmpEmailHR_CheckedChanged would only run on the next postback made by another
        // control.
        ctrl.AutoPostBack = true;
        // The handler is attached while the control is built, before postback data is processed,
        // so a change posted by the browser raises CheckedChanged in the same request.
        ctrl.CheckedChanged += new System.EventHandler(this.chkFNFEmpEmailHR_CheckedChanged);
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305752, 245, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control866()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 305997, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkFNFSendApprDetails, which follows the FNF check box on screen and starts disabled.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkFNFSendApprDetails()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkFNFSendApprDetails = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkFNFSendApprDetails";
        ctrl.Text = "Include Manager details while sending E-Mail ";
        // A disabled checkbox renders disabled and cannot be ticked in the browser; it stays that
        // way unless page code sets Enabled back to true, for example from the FNF handler.
        ctrl.Enabled = false;
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306041, 168, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control867()
    {
        // Literal HTML that ends the joinee/left fieldset, cell and row, then opens the
        // WorkflowMailReminder row with a fieldset and the Workflow Mail Settings legend; the
        // legend closes within this fragment, so the following check boxes render as fieldset
        // body.
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"WorkflowMailReminder\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Workflow Mail Settings</b></legend>");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306209, 335, true });
        return ctrl;
    }

    /// <summary>
    /// Whitespace-only separator ahead of the first workflow check box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control868()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306566, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkDialyPendingAppsMailHOD, a plain check box for a daily pending-approval reminder
    /// to managers; with no AutoPostBack, its value is read only when the page is submitted some
    /// other way.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkDialyPendingAppsMailHOD()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkDialyPendingAppsMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkDialyPendingAppsMailHOD";
        ctrl.Text = "Send daily reminder to  Manager for pending list of application to be approved";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306604, 149, false });
        return ctrl;
    }

    /// <summary>
    /// Line-break fragment; the check boxes in this section are separated by &lt;br /&gt; so each
    /// one sits on its own line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control869()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306753, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkAppMovementMailEmp, a plain check box for daily status or workflow-level mails to
    /// the employee.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkAppMovementMailEmp()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkAppMovementMailEmp = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkAppMovementMailEmp";
        ctrl.Text = "Send mail alert daily on application status/WF level movement to Employee";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306797, 139, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control870()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306936, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkFinalAppMailHOD, a plain check box for mails to managers on final approval.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkFinalAppMailHOD()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkFinalAppMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkFinalAppMailHOD";
        ctrl.Text = "Send mail alert to all  Manager on final approval of application";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 306980, 127, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control871()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 307107, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkYesterdayMadeAppsMailHR, a plain check box for the HR list of applications raised
    /// the day before.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkYesterdayMadeAppsMailHR()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkYesterdayMadeAppsMailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkYesterdayMadeAppsMailHR";
        ctrl.Text = "Send mail to HR - list of application raised yesterday";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 307151, 125, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control872()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 307276, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkYesterdayApprovedAppsMailHR, the last workflow check box; the fragment after it
    /// closes the workflow fieldset.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkYesterdayApprovedAppsMailHR()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkYesterdayApprovedAppsMailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkYesterdayApprovedAppsMailHR";
        ctrl.Text = "Send mail to HR - list of application final-approved yesterday";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 307320, 137, false });
        return ctrl;
    }

    /// <summary>
    /// Literal HTML that closes the Workflow fieldset, cell and row, then opens the
    /// AttendanceReminder row with the Attendance/Leave Mail Settings fieldset and legend.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control873()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"AttendanceReminder\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Attendance/Leave Mail Settings</b></legend>\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 307457, 373, true });
        return ctrl;
    }

    /// <summary>
    /// Whitespace separator placed directly before the ABS check box in the attendance section.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control874()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308125, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkYesterdayABSMailHOD. Its text ends mid-sentence; the text box and the consecutive
    /// day(s) fragment that follow complete it on screen, e.g. ticking it and typing 3 reads as
    /// marked ABS for 3 consecutive day(s).
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkYesterdayABSMailHOD()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkYesterdayABSMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkYesterdayABSMailHOD";
        ctrl.Text = "Send mail alert to all Manager in attendance for list of Employee(s) marked ABS for";
        // Posting back on change lets chkYesterdayABSMailHOD_CheckedChanged run at once, so the
        // page can respond to the day-count box beside it.
        ctrl.AutoPostBack = true;
        ctrl.CheckedChanged += new System.EventHandler(this.chkYesterdayABSMailHOD_CheckedChanged);
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308163, 268, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control875()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308431, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds txtYesterdayABSMailHOD, the day count that finishes the ABS sentence started by the
    /// check box before it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtYesterdayABSMailHOD()
    {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtYesterdayABSMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtYesterdayABSMailHOD";
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
        // The keypress handler calls the client-side OnlyNumber function, and MaxLength renders as
        // the input's maxlength attribute. Both act in the browser only: typed input stops at
        // three characters, so 999 is the largest all-digit value that fits and 1000 cannot be
        // typed.
        ctrl.MaxLength = 3;
        // All four day-count boxes share this CSS class, so one style rule sizes every one of
        // them.
        ctrl.CssClass = "StdSettTxtDaysBefore";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308469, 191, false });
        return ctrl;
    }

    /// <summary>
    /// Literal that supplies the words consecutive day(s) and a line break after the text box,
    /// ending the first attendance sentence.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control876()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    consecutive day(s)<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308660, 100, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkCOplusExpiryMailEmp; its text ends with in next, and the text box and day(s)
    /// fragment after it finish the sentence, e.g. in next 7 day(s).
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkCOplusExpiryMailEmp()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkCOplusExpiryMailEmp = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkCOplusExpiryMailEmp";
        ctrl.Text = "Send mail reminder to Employee for CO+ expiring in next ";
        // Posts back on change so chkCOplusExpiryMailEmp_CheckedChanged can react straight away.
        ctrl.AutoPostBack = true;
        ctrl.CheckedChanged += new System.EventHandler(this.chkCOplusExpiryMailEmp_CheckedChanged);
        __PageInspector_SetTraceData(new object[] { ctrl, null, 308760, 241, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control877()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309001, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds txtCOplusExpiryMailEmp with the same three-character, digits-by-keypress setup as the
    /// other day-count boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtCOplusExpiryMailEmp()
    {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtCOplusExpiryMailEmp = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtCOplusExpiryMailEmp";
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
        ctrl.MaxLength = 3;
        ctrl.CssClass = "StdSettTxtDaysBefore";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309039, 191, false });
        return ctrl;
    }

    /// <summary>
    /// Literal that supplies day(s) and a line break, closing the CO+ expiry sentence.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control878()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    day(s)<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309230, 88, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkSendEmailtoHRAttenAPI, a plain check box that does not post back and has no paired
    /// number box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkSendEmailtoHRAttenAPI()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkSendEmailtoHRAttenAPI = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkSendEmailtoHRAttenAPI";
        ctrl.Text = "Send Email alert to all HR if Attendance Capture API not run Yesterday.";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309318, 140, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control879()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309458, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkSendEmailtoHRReCalculateAPI, a plain check box set up the same way as the
    /// attendance-capture one before it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkSendEmailtoHRReCalculateAPI()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkSendEmailtoHRReCalculateAPI = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkSendEmailtoHRReCalculateAPI";
        ctrl.Text = "Send Email alert to all HR if Recalculate  API not run Yesterday.";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309502, 140, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control880()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309642, 44, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkXDaysABSMailHOD, the manager form of the last-N-days ABS alert; its sentence ends
    /// with the fragment reading day(s) to Manager.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkXDaysABSMailHOD()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkXDaysABSMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkXDaysABSMailHOD";
        ctrl.Text = "Send mail alert for list of Employee(s) marked ABS for last ";
        // Posts back on change to run chkXDaysABSMailHOD_CheckedChanged.
        ctrl.AutoPostBack = true;
        ctrl.CheckedChanged += new System.EventHandler(this.chkXDaysABSMailHOD_CheckedChanged);
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309686, 237, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control881()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309923, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds txtXDaysABSMailHOD, the N in the manager ABS sentence, limited in the browser to
    /// three digits.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtXDaysABSMailHOD()
    {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtXDaysABSMailHOD = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtXDaysABSMailHOD";
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
        ctrl.MaxLength = 3;
        ctrl.CssClass = "StdSettTxtDaysBefore";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 309961, 187, false });
        return ctrl;
    }

    /// <summary>
    /// Literal that supplies day(s) to Manager and a line break; it is the only part that tells
    /// this sentence apart from the HR one below, whose check box text is the same.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control882()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    day(s) to Manager.<br />\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 310148, 100, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkXDaysABSMailHR, which has the same text as chkXDaysABSMailHOD but its own ID,
    /// field and chkXDaysABSMailHR_CheckedChanged handler, so the two settings stay separate.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkXDaysABSMailHR()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkXDaysABSMailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkXDaysABSMailHR";
        ctrl.Text = "Send mail alert for list of Employee(s) marked ABS for last ";
        // Posts back on change so the HR handler runs straight away.
        ctrl.AutoPostBack = true;
        ctrl.CheckedChanged += new System.EventHandler(this.chkXDaysABSMailHR_CheckedChanged);
        __PageInspector_SetTraceData(new object[] { ctrl, null, 310248, 235, false });
        return ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control883()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 310483, 38, true });
        return ctrl;
    }

    /// <summary>
    /// Builds txtXDaysABSMailHR, the N for the HR ABS alert, set up like the other day-count boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtXDaysABSMailHR()
    {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtXDaysABSMailHR = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtXDaysABSMailHR";
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
        ctrl.MaxLength = 3;
        ctrl.CssClass = "StdSettTxtDaysBefore";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 310521, 186, false });
        return ctrl;
    }

    /// <summary>
    /// Literal that ends the HR sentence with day(s) to HR, closes the attendance fieldset, cell
    /// and row, and opens the RequestDeskReminder row with its fieldset and legend.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control884()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    day(s) to HR.<br />\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"RequestDeskReminder\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Request Desk Reminder Settings</b></legend>\r\n                                    ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 310707, 431, true });
        return ctrl;
    }

    /// <summary>
    /// Builds chkReqDeskPendingCount, the only check box in the request desk section; it does not
    /// post back.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkReqDeskPendingCount()
    {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkReqDeskPendingCount = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkReqDeskPendingCount";
        ctrl.Text = "Send Reminder Email to Employee for Pending Confirmation Application Count.";
        __PageInspector_SetTraceData(new object[] { ctrl, null, 311138, 142, false });
        return ctrl;
    }

    /// <summary>
    /// Literal that closes the request desk fieldset, cell and row, opens the UtilityReminder row
    /// and fieldset, and ends inside an open legend tag, so the next control renders as that
    /// legend's heading.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control885()
    {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"UtilityReminder\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend>\r\n                                        ");
        __PageInspector_SetTraceData(new object[] { ctrl, null, 311280, 328, true });
        return ctrl;
    }

    /// <summary>
    /// Builds lblAutoRunUtilityhead, the bold heading placed inside the open legend of the utility
    /// section.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblAutoRunUtilityhead()
    {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        this.lblAutoRunUtilityhead = ctrl;
        ctrl.ApplyStyleSheetSkin(this);
        // Text is set here before ID, unlike the other labels; the order makes no difference,
        // since both are set after the skin is applied and the skin cannot override either.
        ctrl.Text = "Run the following utilities along with Lapsed utility on a daily basis";
        ctrl.ID = "lblAutoRunUtilityhead";
        ctrl.Font.Bold = true;
        __PageInspector_SetTraceData(new object[] { ctrl, null, 311608, 195, false });
        return ctrl;
    }
}
}
