/*
 * Builds the server controls for the PL row of a leave settings table. Each private method creates
 * one control (a static HTML literal, a label, a text box, a check box or a validator), configures
 * it and returns it to its caller, which places it in the page's control tree. The literals carry
 * the markup between controls: a panel heading and a two-level table header, then cell closers and
 * openers that step the row through the Type, past-days, future-days, negative-balance and
 * continuous-absent cells. Each numeric text box gets a compare validator and a required-field
 * validator in group "grpNum", and each validator's "*" child is built first and attached through
 * the parser interface. Every builder reports its new control to the page inspector trace hook
 * before returning.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : LeaveStdSetting, IHttpHandler
    {
        /// <summary>
        /// Creates the literal that opens the panel and the settings table. It writes a blank
        /// spacer row, then a header row where Past days spans two columns while Type, Future days,
        /// Neg. bal and Cont. absent each span two rows. A second header row holds the To date and
        /// From date sub-headings, and the literal ends by opening the first data row and its first
        /// cell. The two header cells with display: none keep Wtg and WtgforDay columns in the
        /// table without showing them.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control843()
        {
            var c = new LiteralControl("\r\n                                                                        <div class=\"panel panel-default\">\r\n                                                                            <div class=\"panel-heading\">\r\n                                                                                Allow leave application for\r\n                                                                            </div>\r\n                                                                            <div class=\"panel-body\">\r\n                                                                                <table width=\"100%\" cellspacing=\"1px\" style=\"border-left-width: thin; border-left-style: solid; border-left-color: lightgray; border-right-width: thin; border-right-style: solid; border-right-color: lightgray; border-top-width: thin; border-top-style: solid; border-top-color: lightgray;\">\r\n                                                                                    <tr>\r\n                                                                                        <td style=\"width: 10%\"></td>\r\n                                                                                        <td align=\"center\" style=\"font-weight: normal; color: #2C2C2C; font-size: 12pt\" colspan=\"5\"></td>\r\n                                                                                        <td style=\"display: none\"></td>\r\n                                                                                        <td style=\"display: none\"></td>\r\n                                                                                    </tr>\r\n                                                                                    <tr style=\"font-weight: bold; color: #353535; background-color: #CCCCCC; height: 30px\">\r\n                                                                                        <td style=\"width: 10%\" rowspan=\"2\">Type\r\n                                                                                        </td>\r\n                                                                                        <td colspan=\"2\" style=\"text-align: center\">Past days[days diff calc. from]\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%\" rowspan=\"2\">Future days\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%\" rowspan=\"2\">Neg. bal\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%\" rowspan=\"2\">Cont. absent\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%; display: none\" rowspan=\"2\">Wtg\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%; display: none\" rowspan=\"2\">WtgforDay\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr style=\"font-weight: bold; color: #353535; background-color: #CCCCCC; height: 30px\">\r\n                                                                                        <td style=\"width: 18%\">To date\r\n                                                                                        </td>\r\n                                                                                        <td style=\"width: 18%\">From date\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr style=\"height: 30px\">\r\n                                                                                        <td>\r\n                                                                                            ");
            // Setting TemplateControl ties the literal to this page. Every builder here does this
            // except those for the "*" literals.
            c.TemplateControl = this;
            // The trace call passes the control, a null, two fixed numbers and a flag. In this
            // file the flag is true for every literal and false for every server control.
            __PageInspector_SetTraceData(new object[] { c, null, 249770, 4521, true });
            return c;
        }

        /// <summary>
        /// Builds the label for the Type cell of the row, with the fixed text PL.
        /// </summary>
        [DebuggerNonUserCode()]
        private Label __BuildControlLabel94()
        {
            var c = new Label();
            // The control is stored in its field before it is configured, so the page's other code
            // can reach it through Label94 once the tree is built.
            Label94 = c;
            c.TemplateControl = this;
            // The skin is applied before Text and ID are set, so the values set here win over any
            // value the page's style sheet theme gives for the same property.
            c.ApplyStyleSheetSkin(this);
            c.Text = "PL";
            c.ID = "Label94";
            __PageInspector_SetTraceData(new object[] { c, null, 254291, 61, false });
            return c;
        }

        /// <summary>
        /// Closes the Type cell and opens the first past-days cell, which sits under the To date
        /// sub-heading.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control844()
        {
            var c = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 254352, 283, true });
            return c;
        }

        /// <summary>
        /// Builds the first past-days input. MaxLength of five bounds what the browser lets the
        /// user type, so the widest entries are 99999 or -9999. The two validators built after it
        /// check what was typed.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtFromPLPastDays()
        {
            var c = new TextBox();
            txtFromPLPastDays = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtFromPLPastDays";
            ((IAttributeAccessor)c).SetAttribute("Style", "text-align: right");
            // The inline Style attribute right-aligns the digits. The Height and Width below give
            // the box its 28 by 60 pixel size.
            c.MaxLength = 5;
            c.Height = new Unit(28, UnitType.Pixel);
            c.ValidationGroup = "groupSave";
            c.Width = new Unit(60, UnitType.Pixel);
            c.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { c, null, 254635, 275, false });
            return c;
        }

        /// <summary>
        /// Whitespace between the text box and its compare validator inside the same cell. It only
        /// affects the rendered markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control845()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 254910, 94, true });
            return c;
        }

        /// <summary>
        /// This "*" becomes the visible marker of the compare validator built next. Unlike the
        /// whitespace literals, it is created without a TemplateControl.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control846()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 255475, 1, true });
            return c;
        }

        /// <summary>
        /// Builds the range check for txtFromPLPastDays. With Type Integer and GreaterThanEqual
        /// against "0", the entry must parse as an integer and be at least zero: "7" passes, "-3"
        /// fails the comparison, and "1.5" or "abc" fail the type check. An empty box is not
        /// compared at all, which is why a required-field validator for the same control follows.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator76()
        {
            var c = new CompareValidator();
            CompareValidator76 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "CompareValidator76";
            // ControlToValidate is resolved by ID, so this string must stay equal to the ID given
            // to the text box. If either is renamed alone, the validator cannot find its target
            // and the page raises an error when it checks validator properties.
            c.ControlToValidate = "txtFromPLPastDays";
            // ErrorMessage is the text a validation summary for grpNum would list. The "*" child
            // is what shows beside the box itself.
            c.ErrorMessage = "To PL Past days Value should be zero or greater !";
            c.Operator = ValidationCompareOperator.GreaterThanEqual;
            c.ToolTip = "Invalid Value !";
            c.Type = ValidationDataType.Integer;
            // These validators run only when something validates group grpNum; validating any
            // other group leaves them untouched.
            c.ValidationGroup = "grpNum";
            c.ValueToCompare = "0";
            // Validators derive from Label, which takes a lone parsed literal child as its Text,
            // so this makes "*" the in-place marker. The cast is needed because AddParsedSubObject
            // is reached through the IParserAccessor interface.
            var __ctrl = __BuildControl__control846();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 255004, 495, false });
            return c;
        }

        /// <summary>
        /// Whitespace separating the compare validator from the required-field validator in the
        /// same cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control847()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 255499, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker for the required-field validator built next.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control848()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 255876, 1, true });
            return c;
        }

        /// <summary>
        /// Builds the blank check for txtFromPLPastDays in the same grpNum group. With no
        /// InitialValue set, only an empty or all-whitespace entry fails. An entry of "0" passes
        /// here and is then accepted by the compare validator's at-least-zero test.
        /// </summary>
        [DebuggerNonUserCode()]
        private RequiredFieldValidator __BuildControlRequiredFieldValidator1()
        {
            var c = new RequiredFieldValidator();
            RequiredFieldValidator1 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "RequiredFieldValidator1";
            c.ControlToValidate = "txtFromPLPastDays";
            c.ValidationGroup = "grpNum";
            c.ErrorMessage = "* To PL Past days can not be blank.";
            var __ctrl = __BuildControl__control848();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 255593, 313, false });
            return c;
        }

        /// <summary>
        /// Closes the first past-days cell and opens the second, which lines up under the From date
        /// sub-heading.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control849()
        {
            var c = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 255906, 283, true });
            return c;
        }

        /// <summary>
        /// Builds the second past-days input with the same length limit, size, alignment, css class
        /// and group as txtFromPLPastDays, so the two past-days cells render alike.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtToPLPastDays()
        {
            var c = new TextBox();
            txtToPLPastDays = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtToPLPastDays";
            ((IAttributeAccessor)c).SetAttribute("Style", "text-align: right");
            c.MaxLength = 5;
            c.Height = new Unit(28, UnitType.Pixel);
            c.ValidationGroup = "groupSave";
            c.Width = new Unit(60, UnitType.Pixel);
            c.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { c, null, 256189, 273, false });
            return c;
        }

        /// <summary>
        /// Whitespace between txtToPLPastDays and its compare validator.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control850()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 256462, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by CompareValidator149.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control851()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 257028, 1, true });
            return c;
        }

        /// <summary>
        /// Applies the same integer, at-least-zero check as CompareValidator76 to txtToPLPastDays.
        /// Its message says From PL Past days, matching the From date column this cell sits under.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator149()
        {
            var c = new CompareValidator();
            CompareValidator149 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "CompareValidator149";
            c.ControlToValidate = "txtToPLPastDays";
            c.ErrorMessage = "From PL Past days Value should be zero or greater !";
            c.Operator = ValidationCompareOperator.GreaterThanEqual;
            c.ToolTip = "Invalid Value !";
            c.Type = ValidationDataType.Integer;
            c.ValidationGroup = "grpNum";
            c.ValueToCompare = "0";
            var __ctrl = __BuildControl__control851();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 256556, 496, false });
            return c;
        }

        /// <summary>
        /// Whitespace between the two validators of the second past-days cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control852()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 257052, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by RequiredFieldValidator73.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control853()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 257430, 1, true });
            return c;
        }

        /// <summary>
        /// Rejects a blank or whitespace-only txtToPLPastDays when grpNum is validated. Any
        /// non-blank text, even "abc", passes here and is left to CompareValidator149 to reject.
        /// </summary>
        [DebuggerNonUserCode()]
        private RequiredFieldValidator __BuildControlRequiredFieldValidator73()
        {
            var c = new RequiredFieldValidator();
            RequiredFieldValidator73 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "RequiredFieldValidator73";
            c.ControlToValidate = "txtToPLPastDays";
            c.ValidationGroup = "grpNum";
            c.ErrorMessage = "* From PL Past days can not be blank.";
            var __ctrl = __BuildControl__control853();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 257146, 314, false });
            return c;
        }

        /// <summary>
        /// Closes the second past-days cell and opens the Future days cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control854()
        {
            var c = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 257460, 283, true });
            return c;
        }

        /// <summary>
        /// Builds the Future days input with the same five-character limit, right alignment, size
        /// and css class as the past-days boxes.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtPLFutureDays()
        {
            var c = new TextBox();
            txtPLFutureDays = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtPLFutureDays";
            ((IAttributeAccessor)c).SetAttribute("Style", "text-align: right");
            c.MaxLength = 5;
            c.Height = new Unit(28, UnitType.Pixel);
            c.ValidationGroup = "groupSave";
            c.Width = new Unit(60, UnitType.Pixel);
            c.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { c, null, 257743, 273, false });
            return c;
        }

        /// <summary>
        /// Whitespace between txtPLFutureDays and its compare validator.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control855()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 258016, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by CompareValidator86.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control856()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 258578, 1, true });
            return c;
        }

        /// <summary>
        /// Requires txtPLFutureDays to hold an integer of zero or more. For example, "30" passes,
        /// while "-1" and "3.5" fail.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator86()
        {
            var c = new CompareValidator();
            CompareValidator86 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "CompareValidator86";
            c.ControlToValidate = "txtPLFutureDays";
            c.ErrorMessage = "PL Future days Value should be zero or greater !";
            c.Operator = ValidationCompareOperator.GreaterThanEqual;
            c.ToolTip = "Invalid Value !";
            c.Type = ValidationDataType.Integer;
            c.ValidationGroup = "grpNum";
            c.ValueToCompare = "0";
            var __ctrl = __BuildControl__control856();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 258110, 492, false });
            return c;
        }

        /// <summary>
        /// Whitespace between the Future days validators.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control857()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 258602, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by RequiredFieldValidator11.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control858()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 258977, 1, true });
            return c;
        }

        /// <summary>
        /// Blank check for txtPLFutureDays. Together with CompareValidator86 it means the cell
        /// accepts only a non-empty integer of zero or more when grpNum is validated.
        /// </summary>
        [DebuggerNonUserCode()]
        private RequiredFieldValidator __BuildControlRequiredFieldValidator11()
        {
            var c = new RequiredFieldValidator();
            RequiredFieldValidator11 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "RequiredFieldValidator11";
            c.ControlToValidate = "txtPLFutureDays";
            c.ValidationGroup = "grpNum";
            c.ErrorMessage = "* PL Future days can not be blank.";
            var __ctrl = __BuildControl__control858();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 258696, 311, false });
            return c;
        }

        /// <summary>
        /// Closes the Future days cell and opens the Neg. bal cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control859()
        {
            var c = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 259007, 283, true });
            return c;
        }

        /// <summary>
        /// Builds the Neg. bal input, configured like the other numeric boxes in this row.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtPLNegBal()
        {
            var c = new TextBox();
            txtPLNegBal = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtPLNegBal";
            ((IAttributeAccessor)c).SetAttribute("Style", "text-align: right");
            c.MaxLength = 5;
            c.Height = new Unit(28, UnitType.Pixel);
            c.ValidationGroup = "groupSave";
            c.Width = new Unit(60, UnitType.Pixel);
            c.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { c, null, 259290, 269, false });
            return c;
        }

        /// <summary>
        /// Whitespace between txtPLNegBal and its compare validator.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control860()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 259559, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by CompareValidator96.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control861()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 260114, 1, true });
            return c;
        }

        /// <summary>
        /// The Neg. bal amount must itself be entered as zero or more, so "2" passes and "-2" is
        /// rejected. The check works on the typed number only, not on any computed balance.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator96()
        {
            var c = new CompareValidator();
            CompareValidator96 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "CompareValidator96";
            c.ControlToValidate = "txtPLNegBal";
            c.ErrorMessage = "PL Neg. bal Value should be zero or greater !";
            c.Operator = ValidationCompareOperator.GreaterThanEqual;
            c.ToolTip = "Invalid Value !";
            c.Type = ValidationDataType.Integer;
            c.ValidationGroup = "grpNum";
            c.ValueToCompare = "0";
            var __ctrl = __BuildControl__control861();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 259653, 485, false });
            return c;
        }

        /// <summary>
        /// Whitespace between the Neg. bal validators.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control862()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 260138, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by RequiredFieldValidator21.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control863()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 260506, 1, true });
            return c;
        }

        /// <summary>
        /// Blank check for txtPLNegBal. An empty cell is caught here, because CompareValidator96
        /// skips empty input.
        /// </summary>
        [DebuggerNonUserCode()]
        private RequiredFieldValidator __BuildControlRequiredFieldValidator21()
        {
            var c = new RequiredFieldValidator();
            RequiredFieldValidator21 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "RequiredFieldValidator21";
            c.ControlToValidate = "txtPLNegBal";
            c.ValidationGroup = "grpNum";
            c.ErrorMessage = "* PL Neg. bal can not be blank.";
            var __ctrl = __BuildControl__control863();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 260232, 304, false });
            return c;
        }

        /// <summary>
        /// Closes the Neg. bal cell and opens the Cont. absent cell, which holds both a text box
        /// and a check box.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control864()
        {
            var c = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 260536, 283, true });
            return c;
        }

        /// <summary>
        /// Builds the Cont. absent input, configured like the other numeric boxes in this row.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtPLContAllow()
        {
            var c = new TextBox();
            txtPLContAllow = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtPLContAllow";
            ((IAttributeAccessor)c).SetAttribute("Style", "text-align: right");
            c.MaxLength = 5;
            c.Height = new Unit(28, UnitType.Pixel);
            c.ValidationGroup = "groupSave";
            c.Width = new Unit(60, UnitType.Pixel);
            c.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { c, null, 260819, 272, false });
            return c;
        }

        /// <summary>
        /// Whitespace between txtPLContAllow and the check box that shares its cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control865()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 261091, 94, true });
            return c;
        }

        /// <summary>
        /// Builds a caption-less check box placed right after txtPLContAllow in the Cont. absent
        /// cell. Nothing in these builders links its Checked state to the text box or to the
        /// validators.
        /// </summary>
        [DebuggerNonUserCode()]
        private CheckBox __BuildControlchkIsPLContAllow()
        {
            var c = new CheckBox();
            chkIsPLContAllow = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "chkIsPLContAllow";
            __PageInspector_SetTraceData(new object[] { c, null, 261185, 53, false });
            return c;
        }

        /// <summary>
        /// Whitespace between the check box and the compare validator for txtPLContAllow.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control866()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 261238, 94, true });
            return c;
        }

        /// <summary>
        /// The "*" marker shown by CompareValidator126.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control867()
        {
            var c = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { c, null, 261801, 1, true });
            return c;
        }

        /// <summary>
        /// Checks that txtPLContAllow holds an integer of zero or more. It does not look at
        /// chkIsPLContAllow, so the number is validated whether or not the box is ticked.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator126()
        {
            var c = new CompareValidator();
            CompareValidator126 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "CompareValidator126";
            c.ControlToValidate = "txtPLContAllow";
            c.ErrorMessage = "PL Cont. absent Value should be zero or greater !";
            c.Operator = ValidationCompareOperator.GreaterThanEqual;
            c.ToolTip = "Invalid Value !";
            c.Type = ValidationDataType.Integer;
            c.ValidationGroup = "grpNum";
            c.ValueToCompare = "0";
            var __ctrl = __BuildControl__control867();
            IParserAccessor __parser = c;
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { c, null, 261332, 493, false });
            return c;
        }

        /// <summary>
        /// Whitespace after CompareValidator126, still inside the Cont. absent cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control868()
        {
            var c = new LiteralControl("\r\n                                                                                            ");
            c.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { c, null, 261825, 94, true });
            return c;
        }
    }
}
