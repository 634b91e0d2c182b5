/*
 * Builds the controls for the Workflow Application and Process Mode sections of the standard
 * settings admin page. Each builder creates one control, stores it in the page field of the same
 * name, applies the page's skin, sets its ID and properties, and returns it. The literal builders
 * return fixed HTML fragments that open and close the rows, cells and fieldsets around those
 * controls, so they only form valid markup when emitted in sequence around them. Some controls are
 * linked only by ID strings: calendar extenders to text boxes and image buttons, and client mouse
 * handlers to the note cell.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
    {
        private LiteralControl __BuildControl__control315()
        {
            // Closes the previous section's nested table and opens the row with id
            // WorkflowApplication, leaving an open header cell with class SpineTDLight that the
            // white Label50 title fills.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr id=\"WorkflowApplication\">\r\n            <td style=\"padding-left: 0px; padding-top: 15px\">\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td class=\"SpineTDLight\">\r\n                            ");
        }

        private Label __BuildControlLabel50()
        {
            Label label = new Label();
            Label50 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label50";
            // White text is set here because the title sits in the SpineTDLight header cell opened
            // by the preceding fragment.
            label.ForeColor = Color.White;
            label.Text = "Workflow Application Settings :";
            return label;
        }

        private LiteralControl __BuildControl__control316()
        {
            // Defines the note cell with id tdAppStatusNote; the two application-status check
            // boxes refer to it by that id in their client mouse handlers, so renaming the id here
            // breaks their highlighting.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td id=\"tdAppStatusNote\" style=\"height: 20px; color: #434343\">\r\n                            <div>\r\n                                <b>Note *</b> Application status will be shown in detail entry view only.\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkShowAppStatusHOD_HR()
        {
            CheckBox checkBox = new CheckBox();
            chkShowAppStatusHOD_HR = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            // Highlights the note cell in pale yellow while the pointer is over this check box and
            // resets it to white on leave, tying the note to this option.
            checkBox.Attributes["onmouseover"] = "tdAppStatusNote.style.backgroundColor='#ffffcc'";
            checkBox.Attributes["onmouseout"] = "tdAppStatusNote.style.backgroundColor='#FFFFFF'";
            checkBox.ID = "chkShowAppStatusHOD_HR";
            checkBox.Text = "Show application status to HOD(Approver) and HR";
            return checkBox;
        }

        private LiteralControl __BuildControl__control317()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkShowAppStatusEmp()
        {
            CheckBox checkBox = new CheckBox();
            chkShowAppStatusEmp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            // Same highlighting as the HOD/HR check box, so both status options point the user at
            // the same note.
            checkBox.Attributes["onmouseover"] = "tdAppStatusNote.style.backgroundColor='#ffffcc'";
            checkBox.Attributes["onmouseout"] = "tdAppStatusNote.style.backgroundColor='#FFFFFF'";
            checkBox.ID = "chkShowAppStatusEmp";
            checkBox.Text = "Show application status to Employee";
            return checkBox;
        }

        private LiteralControl __BuildControl__control318()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkShowAllPrimaryAppr()
        {
            CheckBox checkBox = new CheckBox();
            chkShowAllPrimaryAppr = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowAllPrimaryAppr";
            checkBox.Text = "Show all Primary Approver in My Approver";
            // Clicking runs a client-side function named chkShowApprover defined in the page
            // script; this check box does not post back to the server.
            checkBox.Attributes["onclick"] = "chkShowApprover();";
            return checkBox;
        }

        private LiteralControl __BuildControl__control319()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkShowAllSecondaryAppr()
        {
            CheckBox checkBox = new CheckBox();
            chkShowAllSecondaryAppr = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowAllSecondaryAppr";
            checkBox.Text = "Show all Secondary Approver in My Approver";
            return checkBox;
        }

        private LiteralControl __BuildControl__control320()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlChkCutoffbasedworkflow()
        {
            CheckBox checkBox = new CheckBox();
            ChkCutoffbasedworkflow = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "ChkCutoffbasedworkflow";
            // The bold tags in Text render as markup because CheckBox writes its Text into the
            // label without HTML-encoding it.
            checkBox.Text = "For Cut off based workflow, Consider Cut off <b> and </b> Category both while Making Application ";
            return checkBox;
        }

        private LiteralControl __BuildControl__control321()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private Label __BuildControlLabel55()
        {
            Label label = new Label();
            Label55 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label55";
            label.Text = "On (workflow) time bar of the application, Take this action :";
            return label;
        }

        private LiteralControl __BuildControl__control322()
        {
            // A non-breaking space separates the Label55 caption from the dropdown that follows it
            // on the same line.
            return new LiteralControl("\r\n                            &nbsp;");
        }

        private ListItem __BuildControl__control324()
        {
            return new ListItem { Value = "L", Text = "Lapse" };
        }

        private ListItem __BuildControl__control325()
        {
            return new ListItem { Value = "A", Text = "Approve" };
        }

        /// <summary>
        /// Adds the two options in a fixed order; with no selection set elsewhere, a DropDownList
        /// shows its first item, so Lapse is the default.
        /// </summary>
        private void __BuildControl__control323(ListItemCollection items)
        {
            items.Add(__BuildControl__control324());
            items.Add(__BuildControl__control325());
        }

        private DropDownList __BuildControldpOnlapse()
        {
            DropDownList dropDown = new DropDownList();
            // The stored item values are L and A; code reading dpOnlapse's selected value sees
            // these letters, not the display text.
            dpOnlapse = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "dpOnlapse";
            __BuildControl__control323(dropDown.Items);
            return dropDown;
        }

        private LiteralControl __BuildControl__control326()
        {
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
        }

        private LiteralControl __BuildControl__control327()
        {
            return new LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkHod_Wo_Ph_LapsedUtility()
        {
            CheckBox checkBox = new CheckBox();
            chkHod_Wo_Ph_LapsedUtility = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkHod_Wo_Ph_LapsedUtility";
            checkBox.Text = "Do not consider HOD's weekly off and paid holiday for Lapsed utility.";
            return checkBox;
        }

        private LiteralControl __BuildControl__control328()
        {
            // The row opened here has display:none, so the check box that follows is rendered into
            // the page but hidden from the user.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"display: none;\">\r\n                        <td>\r\n                            ");
        }

        private CheckBox __BuildControlchkHrDeleteButton()
        {
            CheckBox checkBox = new CheckBox();
            chkHrDeleteButton = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkHrDeleteButton";
            checkBox.Text = "Allow HR To Delete Leave Application and WorkFlow Data";
            return checkBox;
        }

        private LiteralControl __BuildControl__control329()
        {
            // Opens a fieldset whose legend will hold the chkShowEmpInfotoApprover check box,
            // grouping it with CheckBoxList1 below.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\">\r\n                            <fieldset>\r\n                                <legend>\r\n                                    ");
        }

        private CheckBox __BuildControlchkShowEmpInfotoApprover()
        {
            CheckBox checkBox = new CheckBox();
            chkShowEmpInfotoApprover = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkShowEmpInfotoApprover";
            checkBox.Text = "<b>Show Employee Details to Manager in my workflow</b>";
            checkBox.Attributes["data-newfeature"] = "ADMSetupEmpDetailsApprover";
            // Each toggle posts the page back and raises chkShowEmpInfotoApprover_CheckedChanged
            // on the server.
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += chkShowEmpInfotoApprover_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control330()
        {
            return new LiteralControl("</legend>\r\n                                ");
        }

        private CheckBoxList __BuildControlCheckBoxList1()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            CheckBoxList1 = checkBoxList;
            checkBoxList.ApplyStyleSheetSkin(this);
            checkBoxList.ID = "CheckBoxList1";
            // Items flow left to right, four per row; for example, ten items render as rows of 4,
            // 4 and 2. Items are matched against stored values in BindEmpDetails.
            checkBoxList.RepeatColumns = 4;
            checkBoxList.RepeatDirection = RepeatDirection.Horizontal;
            return checkBoxList;
        }

        private LiteralControl __BuildControl__control331()
        {
            return new LiteralControl("\r\n                            </fieldset>\r\n                        </td>\r\n                        <td style=\"height: 20px\"></td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr id=\"ProcessMode\">\r\n            <td style=\"padding-left: 0px; padding-top: 15px\">\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td class=\"SpineTDLight\">\r\n                            ");
        }

        private Label __BuildControlLabel75()
        {
            Label label = new Label();
            Label75 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label75";
            label.Attributes["data-newfeature"] = "407_321_169";
            label.Text = "Process Mode Settings :";
            return label;
        }

        private LiteralControl __BuildControl__control332()
        {
            // Starts the process-mode note; its sentence continues across the next three literal
            // fragments, which are emitted back to back.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px; padding-bottom: 8px\">\r\n                            <div class=\"NoteHead\">\r\n                                Note *\r\n                            </div>\r\n                            <div class=\"NoteBody\">\r\n                                This configuration will not allow ");
        }

        private LiteralControl __BuildControl__control333()
        {
            return new LiteralControl("Manager(Approver) to approve any application for the\r\n                                                    selected date range.<br />\r\n                                For example, If 10-Mar is defined, ");
        }

        private LiteralControl __BuildControl__control334()
        {
            return new LiteralControl("Manager(Approver) will not able to approve application\r\n                                                    till 10 march 23:59:59. System will allow ");
        }

        private LiteralControl __BuildControl__control335()
        {
            // Ends the note and opens a fieldset whose legend holds the two process-mode check
            // boxes.
            return new LiteralControl("Manager(Approver) to approve application after\r\n                                                    that automatically.\r\n                                                    <br />\r\n                                Kindly do not change the setup date till the day end of your process activity. i.e\r\n                                                    10 march 23:59:59.\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <fieldset>\r\n                                <legend>\r\n                                    ");
        }

        private LiteralControl __BuildControl__control336()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private CheckBox __BuildControlchkWFProcessMode()
        {
            CheckBox checkBox = new CheckBox();
            chkWFProcessMode = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkWFProcessMode";
            checkBox.Text = "Restrict Manager Activity During Process Mode";
            checkBox.AutoPostBack = true;
            // Posts back on each toggle; both process-mode check boxes share the
            // chkProcessMode_CheckedChanged handler.
            checkBox.CheckedChanged += chkProcessMode_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control337()
        {
            return new LiteralControl("\r\n                                    <br />\r\n                                    ");
        }

        private CheckBox __BuildControlchkWFProcessModeEmp()
        {
            CheckBox checkBox = new CheckBox();
            chkWFProcessModeEmp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkWFProcessModeEmp";
            checkBox.Text = "Restrict Employee Activity During Process Mode";
            checkBox.AutoPostBack = true;
            // Same handler as chkWFProcessMode, so the server code handles either check box
            // changing.
            checkBox.CheckedChanged += chkProcessMode_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control338()
        {
            return new LiteralControl("\r\n                                </legend>\r\n                                ");
        }

        private LiteralControl __BuildControl__control339()
        {
            // Opens a small table holding the From date and To date inputs, each followed by its
            // calendar extender and calendar icon.
            return new LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>From date\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private TextBox __BuildControltxtWFProcessModeFromDate()
        {
            TextBox textBox = new TextBox();
            txtWFProcessModeFromDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWFProcessModeFromDate";
            textBox.Width = Unit.Pixel(100);
            return textBox;
        }

        private LiteralControl __BuildControl__control340()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private AjaxControlToolkit.CalendarExtender __BuildControltxtWFProcessModeFromDate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            txtWFProcessModeFromDate_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtWFProcessModeFromDate_CalendarExtender";
            calendar.Enabled = true;
            // Binds the calendar to the text box by ID string, so this value must stay equal to
            // txtWFProcessModeFromDate's ID.
            calendar.TargetControlID = "txtWFProcessModeFromDate";
            // Dates are written as a two-digit day, an abbreviated month name and a two-digit
            // year, separated by hyphens.
            calendar.Format = "dd-MMM-yy";
            // Opens the calendar when the image input imgProcessModeFromDate is clicked, matched
            // by its ID.
            calendar.PopupButtonID = "imgProcessModeFromDate";
            return calendar;
        }

        private LiteralControl __BuildControl__control341()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HtmlInputImage __BuildControlimgProcessModeFromDate()
        {
            HtmlInputImage image = new HtmlInputImage();
            imgProcessModeFromDate = image;
            // Sets the input type to image so the control renders as a clickable icon that serves
            // as the calendar's popup button.
            image.Attributes["type"] = "image";
            image.ID = "imgProcessModeFromDate";
            // The path is relative, resolving one folder above the page's location.
            image.Src = "../Images/dates.gif";
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            return image;
        }

        private LiteralControl __BuildControl__control342()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>To date\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private TextBox __BuildControltxtWFProcessModeToDate()
        {
            TextBox textBox = new TextBox();
            txtWFProcessModeToDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtWFProcessModeToDate";
            textBox.Width = Unit.Pixel(100);
            return textBox;
        }

        private LiteralControl __BuildControl__control343()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private AjaxControlToolkit.CalendarExtender __BuildControltxtWFProcessModeToDate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            txtWFProcessModeToDate_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtWFProcessModeToDate_CalendarExtender";
            calendar.Enabled = true;
            // Must match txtWFProcessModeToDate's ID, the same ID-based binding as the From date
            // calendar.
            calendar.TargetControlID = "txtWFProcessModeToDate";
            calendar.Format = "dd-MMM-yy";
            // Ties the popup to the imgProcessModeToDate icon built next.
            calendar.PopupButtonID = "imgProcessModeToDate";
            return calendar;
        }

        private LiteralControl __BuildControl__control344()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HtmlInputImage __BuildControlimgProcessModeToDate()
        {
            HtmlInputImage image = new HtmlInputImage();
            imgProcessModeToDate = image;
            image.Attributes["type"] = "image";
            image.ID = "imgProcessModeToDate";
            // Uses the same icon and inline size as the From date button so the two fields look
            // alike.
            image.Src = "../Images/dates.gif";
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            return image;
        }
    }
}
