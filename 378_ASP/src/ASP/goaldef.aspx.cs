/*
 * Builds one stretch of the goal-definition form's control tree: each private builder creates one
 * server control or one chunk of literal table markup, stores server controls in the matching page
 * field, and returns the instance for its parent to add. The literal chunks open and close the
 * table rows and cells around the controls, so the returned controls only form valid markup when
 * added in the builders' numeric order. Validators find their inputs through ID strings such as
 * "txtEmpValue", and the calendar popup finds its text box and button the same way, so renaming a
 * control's ID means updating every string that names it. All validators here share the
 * "groupSave" validation group.
 */
using System;

namespace ASP
{
    public partial class pms_goaldef_aspx : global::GoalDef, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates CompareValidator7 and stores it in the page field so page code can reach it by
        /// name. With Type Double and GreaterThanEqual against "0", a txtQualiRating value of "2.5"
        /// passes, while "-1" fails the comparison and "abc" fails the conversion to Double. An
        /// empty box passes this check, because the compare validator does not evaluate empty
        /// input.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator7()
        {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            this.CompareValidator7 = __ctrl = new System.Web.UI.WebControls.CompareValidator();
            // The skin is applied before the explicit property assignments below, so any value set
            // here overrides the same property from the theme skin; moving this call after them
            // would let the skin win.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator7";
            // ControlToValidate is resolved by ID inside the same naming container at validation
            // time, so it must match the ID given to the rating text box exactly.
            __ctrl.ControlToValidate = "txtQualiRating";
            __ctrl.ErrorMessage = "* Qualifying Rating should be greater than or equal to 0.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "* Qualifying Rating should be greater than or equal to 0.";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            // Only a button or postback that uses the "groupSave" group triggers this check;
            // controls in other groups or with no group skip it.
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            // The literal from __BuildControl__control146 becomes the validator's inline content.
            // It appears where the validator sits, while ErrorMessage is the text a validation
            // summary collects.
            __ctrl1 = this.__BuildControl__control146();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // Registers the control with the page-inspector trace hook. Across these builders, the
            // last flag is true for literal markup chunks and false for server controls.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 57283, 508, false });
            return __ctrl;
        }
        /// <summary>
        /// Markup that closes the cell holding CompareValidator7, adds three empty cells to finish
        /// that row, and opens the next row with a left-aligned label cell for Label7.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control147()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top; text-align: left\" class=\"style4\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 57791, 470, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the goal description box. Being a Label rather than a literal lets page code
        /// change its text through the Label7 field.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel7()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label7 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label7";
            __ctrl.Text = "Evaluation Parameter";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 58261, 79, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the caption cell and opens a cell spanning four columns, so the description box
        /// can stretch across the rest of the row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control148()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"4\" style=\"vertical-align: top; height: 20px; text-align: left\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 58340, 223, true });
            return __ctrl;
        }
        /// <summary>
        /// Multi-line description input. The fixed 465 px width relies on the four-column cell
        /// opened by the previous literal being wide enough to hold it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtGoalDesc()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtGoalDesc = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "txtGoalDesc";
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Rows = 5;
            // MultiLine mode renders a textarea, and Rows = 5 sets its visible height in text
            // lines.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(465D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 58563, 192, false });
            return __ctrl;
        }
        /// <summary>
        /// Ends the description row and opens the next row's label cell, which receives the "PMS
        /// Category *" caption.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control149()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top; text-align: left\" class=\"style4\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 58755, 305, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the category display. The asterisk is part of the text itself and does not
        /// come from a validator.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel15()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label15 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label15";
            __ctrl.Text = "PMS Category *";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 59060, 73, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the category caption cell and opens the style5 cell that holds the lCategory1
        /// display label.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control150()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"style5\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 59133, 166, true });
            return __ctrl;
        }
        /// <summary>
        /// The category is shown in a Label, not an input, so the user cannot edit it. The grey
        /// background and the "input1" class make it look like a disabled field. Its text is left
        /// empty here and must be set from page code.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllCategory1()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lCategory1 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lCategory1";
            __ctrl.CssClass = "input1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BackColor = System.Drawing.Color.LightGray;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.Black;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding: 6px 0px 6px 6px;");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 59299, 225, false });
            return __ctrl;
        }
        /// <summary>
        /// Opens a cell spanning three columns and five rows that contains a nested table. The
        /// Type, Target Value and Target Date rows sit in that nested table beside the left-hand
        /// rows for category, period, employee and so on, so the rowspan value must match the
        /// number of left-hand rows it runs alongside.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control151()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\" rowspan=\"5\" style=\"vertical-align: top; padding-left: 0px\" align=\"left\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 59524, 424, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the goal type list. Bold is turned off explicitly, so a skin or inherited
        /// style that makes labels bold does not apply to this one.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel6()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label6 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label6";
            __ctrl.Font.Bold = false;
            __ctrl.Text = "Type *";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 59948, 82, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the Type caption cell in the nested table and opens the cell for the dpGoalType
        /// list.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control152()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60030, 187, true });
            return __ctrl;
        }
        /// <summary>
        /// Goal type selector. It is built with no items, so its choices must be added from page
        /// code before it is useful.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldpGoalType()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.dpGoalType = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dpGoalType";
            // AutoPostBack makes any change of selection submit the form at once, and the server
            // then raises SelectedIndexChanged. The handler drpType_SelectedIndexChanged must
            // exist on the GoalDef base with the EventHandler signature, or this assignment fails
            // to compile.
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60217, 204, false });
            return __ctrl;
        }
        /// <summary>
        /// Ends the Type row of the nested table and opens the first cell of the Target Value row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control153()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60421, 304, true });
            return __ctrl;
        }
        /// <summary>
        /// The Target Value caption is a named Label, so page code can change or hide it, for
        /// example together with the goal type.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblTargetValueDisp()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblTargetValueDisp = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblTargetValueDisp";
            __ctrl.Text = "Target Value *";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60725, 84, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the Target Value caption cell and opens the cell that holds txtEmpValue and its
        /// two validators.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control154()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60809, 187, true });
            return __ctrl;
        }
        /// <summary>
        /// Numeric target input. MaxLength 12 caps what the browser accepts, and the right
        /// alignment lines digits up the way numbers are usually shown.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpValue()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtEmpValue = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtEmpValue";
            __ctrl.MaxLength = 12;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 60996, 178, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that places RequiredFieldValidator6 after txtEmpValue inside the same
        /// cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control155()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 61174, 62, true });
            return __ctrl;
        }
        /// <summary>
        /// A single asterisk used as the inline marker for RequiredFieldValidator6.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control156()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 61589, 1, true });
            return __ctrl;
        }
        /// <summary>
        /// Rejects an empty txtEmpValue. This covers the empty case that CompareValidator6 lets
        /// through, so the two together require a number of at least 0.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator6()
        {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            this.RequiredFieldValidator6 = __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator6";
            __ctrl.ControlToValidate = "txtEmpValue";
            __ctrl.ErrorMessage = "* Target value can not be empty.";
            __ctrl.ToolTip = "* Target value can not be empty.";
            __ctrl.ValidationGroup = "groupSave";
            System.Web.UI.LiteralControl __ctrl1;
            // The "*" literal becomes the validator's inline content, so only an asterisk shows
            // beside the box while the longer ErrorMessage goes to a summary.
            __ctrl1 = this.__BuildControl__control156();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 61236, 383, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that separates RequiredFieldValidator6 from CompareValidator6 inside
        /// the same cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control157()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 61619, 62, true });
            return __ctrl;
        }
        /// <summary>
        /// A single asterisk used as the inline marker for CompareValidator6.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control158()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62150, 1, true });
            return __ctrl;
        }
        /// <summary>
        /// Checks txtEmpValue as a Double that is at least 0. "12.5" and "0" pass; "-3" fails even
        /// though it is numeric; "1,2x" fails the conversion. An empty value passes this validator,
        /// and RequiredFieldValidator6 catches it instead.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator6()
        {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            this.CompareValidator6 = __ctrl = new System.Web.UI.WebControls.CompareValidator();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator6";
            __ctrl.ControlToValidate = "txtEmpValue";
            __ctrl.ErrorMessage = "* Target value should be numeric.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "* Target value should be numeric.";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            // Gives CompareValidator6 the same inline "*" treatment as the required-field check,
            // so either failure shows the same marker in this cell.
            __ctrl1 = this.__BuildControl__control158();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 61681, 493, false });
            return __ctrl;
        }
        /// <summary>
        /// Ends the Target Value row of the nested table and opens the first cell of the Target
        /// Date row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control159()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62174, 304, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the target date row, kept in a named field like the Target Value caption so
        /// page code can change it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblTargetDateDisp()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblTargetDateDisp = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblTargetDateDisp";
            __ctrl.Text = "Target Date *";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62478, 82, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the Target Date caption cell and opens the cell that holds the date box, the
        /// calendar extender and the image button.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control160()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62560, 187, true });
            return __ctrl;
        }
        /// <summary>
        /// Date text box that the calendar extender fills. No validator in this code checks its
        /// content, so typed text reaches the server as entered.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtTargetDt()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtTargetDt = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtTargetDt";
            // MaxLength 9 matches the extender's "dd-MMM-yy" format exactly: 2 digits, a hyphen, a
            // 3-letter month, a hyphen and 2 digits make 9 characters.
            __ctrl.MaxLength = 9;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62747, 86, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that separates txtTargetDt from the calendar extender within the
        /// cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control161()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62833, 62, true });
            return __ctrl;
        }
        /// <summary>
        /// AjaxControlToolkit calendar that writes the picked date into txtTargetDt using the
        /// Format string. It only works if both referenced IDs resolve to controls on the page.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControlTargetDate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender __ctrl;
            this.TargetDate_CalendarExtender = __ctrl = new AjaxControlToolkit.CalendarExtender();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TargetDate_CalendarExtender";
            __ctrl.Enabled = true;
            __ctrl.Format = "dd-MMM-yy";
            // The popup opens from the imagebtn1 image button built below, not from the text box
            // itself. If that ID changes here but not on the button, the popup loses its trigger.
            __ctrl.PopupButtonID = "imagebtn1";
            __ctrl.TargetControlID = "txtTargetDt";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 62895, 310, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that separates the calendar extender from the imagebtn1 button.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control162()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 63205, 62, true });
            return __ctrl;
        }
        /// <summary>
        /// HTML image input that serves as the calendar's popup trigger. It is an HtmlControl
        /// rather than a WebControl, so its look is set only through raw attributes.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimagebtn1()
        {
            System.Web.UI.HtmlControls.HtmlInputImage __ctrl;
            this.imagebtn1 = __ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            __ctrl.ID = "imagebtn1";
            // The image path is relative to the page's folder, so moving the page to another
            // directory breaks the icon.
            __ctrl.Src = "../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "image");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 63267, 188, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal placed after imagebtn1, before the markup that closes the nested
        /// table.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control163()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 63455, 62, true });
            return __ctrl;
        }
        /// <summary>
        /// Closes the Target Date cell, the nested table and the rowspan cell that holds it, then
        /// opens the next left-hand row with a padded label cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control164()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top; text-align: left; padding: 4px 0px 4px 0px;\" class=\"style4\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 63906, 512, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the appraisal period display, kept in a named field so page code can reach
        /// it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblPeriod1()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblPeriod1 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblPeriod1";
            __ctrl.Text = "Appraisal Period *";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 64418, 80, false });
            return __ctrl;
        }
        /// <summary>
        /// Opens the style5 cell directly after the closing tag with no trailing whitespace, unlike
        /// the earlier value cells.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control165()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"style5\">");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 64498, 116, true });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that places lPeriod1 inside the style5 cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control166()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 64657, 50, true });
            return __ctrl;
        }
        /// <summary>
        /// Read-only appraisal period display built like lCategory1, but 25 px tall with a smaller
        /// padding and a top margin. Its text must come from page code.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllPeriod1()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lPeriod1 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lPeriod1";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BackColor = System.Drawing.Color.LightGray;
            __ctrl.ForeColor = System.Drawing.Color.Black;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding: 1px 0px 1px 6px; margin-top: 5px;");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 64707, 240, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal placed after lPeriod1, before the markup that ends the period row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control167()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 64947, 50, true });
            return __ctrl;
        }
        /// <summary>
        /// Ends the period row and opens the row whose label cell holds the Employee caption.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control168()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top; text-align: left\" class=\"style4\" style=\"padding: 4px 0px 4px 0px;\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65006, 339, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the employee display. It has no asterisk, unlike the category and period
        /// captions.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblEmp1()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblEmp1 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmp1";
            __ctrl.Text = "Employee";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65345, 67, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the Employee caption cell and opens the style5 cell that holds lEmp1.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control169()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"style5\">");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65412, 116, true });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal that places lEmp1 inside its cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control170()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65570, 50, true });
            return __ctrl;
        }
        /// <summary>
        /// Read-only employee display with the same size, colours and padding as lPeriod1, so the
        /// two rows line up. Its text is left for page code to fill.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllEmp1()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lEmp1 = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lEmp1";
            __ctrl.CssClass = "input1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BackColor = System.Drawing.Color.LightGray;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.Black;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding: 1px 0px 1px 6px; margin-top: 5px;");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65620, 237, false });
            return __ctrl;
        }
        /// <summary>
        /// Whitespace literal placed after lEmp1, before the markup that ends the employee row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control171()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65857, 50, true });
            return __ctrl;
        }
        /// <summary>
        /// Ends the employee row and opens a plain, unstyled cell for the measurement caption,
        /// unlike the style4 cells used above.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control172()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 65916, 244, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the free-text measurement scale. The listed choices appear only as hint text
        /// and are not enforced.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblMeasureVal()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblMeasureVal = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMeasureVal";
            __ctrl.Text = "Measurement Scale(%, Value, Hybrid)";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66160, 100, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the measurement caption cell and opens the cell that holds txtMeasureVal.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control173()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66260, 151, true });
            return __ctrl;
        }
        /// <summary>
        /// Free-text scale input with no validator here. MaxLength 40 is the only limit, and the
        /// browser applies it to single-line input.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMeasureVal()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtMeasureVal = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtMeasureVal";
            __ctrl.CssClass = "input1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.MaxLength = 40;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66411, 106, false });
            return __ctrl;
        }
        /// <summary>
        /// Ends the measurement row and opens a plain cell for the tracking frequency caption.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control174()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66517, 244, true });
            return __ctrl;
        }
        /// <summary>
        /// Caption for the tracking frequency. The listed values are hint text only and are not
        /// enforced.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblMeasureFreq()
        {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblMeasureFreq = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMeasureFreq";
            __ctrl.Text = "Tracking Frequency (Daily, Monthly)";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66761, 101, false });
            return __ctrl;
        }
        /// <summary>
        /// Closes the frequency caption cell and leaves a new cell open. The next control in order
        /// is rendered inside it, and later markup must close this cell and its row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control175()
        {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66862, 151, true });
            return __ctrl;
        }
    }
}
