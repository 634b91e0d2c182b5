/*
 * Builds one stretch of a vacancy form's control tree: an experience-months box with its unit
 * text, an integer check on the years box, a skills box, and an "Other Details" block with request
 * nature, reason, reporting employee picker, direct-report count, equipment checkboxes, free-text
 * notes and the start of a vacancy-assignment row. Each builder method creates one control, sets
 * its properties, and returns it for the caller to insert into a parent. Server controls are also
 * stored in page fields inherited from vacancyMast, so page logic reads the same instances.
 * LiteralControl builders carry the raw HTML between controls and open and close table tags across
 * calls, so the order in which the parent adds them decides the rendered markup.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///recr_vacancymast_aspx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the months half of the experience input. It is a short, right-aligned numeric box
        /// with its own CSS class and inline style. Page code that reads the entered months goes
        /// through the txtExpMonths field set here. No validator in this file targets this box; the
        /// one below checks txtExpYears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtExpMonths() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigning the field before any other setup means page code and the control tree
            // refer to the same instance. Replacing this object elsewhere would leave the field
            // and the rendered box out of step.
            this.txtExpMonths = ctrl;
            ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit properties below. Any property set
            // afterwards, such as CssClass or Width, overrides what the skin supplied.
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.CssClass = "input1";
            ctrl.ID = "txtExpMonths";
            // The handler returns whatever the client-side OnlyNumber function returns. In a
            // browser, an inline keypress handler that returns false cancels that keystroke, so
            // the box accepts a key only when that function allows it.
            ctrl.Attributes["onkeypress"] = "return OnlyNumber()";
            // Limits typed input to two characters. "12" fits, but a third digit is refused by the
            // browser, so values run from one to two characters long.
            ctrl.MaxLength = 2;
            ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Attributes["Style"] = "text-align: right; margin-left: -160%;";
            // Passes the control and a fixed set of values to the page's trace hook. Across this
            // file the final flag is false for server controls and true for literal HTML
            // fragments.
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 158694, 262, false });
            // The caller receives the same instance stored in txtExpMonths and decides where it
            // sits among its siblings.
            return ctrl;
        }
        
        /// <summary>
        /// Supplies the unit text that follows the months box, plus the surrounding line breaks and
        /// indentation. It belongs right after txtExpMonths so the label reads next to the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control362() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        Month(s)\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 158956, 156, true });
            return ctrl;
        }
        
        /// <summary>
        /// Holds the single asterisk that becomes the visible content of CompareValidator3 below.
        /// It is returned rather than added anywhere, so only the validator builder uses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control363() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.Text = "*";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 159656, 1, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds an integer comparison check that the years-of-experience box must be zero or
        /// more. The check runs only for validation triggered in the "groupSave" group. Its inline
        /// display comes from the nested asterisk literal, while ErrorMessage and ToolTip carry the
        /// full sentence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator3() {
            global::System.Web.UI.WebControls.CompareValidator ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator3 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CompareValidator3";
            // The target is looked up by ID at validation time in the same naming container. If no
            // control with the ID txtExpYears exists there, the validator raises an error rather
            // than silently passing.
            ctrl.ControlToValidate = "txtExpYears";
            ctrl.ErrorMessage = "* Value should be greater than or equal to 0.";
            ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            // With Type Integer and ValueToCompare "0", "3" passes, "0" passes and "-1" fails.
            // Text that is not an integer, such as "2.5" or "abc", fails the type conversion and
            // is reported as invalid.
            ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            ctrl.ToolTip = "* Value should be greater than or equal to 0.";
            ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // The check fires only when a button or control in the "groupSave" group causes
            // validation. Other submit paths on the page skip it.
            ctrl.ValidationGroup = "groupSave";
            ctrl.ValueToCompare = "0";
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal built by __BuildControl__control363 is added as parsed content. For a
            // Label-derived validator with no child controls, a LiteralControl sets its Text, so
            // "*" is shown in place while ErrorMessage can feed a summary.
            __ctrl1 = this.__BuildControl__control363();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 159112, 568, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the experience cell and row, then opens a new row whose first cell is
        /// top-aligned. That keeps the "Required Skills" caption level with the top of the tall
        /// skills box beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control364() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""vertical-align: top"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 159680, 392, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the skills box. It is stored in Label16 so page code can change
        /// or hide the caption by that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label16 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label16";
            ctrl.Text = "Required Skills";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 160072, 74, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the same row. Each caption/value
        /// pair below uses the same fragment between label and input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control365() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 160146, 223, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the free-text skills input: a multi-line box sized 380×60 pixels with the shared
        /// "input1" class. Page code reads the entered skills through the txtSkills field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSkills() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSkills = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtSkills";
            ctrl.CssClass = "input1";
            // MultiLine renders a textarea instead of a single-line input. That is why the width
            // and height below both matter.
            ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Height = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.MaxLength = 255;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 160369, 217, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the skills row, the inner table and its enclosing row. It then opens a header
        /// cell for the next section, whose class name "VacanyTitleHeader" must match the
        /// stylesheet exactly as spelled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control366() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""VacanyTitleHeader"">
                                                            ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 160586, 546, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the "Other Details" section heading that sits inside the header cell opened just
        /// before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel39() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label39 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label39";
            ctrl.Text = "Other Details";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 161132, 72, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the header row and opens the details cell with an inner table. The table starts
        /// with a 2-pixel spacer row, then opens a 115-pixel caption cell using the "custWordBreak"
        /// class so long captions can wrap within that width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control367() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""vacancyInfoTd"">
                                                            <table>
                                                                <tr style=""height: 2px"">
                                                                    <td></td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td class=""custWordBreak"" style=""width: 115px"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 161204, 913, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the request-nature dropdown, placed in the 115-pixel cell opened
        /// by the preceding literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel21() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label21 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label21";
            ctrl.Text = "Nature of replacement";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 162117, 80, false });
            return ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the value cell of the request-nature row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control368() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 162197, 223, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the request-nature dropdown. No items are declared here, so it renders with no
        /// options unless items are added or bound before rendering. Selections are read through
        /// the drpRequestNature field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpRequestNature() {
            global::System.Web.UI.WebControls.DropDownList ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpRequestNature = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "drpRequestNature";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 162420, 148, false });
            return ctrl;
        }
        
        /// <summary>
        /// Ends the request-nature row and adds another 2-pixel spacer row. It then opens a
        /// 115-pixel, top-aligned caption cell so the next caption lines up with a multi-line box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control369() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr style=""height: 2px"">
                                                                    <td></td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 115px; vertical-align: top"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 162568, 725, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the comments box that follows. It is stored in Label9 for page
        /// access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label9";
            ctrl.Text = "Reason of leaving";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 163293, 75, false });
            return ctrl;
        }
        
        /// <summary>
        /// Switches from the caption cell to the value cell for the comments box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control370() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 163368, 223, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds a 380×60 multi-line box whose contents page code reads through
        /// txtRequestComments. Unlike the skills and reason boxes, it sets no CssClass or MaxLength
        /// here, so its look comes from the skin and defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRequestComments() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRequestComments = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtRequestComments";
            ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ctrl.Height = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 163591, 192, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the first details table. It inserts a divider div drawn by a 1-pixel grey bottom
        /// border with 5 pixels of padding, then starts a second table whose first caption cell is
        /// 115 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control371() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                            <div style=""border-bottom: 1px solid #CCC; padding-bottom: 5px;"">
                                                            </div>
                                                            <table>
                                                                <tr>
                                                                    <td style=""width: 115px"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 163783, 719, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the reporting-employee field in the second details table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel26() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label26 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label26";
            ctrl.Text = "Reporting to";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 164502, 71, false });
            return ctrl;
        }
        
        /// <summary>
        /// Moves from the reporting caption cell into the value cell that will hold both the text
        /// box and the picker button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control372() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 164573, 223, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the 380-pixel box that shows the chosen reporting employee. It is read-only, so
        /// the user fills it through the picker button rather than by typing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtReportEmp() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtReportEmp = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtReportEmp";
            ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            // A read-only TextBox in ASP.NET does not take its value from posted form data. A
            // value written into it by browser script is not seen by server code on postback, so
            // the selection has to travel in another field.
            ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 164796, 90, false });
            return ctrl;
        }
        
        /// <summary>
        /// Puts a line break and indentation between the reporting box and its picker button so
        /// both render in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control373() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 164886, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds a 16×16 image button next to the reporting box that starts the employee search.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgEmp() {
            global::System.Web.UI.WebControls.ImageButton ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgEmp = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "imgEmp";
            ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // Runs the client-side openSearch function with the IDs hdnEmp and txtHFld and the
            // word Employee as arguments. The script does not return a value, so the button's
            // normal submit still follows it.
            ctrl.OnClientClick = "javascript:openSearch(\'hdnEmp\',\'txtHFld\',\'Employee\')";
            // The relative path is resolved against the page's URL: one folder up, then into
            // Images.
            ctrl.ImageUrl = "../Images/emp1.gif";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 164960, 249, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the reporting value cell and adds an empty third cell with no left padding. It
        /// then opens the next row's 115-pixel caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control374() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td style=""padding-left: 0""></td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 115px"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 165209, 488, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the direct-reports count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel27() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label27 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Label27";
            ctrl.Text = "No. of direct reports";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 165697, 80, false });
            return ctrl;
        }
        
        /// <summary>
        /// Moves from the direct-reports caption into its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control375() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 165777, 223, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the numeric, right-aligned box for the number of direct reports, read through
        /// txtRequestDirectRNo. It uses the same OnlyNumber keypress filter as the months box but
        /// allows up to ten characters, so "1234567890" fits and an eleventh digit is refused.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRequestDirectRNo() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRequestDirectRNo = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtRequestDirectRNo";
            ctrl.Attributes["onkeypress"] = "return OnlyNumber()";
            ctrl.MaxLength = 10;
            ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Attributes["Style"] = "text-align: right";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 166000, 231, false });
            return ctrl;
        }
        
        /// <summary>
        /// Ends the direct-reports row and starts the equipment row. Its caption is plain HTML
        /// text, not a Label control, so server code cannot change it by ID; it then opens the
        /// value cell for the checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control376() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 115px"">Requirements to provide
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 166231, 557, true });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace between the opened value cell and the first equipment checkbox. This and the
        /// following separators keep each checkbox on its own source line, which renders as a
        /// single space between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control377() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 166888, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the 48-pixel "Desk" equipment checkbox. Its checked state is read through
        /// chkDesk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDesk() {
            global::System.Web.UI.WebControls.CheckBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDesk = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chkDesk";
            ctrl.Width = new System.Web.UI.WebControls.Unit(48D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Text = "Desk";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 166962, 69, false });
            return ctrl;
        }
        
        /// <summary>
        /// Separator between the Desk and Laptop checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control378() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167031, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds a 60-pixel checkbox whose visible text is "Laptop" while its ID and field are
        /// chkPC. Code that reads the laptop choice must use chkPC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPC() {
            global::System.Web.UI.WebControls.CheckBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPC = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chkPC";
            ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Text = "Laptop";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167105, 69, false });
            return ctrl;
        }
        
        /// <summary>
        /// Separator between the Laptop and Mobile checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control379() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167174, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the 60-pixel checkbox shown as "Mobile", read through chkPhone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPhone() {
            global::System.Web.UI.WebControls.CheckBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPhone = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chkPhone";
            ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Text = "Mobile";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167248, 72, false });
            return ctrl;
        }
        
        /// <summary>
        /// Separator between the Mobile and PC checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control380() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167320, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds a 35-pixel checkbox shown as "PC" but identified as chkDesktop. The visible "PC"
        /// option maps to chkDesktop, not to chkPC, which is the Laptop box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDesktop() {
            global::System.Web.UI.WebControls.CheckBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDesktop = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chkDesktop";
            ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Text = "PC";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167394, 70, false });
            return ctrl;
        }
        
        /// <summary>
        /// Separator before the last equipment checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control381() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = "\r\n                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167464, 74, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the 68-pixel "Landline" checkbox. With the four before it, the set totals
        /// 48+60+60+35+68 = 271 pixels of declared width, plus the single spaces between boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkLandline() {
            global::System.Web.UI.WebControls.CheckBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkLandline = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chkLandline";
            ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Text = "Landline";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167538, 77, false });
            return ctrl;
        }
        
        /// <summary>
        /// Ends the equipment row, adds a 2-pixel spacer row, and opens a top-aligned caption cell.
        /// Its caption is plain HTML text, not a Label control, so server code cannot change it by
        /// ID; the fragment then opens the value cell for the free-text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control382() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr style=""height: 2px"">
                                                                    <td></td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""vertical-align: top"">Any other
                                                                    </td>
                                                                    <td>
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 167615, 869, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the 380×60 multi-line "any other" notes box with the shared "input1" class. Page
        /// code reads it through txtReason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtReason() {
            global::System.Web.UI.WebControls.TextBox ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtReason = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "txtReason";
            ctrl.CssClass = "input1";
            ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ctrl.Height = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 168484, 201, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the notes row and opens a row whose first cell has 5 pixels of top padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control383() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-top: 5px;"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 168685, 390, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the "Vacancy Assigned to" caption. It is kept in lblDispAssignVacancy so page
        /// code can show, hide or relabel the assignment row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispAssignVacancy() {
            global::System.Web.UI.WebControls.Label ctrl;
        
            ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispAssignVacancy = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "lblDispAssignVacancy";
            ctrl.Text = "Vacancy Assigned to";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 169075, 91, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the assignment caption cell and opens a matching value cell with 5 pixels of top
        /// padding. The fragment ends inside that open cell, so whatever the parent adds next
        /// renders within it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control384() {
            global::System.Web.UI.LiteralControl ctrl;
        
            ctrl = new global::System.Web.UI.LiteralControl();
            ctrl.TemplateControl = this;
            ctrl.Text = @"
                                                                    </td>
                                                                    <td style=""padding-top: 5px;"">
                                                                        ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 169166, 249, true });
            return ctrl;
        }
    }
}

#pragma warning restore 1591
