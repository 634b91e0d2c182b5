/*
 * Builds part of a job-vacancy entry form as a sequence of page controls. The sections covered are
 * department, area, salary range, team strength, description, responsibility, qualification
 * details, and experience with its validator. Each builder method creates one control, stores it
 * in the matching page field when it has one, sets its properties, records trace data and returns
 * the control. Fixed HTML literals between the builders close and open the table cells and rows,
 * so the order in which the builders' results are placed decides the layout. The page fields are
 * the shared state through which other page code reaches the text boxes. The validator builder
 * calls the literal builder for its own content.
 */
namespace ASP {
    using System;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Diagnostics;
    using System.Web.UI.HtmlControls;
    
    
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {

        /// <summary>
        /// Creates the single-line department text box, 380 pixels wide. The DebuggerNonUserCode
        /// attribute lets a debugger using Just My Code step over this method and every other
        /// builder marked the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The new box goes into the page field before any property is set, so code that uses
            // txtJobDept reaches this instance. A second call would replace the field with a fresh
            // box, so each builder is expected to run once per page instance.
            this.txtJobDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's style sheet theme skin is applied before the explicit settings below, so
            // the ID, width and MaxLength set afterwards override anything the skin supplies. If
            // this call were moved after them, the skin values would win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtJobDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after 100 characters.
            @__ctrl.MaxLength = 100;
            // Only slots 0, 2, 3 and 4 are filled; slot 1 stays null. Every builder in this class
            // fills the array in this same five-slot shape.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            // The values chain from one builder to the next: slot 2 plus slot 3 here, 148118 + 88,
            // gives 148206, which is the slot 2 value of the following literal builder. Keep this
            // chain intact when inserting or reordering builders.
            @__traceData[2] = 148118;
            @__traceData[3] = 88;
            @__traceData[4] = false;
            // The filled array is handed to __PageInspector_SetTraceData just before the control
            // is returned, after all its properties are set.
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns fixed markup that ends the current input cell and row and opens the first cell
        /// of the next row, where the next caption label goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control339() {
            System.Web.UI.LiteralControl @__ctrl;
            // The line breaks and deep indentation inside the string are emitted into the page
            // exactly as written. Only the tags matter to the table structure.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 148206;
            @__traceData[3] = 364;
            // Slot 4 is true in every literal builder here and false in every label, text box and
            // validator builder.
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Area" caption label. Its row's input cell holds txtJobArea, which is built
        /// two steps later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label15";
            // The caption is a fixed string set after the skin was applied, so a skin cannot
            // change the wording.
            @__ctrl.Text = "Area";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 148570;
            @__traceData[3] = 63;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the caption cell and opens the input cell of the same row.
        /// This shape alternates with the row-ending shape used by the odd-numbered literal
        /// builders around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control340() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 148633;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the area text box with the same 380-pixel width and 100-character browser limit
        /// as the department box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobArea() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtJobArea";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 100;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            // Chain check: the previous literal ended at 148633 + 223 = 148856, which is this
            // value.
            @__traceData[2] = 148856;
            @__traceData[3] = 88;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the area row and opens the caption cell of the salary row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control341() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 148944;
            @__traceData[3] = 364;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Salary range" caption for the row holding txtJobSalary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Salary range";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 149308;
            @__traceData[3] = 71;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the salary caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control342() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 149379;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the salary text box. It has no keystroke filter, unlike the numeric boxes below,
        /// so free text such as a range written with a dash can be entered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobSalary() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobSalary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtJobSalary";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            // The browser limit here is 50 characters, half of the other single-line text fields
            // in this form.
            @__ctrl.MaxLength = 50;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 149602;
            @__traceData[3] = 89;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the salary row and opens the caption cell of the team-strength row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control343() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 149691;
            @__traceData[3] = 364;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Current Team Strength" caption for the row holding txtCurrJobStrength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "Current Team Strength";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 150055;
            @__traceData[3] = 80;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the team-strength caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control344() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 150135;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a narrow, right-aligned numeric box, 100 pixels wide. Digits line up on the
        /// right, as they do in the experience box further down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCurrJobStrength() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCurrJobStrength = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCurrJobStrength";
            // The style is written straight into the rendered attributes rather than through
            // CssClass, so it applies whatever classes the skin adds.
            @__ctrl.Attributes["Style"] = "text-align: right";
            // Eight characters allow at most eight digits, so the largest value that can be typed
            // is 99,999,999.
            @__ctrl.MaxLength = 8;
            // The inline handler returns what the client function OnlyNumber returns, and a false
            // return from onkeypress cancels the keystroke in the browser. OnlyNumber has to be
            // available to the page's script, or the handler fails on each key press.
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber()";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 150358;
            @__traceData[3] = 230;
            // Chain check: 150135 + 223 = 150358, the end of the preceding literal and the start
            // recorded here.
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the team-strength row and opens a cell aligned to the top. This keeps the
        /// "Description" caption level with the first line of the tall multi-line box beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control345() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"vertical-align: top\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 150588;
            @__traceData[3] = 392;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Description" caption for the row holding txtJobDesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Description";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 150980;
            @__traceData[3] = 69;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control346() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 151049;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a multi-line description box, 380 by 60 pixels, with the CSS class input1. No
        /// MaxLength is set, so no length limit comes from this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobDesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CssClass is set after the skin, so input1 replaces any class the skin assigned
            // rather than being merged with it.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtJobDesc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            // MultiLine makes the box render as a textarea, and the width and height above size
            // that textarea.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 151272;
            @__traceData[3] = 202;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the description row and opens another top-aligned caption cell, for the
        /// responsibility row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control347() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"vertical-align: top\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 151474;
            @__traceData[3] = 392;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Responsibility" caption for the row holding txtJobResp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label22";
            @__ctrl.Text = "Responsibility";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 151866;
            @__traceData[3] = 73;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the responsibility caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control348() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 151939;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a multi-line responsibility box of the same 380 by 60 size as the description
        /// box. It sets no CssClass, so any class comes from the skin only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobResp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobResp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtJobResp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 152162;
            @__traceData[3] = 107;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row, the nested table and its outer cell and row, then opens a header
        /// cell with class VacanyTitleHeader. The section heading label is placed into that cell
        /// next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control349() {
            System.Web.UI.LiteralControl @__ctrl;
            // Nesting order matters here: the inner table must be closed before the outer cell and
            // row, or the following section would render inside the previous one.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"VacanyTitleHeader\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 152269;
            @__traceData[3] = 546;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Qualification Details" section heading that fills the header cell opened
        /// just before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label37";
            @__ctrl.Text = "Qualification Details";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 152815;
            @__traceData[3] = 80;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and opens a new vacancyInfoTd section with its own nested table.
        /// The table starts with a 2-pixel spacer row of two empty cells, then a first caption cell
        /// fixed at 115 pixels so the captions form a column of even width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control350() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"vacancyInfoTd\">\r\n                                                            <table>\r\n                                                                <tr style=\"height: 2px\">\r\n                                                                    <td></td>\r\n                                                                    <td></td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 115px\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 152895;
            @__traceData[3] = 891;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Minimum required *" caption. The asterisk is part of the caption text
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Minimum required *";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 153786;
            @__traceData[3] = 77;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the minimum-qualification caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control351() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 153863;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the minimum-qualification text box, 380 pixels wide with a 100-character browser
        /// limit. Width is set after MaxLength here, and the order has no effect on the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtQuali() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtQuali = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtQuali";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154086;
            @__traceData[3] = 86;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the minimum-qualification row and opens the caption cell of the
        /// additional-qualification row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control352() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154172;
            @__traceData[3] = 364;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Additional preferred" caption for the row holding txtAddQuali.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "Additional preferred";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154536;
            @__traceData[3] = 79;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the additional-qualification caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control353() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154615;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the additional-qualification text box with the same size and limit as txtQuali.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAddQuali() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddQuali = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddQuali";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154838;
            @__traceData[3] = 89;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the additional-qualification row and opens the caption cell of the
        /// specific-knowledge row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control354() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 154927;
            @__traceData[3] = 364;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Any Specific knowledge" caption for the row holding txtSpecificQuali.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = "Any Specific knowledge";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 155291;
            @__traceData[3] = 81;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the specific-knowledge caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control355() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 155372;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the specific-knowledge text box, again 380 pixels wide with a 100-character
        /// browser limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSpecificQuali() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSpecificQuali = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSpecificQuali";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 155595;
            @__traceData[3] = 94;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the qualification section's nested table and outer cell, then opens the next
        /// VacanyTitleHeader cell. This has the same shape as the markup before the qualification
        /// heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control356() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"VacanyTitleHeader\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 155689;
            @__traceData[3] = 546;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Experience and Skills Details" heading for the header cell just opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label38 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label38";
            @__ctrl.Text = "Experience and Skills Details";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 156235;
            @__traceData[3] = 88;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the experience section with the same spacer row and 115-pixel caption cell as the
        /// qualification section, so the two caption columns line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control357() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"vacancyInfoTd\">\r\n                                                            <table>\r\n                                                                <tr style=\"height: 2px\">\r\n                                                                    <td></td>\r\n                                                                    <td></td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 115px\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 156323;
            @__traceData[3] = 891;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Experience *" caption for the row holding txtExpYears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label14";
            @__ctrl.Text = "Experience *";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 157214;
            @__traceData[3] = 71;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the experience caption cell and opens the input cell. That cell holds the years
        /// box, the "Year(s)" text and the validator together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control358() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 157285;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the years-of-experience box: 75 pixels wide, right-aligned, class input1,
        /// keystrokes filtered by OnlyNumber, and two characters at most.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtExpYears() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtExpYears = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtExpYears";
            // As with team strength, a false return from OnlyNumber cancels the key in the
            // browser.
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber()";
            // Two characters cap a typed value at 99. A two-character entry such as "-1" fits this
            // limit, and CompareValidator1 is what rejects it.
            @__ctrl.MaxLength = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);
            // The right alignment comes from the inline style attribute, while the input1 class
            // from CssClass is also rendered.
            @__ctrl.Attributes["Style"] = "text-align: right";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 157508;
            @__traceData[3] = 240;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the plain "Year(s)" unit text that follows the years box in the same cell,
        /// before the validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control359() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        Year(s)\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 157748;
            @__traceData[3] = 155;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the "*" literal that CompareValidator1 takes as its content. Unlike the other
        /// literals, it sets no TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control360() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 158447;
            @__traceData[3] = 1;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a validator that requires txtExpYears to hold an integer greater than or equal to
        /// 0. It runs only for the "groupSave" validation group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompareValidator1";
            // The ID named here must match the text box's ID exactly, or the validator cannot find
            // the control it checks.
            @__ctrl.ControlToValidate = "txtExpYears";
            @__ctrl.ErrorMessage = "* Value should be greater than or equal to 0.";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            // With Type Integer and the comparison value "0", "5" passes, "-1" fails the
            // comparison, and text that is not an integer fails the type check. An empty box is
            // not checked by a CompareValidator, so it passes.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Value should be greater than or equal to 0.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Only a button or other control in the same "groupSave" group triggers this check.
            // Validation started by any other group skips it.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            // The literal must be built before it is added. Label-based controls such as
            // validators take a parsed literal as their Text, so "*" becomes the inline marker and
            // ErrorMessage stays available for a summary.
            __ctrl1 = this.__BuildControl__control360();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 157903;
            // This validator's recorded span, 157903 + 568 = 158471, encloses the literal's value
            // 158447 and ends where the next literal builder starts.
            @__traceData[3] = 568;
            @__traceData[4] = false;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the experience input cell and opens another cell in the same row, after the box,
        /// unit text and validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control361() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 158471;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            __PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
