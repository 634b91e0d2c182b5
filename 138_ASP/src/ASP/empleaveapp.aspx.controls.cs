/*
 * Builds the date-entry part of the leave application form out of server controls and literal HTML
 * fragments. Small factory helpers create literals, labels, 80-pixel drop-downs, popup calendars
 * and day-type selects. Each one is bound to this page as its template control. Each
 * __BuildControl method creates one control or fragment, and named controls are also stored in the
 * page field of the same name, so the EmpLeaveApp code-behind can read and change them. The
 * literal fragments open and close table cells, rows and a nested table between the controls. The
 * markup is only well formed when the pieces are emitted in the sequence they appear here. Several
 * controls carry client-side script hooks that refer to other controls by their ID strings.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp
    {
        /// <summary>
        /// Closes one cell of the nested day-type table and opens the next. It sits between the
        /// label, select, half-day label and half-day drop-down of the start-day and last-day rows.
        /// </summary>
        private const string CellBreak = "\r\n                                        </td>\r\n                                        <td>\r\n                                            ";
        /// <summary>
        /// Closes an outer row's caption cell and opens its value cell.
        /// </summary>
        private const string RowCellBreak = "\r\n                            </td>\r\n                            <td>\r\n                                ";
        /// <summary>
        /// Closes the value cell and pads the row with two empty cells, keeping four columns. It
        /// then ends the row and opens the first cell of the next row.
        /// </summary>
        private const string RowEnd = "\r\n                            </td>\r\n                            <td></td>\r\n                            <td></td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ";
        /// <summary>
        /// Closes the nested day-type table and the outer row holding it. It then starts a new row
        /// whose first cell is empty, so the control that follows (the weekday label) lines up
        /// under the value column.
        /// </summary>
        private const string InnerTableEnd = "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td></td>\r\n                            <td>\r\n                                ";
        /// <summary>
        /// Whitespace only; used where two controls share one cell.
        /// </summary>
        private const string Indent = "\r\n                                ";
        /// <summary>
        /// Client call shared by both day-type selects and the total-days box. It names the date
        /// boxes, the day-count box, both selects and three hidden fields by ID string, so renaming
        /// any of those IDs means editing this string as well.
        /// </summary>
        private const string DayTypeScript = "CalcLeaveDays('txtFromDate','txtToDate','lblDays','dpType1','dpType2','hdnWeeklyOff','hdnPH','hdnWeeklyOffDays');";

        /// <summary>
        /// Every factory sets TemplateControl to this page. The WebControl-based ones call
        /// ApplyStyleSheetSkin before setting ID, text and size, so the values assigned afterwards
        /// win over any skin value for the same property.
        /// </summary>
        private LiteralControl CreateLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        private Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// The fixed 80-pixel width matches the inline width given to the day-type selects in
        /// CreateDayTypeSelect.
        /// </summary>
        private DropDownList CreateDropDown(string id)
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.Width = Unit.Pixel(80);
            return list;
        }

        /// <summary>
        /// Attaches a popup calendar to the text box targetId, opened by the element buttonId. Its
        /// "dd-MMM-yy" pattern is the one FillForm writes into the date boxes, and the page parses
        /// those strings back with Convert.ToDateTime.
        /// </summary>
        private CalendarExtender CreateCalendar(string id, string targetId, string buttonId)
        {
            CalendarExtender extender = new CalendarExtender();
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = id;
            extender.Enabled = true;
            extender.TargetControlID = targetId;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = buttonId;
            return extender;
        }

        /// <summary>
        /// Name is set equal to ID so the posted field uses the same name. The onchange text is
        /// client script only; width is set inline through the style attribute rather than a Unit.
        /// </summary>
        private HtmlSelect CreateDayTypeSelect(string id, string onChange)
        {
            HtmlSelect select = new HtmlSelect();
            select.TemplateControl = this;
            select.ID = id;
            select.Name = id;
            select.Attributes["onchange"] = onChange;
            select.Attributes["style"] = "width: 80px";
            return select;
        }

        /// <summary>
        /// Image button imagebtn1, which the from-date calendar uses as its popup button. On blur
        /// it runs a chain of client functions (SetLeaveType, restrictHalfDay, coAdjDate,
        /// GetSlvEmpList, FillCoAdjDate, GetVirtualLeave) to refresh the form after a date change.
        /// </summary>
        private LiteralControl __BuildControl__control29()
        {
            return CreateLiteral("\r\n                                <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                    onblur=\"SetLeaveType('lblDays'); restrictHalfDay(); coAdjDate(); GetSlvEmpList();FillCoAdjDate(); GetVirtualLeave(); \" />\r\n                                ");
        }

        private CalendarExtender __BuildControltxtFromDate_CalendarExtender()
        {
            txtFromDate_CalendarExtender = CreateCalendar("txtFromDate_CalendarExtender", "txtFromDate", "imagebtn1");
            return txtFromDate_CalendarExtender;
        }

        /// <summary>
        /// Closes the from-date cell and opens a two-column cell holding a nested table for the
        /// start-day controls.
        /// </summary>
        private LiteralControl __BuildControl__control30()
        {
            return CreateLiteral("\r\n                            </td>\r\n                            <td colspan=\"2\" style=\"padding-left: 35px;\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblType1()
        {
            lblType1 = CreateLabel("lblType1", "Start Day");
            return lblType1;
        }

        private LiteralControl __BuildControl__control31()
        {
            return CreateLiteral(CellBreak);
        }

        /// <summary>
        /// The onchange runs the shared day calculation, then SetLeaveType and GetSlvEmpList.
        /// Unlike dpType2 it does not call GetVirtualLeave.
        /// </summary>
        private HtmlSelect __BuildControldpType1()
        {
            dpType1 = CreateDayTypeSelect("dpType1", " " + DayTypeScript + " SetLeaveType('lblDays'); GetSlvEmpList();");
            return dpType1;
        }

        private LiteralControl __BuildControl__control32()
        {
            return CreateLiteral(CellBreak);
        }

        private Label __BuildControllblHalfType1()
        {
            lblHalfType1 = CreateLabel("lblHalfType1", "For ? Half");
            return lblHalfType1;
        }

        private LiteralControl __BuildControl__control33()
        {
            return CreateLiteral(CellBreak);
        }

        /// <summary>
        /// Starts disabled. dpType1_SelectedIndexChanged and CheckDate enable it when the start-day
        /// type becomes "H".
        /// </summary>
        private DropDownList __BuildControldpHalfType1()
        {
            dpHalfType1 = CreateDropDown("dpHalfType1");
            dpHalfType1.Enabled = false;
            return dpHalfType1;
        }

        private LiteralControl __BuildControl__control34()
        {
            return CreateLiteral(InnerTableEnd);
        }

        /// <summary>
        /// The placeholder text is replaced by CheckDate with the weekday name of the from date.
        /// CheckDate also switches CssClass to lblGreyPadd for Saturday or Sunday.
        /// </summary>
        private Label __BuildControllblFromDay()
        {
            lblFromDay = CreateLabel("lblFromDay", "#####");
            lblFromDay.CssClass = "lblPadd";
            return lblFromDay;
        }

        private LiteralControl __BuildControl__control35()
        {
            return CreateLiteral(RowEnd);
        }

        private Label __BuildControlLabel4()
        {
            Label4 = CreateLabel("Label4", "To Date *");
            Label4.Width = Unit.Pixel(80);
            return Label4;
        }

        private LiteralControl __BuildControl__control36()
        {
            return CreateLiteral(RowCellBreak);
        }

        /// <summary>
        /// MaxLength 9 fits the calendar format exactly: dd-MMM-yy is 2 + 1 + 3 + 1 + 2 = 9
        /// characters.
        /// </summary>
        private TextBox __BuildControltxtToDate()
        {
            TextBox textBox = new TextBox();
            txtToDate = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtToDate";
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(85);
            textBox.Attributes["Style"] = "margin-bottom: -9px;";
            return textBox;
        }

        private LiteralControl __BuildControl__control37()
        {
            return CreateLiteral(Indent);
        }

        /// <summary>
        /// Same setup as the from-date calendar, but opened by imagebtn2, whose markup comes in the
        /// next fragment.
        /// </summary>
        private CalendarExtender __BuildControltxtToDate_CalendarExtender()
        {
            txtToDate_CalendarExtender = CreateCalendar("txtToDate_CalendarExtender", "txtToDate", "imagebtn2");
            return txtToDate_CalendarExtender;
        }

        /// <summary>
        /// Emits imagebtn2 with the same onblur chain as imagebtn1. It then closes the to-date cell
        /// and opens the nested table for the last-day controls.
        /// </summary>
        private LiteralControl __BuildControl__control38()
        {
            return CreateLiteral("\r\n                                <input type=\"image\" id=\"imagebtn2\" style=\"border: 0; height: 15px; width: 18px\" src=\"../Images/dates.gif\"\r\n                                    onblur=\"SetLeaveType('lblDays'); restrictHalfDay(); coAdjDate();GetSlvEmpList();FillCoAdjDate(); GetVirtualLeave();\" />\r\n                            </td>\r\n                            <td colspan=\"2\" style=\"padding-left: 38px;\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblType2()
        {
            lblType2 = CreateLabel("lblType2", "Last Day");
            return lblType2;
        }

        private LiteralControl __BuildControl__control39()
        {
            return CreateLiteral(CellBreak);
        }

        /// <summary>
        /// Starts disabled. Its onchange adds GetVirtualLeave after the same calls dpType1 makes.
        /// </summary>
        private HtmlSelect __BuildControldpType2()
        {
            dpType2 = CreateDayTypeSelect("dpType2", " " + DayTypeScript + "SetLeaveType('lblDays'); GetSlvEmpList(); GetVirtualLeave();");
            dpType2.Disabled = true;
            return dpType2;
        }

        private LiteralControl __BuildControl__control40()
        {
            return CreateLiteral(CellBreak);
        }

        private Label __BuildControllblHalfType2()
        {
            lblHalfType2 = CreateLabel("lblHalfType2", "For ? Half ");
            return lblHalfType2;
        }

        private LiteralControl __BuildControl__control41()
        {
            return CreateLiteral(CellBreak);
        }

        /// <summary>
        /// Same as dpHalfType1: disabled until the last-day type is "H".
        /// </summary>
        private DropDownList __BuildControldpHalfType2()
        {
            dpHalfType2 = CreateDropDown("dpHalfType2");
            dpHalfType2.Enabled = false;
            return dpHalfType2;
        }

        private LiteralControl __BuildControl__control42()
        {
            return CreateLiteral(InnerTableEnd);
        }

        /// <summary>
        /// Filled with the to-date weekday by CheckDate, the same way as lblFromDay.
        /// </summary>
        private Label __BuildControllblToDay()
        {
            lblToDay = CreateLabel("lblToDay", "#####");
            lblToDay.CssClass = "lblPadd";
            return lblToDay;
        }

        private LiteralControl __BuildControl__control43()
        {
            return CreateLiteral(RowEnd);
        }

        /// <summary>
        /// Font.Bold is set after the skin is applied, so this label is never bold, whatever the
        /// skin says.
        /// </summary>
        private Label __BuildControlLabel10()
        {
            Label10 = CreateLabel("Label10", "Total Days");
            Label10.Font.Bold = false;
            return Label10;
        }

        private LiteralControl __BuildControl__control44()
        {
            return CreateLiteral(RowCellBreak);
        }

        /// <summary>
        /// A plain text input rather than a Label, so its value posts back. Server code reads and
        /// writes lblDays.Value in CalcLeaveDays, GetSlvEmpList and ModelValue. Editing it by hand
        /// reruns the day calculation on the client.
        /// </summary>
        private HtmlInputText __BuildControllblDays()
        {
            HtmlInputText input = new HtmlInputText();
            lblDays = input;
            input.TemplateControl = this;
            input.Attributes["class"] = "tday";
            input.ID = "lblDays";
            input.Attributes["type"] = "text";
            input.Attributes["onchange"] = DayTypeScript + " SetLeaveType('lblDays'); GetSlvEmpList();";
            return input;
        }

        private LiteralControl __BuildControl__control45()
        {
            return CreateLiteral(RowEnd);
        }

        private Label __BuildControllblLeaveType()
        {
            lblLeaveType = CreateLabel("lblLeaveType", "Type");
            return lblLeaveType;
        }

        private LiteralControl __BuildControl__control46()
        {
            return CreateLiteral(RowCellBreak);
        }

        /// <summary>
        /// A change here only refreshes the swap-employee list. ModelValue sends the selected value
        /// as "Reason".
        /// </summary>
        private DropDownList __BuildControldpUDLeaveType()
        {
            dpUDLeaveType = CreateDropDown("dpUDLeaveType");
            dpUDLeaveType.Attributes["onchange"] = "GetSlvEmpList()";
            return dpUDLeaveType;
        }

        private LiteralControl __BuildControl__control47()
        {
            return CreateLiteral(RowCellBreak);
        }

        /// <summary>
        /// Filled by FillEmergencyType. A selected value of "E" makes ModelValue send Kind 4
        /// instead of 1.
        /// </summary>
        private DropDownList __BuildControldpSLMode()
        {
            dpSLMode = CreateDropDown("dpSLMode");
            return dpSLMode;
        }

        private LiteralControl __BuildControl__control48()
        {
            return CreateLiteral(Indent);
        }
    }
}
