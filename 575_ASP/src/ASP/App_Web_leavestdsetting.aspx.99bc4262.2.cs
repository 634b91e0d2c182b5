/*
 * Builds one section of the leave-settings page's control tree, one control at a time. Each
 * builder method creates a single server control or a fixed HTML fragment, stores each server
 * control in the page field of the same name so event handlers can reach it, and returns it to the
 * caller that attaches it. View2 strings together the numeric-range boxes, their validators and
 * the Save and Cancel buttons in render order, so tags opened in one literal are closed in a later
 * one. The remaining builders make the instance-settings block: a heading, error and message
 * labels, a read-only grade box with a search link, and the leave-type option check boxes.
 */
#pragma warning disable 1591

namespace ASP {
    using AjaxControlToolkit;
    using Microsoft.VisualBasic;
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the validator for txtToDays. With Type Double, GreaterThanEqual and
        /// ValueToCompare "0", input such as "0" or "2.5" passes, while "-1" or "abc" fails. Like
        /// every compare validator it skips blank input, so an empty box passes. It is in the
        /// grpNum group, so only controls in that group, such as btnSaveInt, evaluate it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator26() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator26 = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values for this control.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator26";
            @__ctrl.ControlToValidate = "txtToDays";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            // The literal returned by __BuildControl__control67 is added as parsed content;
            // because a validator derives from Label, a lone literal child becomes its Text, the
            // inline marker shown on failure. ErrorMessage and ToolTip carry the longer message.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control67();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22372, 411, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding txtToDays and its validator and opens the next cell, where View2
        /// places txtDaysBefore. The tags here pair with the fragments on either side, so the
        /// literals must stay in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                      " +
                    "              <td style=\"padding-left: 0px\">\r\n                                  " +
                    "                      ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22783, 201, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned numeric box that CompareValidator27 checks. MaxLength 35 is
        /// rendered as the input's maxlength attribute, which limits typing in the browser but does
        /// not cut down posted text on the server, so the posted value is range-checked only by
        /// CompareValidator27.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDaysBefore() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDaysBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDaysBefore";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 35;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22984, 194, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break after txtDaysBefore, so the marker from CompareValidator27 renders on the
        /// line under the box rather than beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23178, 64, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Red asterisk markup that becomes CompareValidator27's inline Text when that validator's
        /// builder adds this literal to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<span style=\"color:Red\">*</span>");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23602, 32, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same rule as CompareValidator26, applied to txtDaysBefore. The value must parse as
        /// Double and be at least 0, blanks pass, and only the grpNum group evaluates it. Its
        /// inline Text comes from the asterisk literal of __BuildControl__control70, so a failed
        /// check shows a red star, with the message on hover through ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator27() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator27 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator27";
            @__ctrl.ControlToValidate = "txtDaysBefore";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            // The asterisk literal is attached before the control is returned, so the validator
            // already has its Text when View2 adds it.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control70();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23242, 415, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner row, the inner table and the outer row and cell, adds a 10px spacer
        /// row, then opens the row and cell for the Save and Cancel buttons. Tags opened earlier in
        /// View2 must be closed here or in control73, or the tables nest wrongly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                          " +
                    "      </tr>\r\n                                            </table>\r\n          " +
                    "                              </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr style=\"height: 10px\">\r\n             " +
                    "                           <td></td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                               " +
                    "         <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23657, 549, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of View2. Its ValidationGroup of grpNum means a click evaluates only the
        /// grpNum validators, such as CompareValidator26 and CompareValidator27. On the server the
        /// Click event is still raised when they fail, so btnSaveInt_Click sees the outcome only
        /// through the page's validity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveInt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveInt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveInt";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "grpNum";
            // The handler is attached while the tree is built, so it is in place on every request
            // before postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.btnSaveInt_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24206, 176, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-breaking space that keeps a gap between the Save and Cancel buttons, which share one
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            &nbsp;");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24382, 52, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button of View2. It has no ValidationGroup, so a click does not evaluate the
        /// grpNum validators, and the user can cancel with invalid numbers still in the boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelInt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelInt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelInt";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            // Wired to btnClear_Click rather than a handler named after this button, so any change
            // to btnClear_Click also changes what Cancel does.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24434, 153, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and row, adds a 20px spacer row and closes the table that View2's
        /// opening markup started.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>" +
                    "\r\n                                    <tr style=\"height: 20px\">\r\n             " +
                    "                           <td></td>\r\n                                    </" +
                    "tr>\r\n                                </table>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24587, 319, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View2's children by calling each builder and adding its result through
        /// IParserAccessor, 35 children in all. Literals carrying table markup alternate with
        /// labels, text boxes, validators and buttons. Render order follows this add order, so
        /// moving or dropping a single call breaks the table nesting. Unlike the other server
        /// controls here, View2 gets no skin applied. As a View, its content renders only while it
        /// is the active view of its MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel26();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblErr1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel22();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel28();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControlLabel19();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel20();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControlLabel21();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl15);
            // From here the range fields follow a fixed pattern of box, literal, validator:
            // txtFromDays with CompareValidator25, txtToDays with CompareValidator26 and
            // txtDaysBefore with CompareValidator27, so each marker renders next to the box it
            // checks.
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.__BuildControltxtLeaveType();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.__BuildControltxtGrade();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.__BuildControltxtFromDays();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.CompareValidator @__ctrl22;
            @__ctrl22 = this.__BuildControlCompareValidator25();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.__BuildControltxtToDays();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.CompareValidator @__ctrl26;
            @__ctrl26 = this.__BuildControlCompareValidator26();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.__BuildControltxtDaysBefore();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.CompareValidator @__ctrl30;
            @__ctrl30 = this.__BuildControlCompareValidator27();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl31);
            // The buttons are added after control71 has closed the input tables, so they render in
            // their own row under the fields.
            System.Web.UI.WebControls.Button @__ctrl32;
            @__ctrl32 = this.__BuildControlbtnSaveInt();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Button @__ctrl34;
            @__ctrl34 = this.__BuildControlbtnCancelInt();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl35);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17395, 7522, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal; it renders no visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24917, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 750px table with class SpineTabBody and its first cell, SpineTD, which holds the
        /// Label24 heading; control76 closes that cell and row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabB" +
                    "ody\" width=\"750px\">\r\n                                    <tr>\r\n                      " +
                    "                  <td class=\"SpineTD\">\r\n                                     " +
                    "       ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24983, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the instance-settings block, placed in the SpineTD cell opened by
        /// control75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = "Leave Application Instance Settings";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25241, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the heading row and opens a 40px row, padded top and bottom by its classes, where
        /// lblErr and lblMsg sit side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>" +
                    "\r\n                                    <tr style=\"height: 40px\">\r\n             " +
                    "                           <td class=\"padTop10 padBotm10\">\r\n                  " +
                    "                          ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25335, 272, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label. Because Visible starts false, it renders nothing at all, not even an
        /// empty span, until server code sets Visible to true; setting only Text leaves it hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErr";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25607, 82, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25689, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label in the same row as lblErr but visible from the start. With no Text it
        /// renders an empty span, so nothing shows until code fills it. Its colour, RGB 0, 102,
        /// 153, sets it apart from lblErr's red.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25735, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens the row for the grade picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>" +
                    "\r\n                                    <tr>\r\n                                   " +
                    "     <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25805, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the grade picker. The asterisk is part of the label's text, not the output
        /// of a validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade *";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26029, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grade caption and the grade box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26096, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the selected grade in a 300px box. Because ReadOnly is true, the browser blocks
        /// typing, and on postback the server ignores any changed value and keeps its own Text, so
        /// what this box holds is whatever server code last set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lGrade";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26142, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link for grades. A click on the image first runs IMG1_onclick; if that returns
        /// false, the default action is cancelled and the link's javascript href, which calls
        /// openSearch with 'HdnGrade', 'txtHFld' and 'Grade', does not run. The field names passed
        /// there are not lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                <img id=""Img2"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                    width=""16"" height=""16""> </img>
                                            </a>
                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26244, 435, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint beside the grade search link. The text starts with a space, so it does not touch
        /// the icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label42 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label42";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = " (Select the grade to view the settings.)";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26679, 140, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade row, draws a horizontal rule in a row of its own, then opens a cell
        /// with no left padding for the settings tables that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>" +
                    "\r\n                                    </tr>" +
                    "\r\n                                    <tr>" +
                    "\r\n                                        <td>" +
                    "\r\n                                            <hr />" +
                    "\r\n                                        </td>" +
                    "\r\n                                    </tr>" +
                    "\r\n                                    <tr>" +
                    "\r\n                                        <td style=\"padding-left: 0px\">" +
                    "\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26819, 480, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a fixed 1130px-wide table with one row and cell that holds the option panels
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table width=\"1130px\">\r\n                " +
                    "                                    <tr>\r\n                                      " +
                    "                  <td>\r\n                                                      " +
                    "      ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27337, 254, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the 1130px table's cell and the option table inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27662, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the full-width option table with cellspacing 1. Unlike the earlier literals it
        /// sets TemplateControl to the page, as is done for controls created inside a template.
        /// control86, control87 and chkWebLeaveTypeApp do the same, while control88 and the
        /// controls after it do not. The HTML comment in this literal is sent to the browser as
        /// part of the page source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        <table widt" +
                    "h=\"100%\" cellpadding=\"0\" cellspacing=\"1\">\r\n                                    " +
                    "                                        <!-- Commented By " +
                    "Jordan 07-Jan-2019   -->\r\n                                                    " +
                    "                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27889, 326, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first option row: a 675px cell with background #f9f9f9, containing a panel
        /// whose header holds chkWebLeaveTypeApp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <tr>" +
                    "\r\n                                                                                <td bgcolor=\"#f9f9f9\" style=\"width: 675px; padding-bottom: 10px;\">" +
                    "\r\n                                                                                    <div class=\"panel panel-default\">" +
                    "\r\n                                                                                        <div class=\"panel-body NoteHeader\">" +
                    "\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28373, 568, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for letting employees pick the leave type themselves. Its BackColor of 249,
        /// 249, 249 is the decimal form of #f9f9f9, the cell colour set in control86, so the box
        /// blends into its cell; changing one without the other makes the box stand out. Without
        /// AutoPostBack, its state reaches the server only with the next postback, such as a button
        /// click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkWebLeaveTypeApp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkWebLeaveTypeApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkWebLeaveTypeApp";
            @__ctrl.Font.Bold = true;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = " Allow employee to define type of Leave while leave application";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28941, 274, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Static note under chkWebLeaveTypeApp that describes what happens with the option on and
        /// with it off. It then closes that panel, cell and row and opens the next 675px #f9f9f9
        /// cell. The wording lives only here, so it must be edited by hand if that behaviour
        /// changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            <div style=\"padding-left: 20px\">" +
                    "\r\n                                                                                                <div class=\"NoteBody\">" +
                    "\r\n                                                                                                    <u>If above is opted</u><br />" +
                    "\r\n                                                                                                    Employee can choose the type of leave they want to apply for." +
                    "\r\n                                                                                                    <div style=\"padding-top: 8px\">" +
                    "\r\n                                                                                                    </div>" +
                    "\r\n                                                                                                    <u>If this is not opted</u><br />" +
                    "\r\n                                                                                                    Employee will simply puts the dates on which leaves to be applied and Manager" +
                    "\r\n                                                                                                    will be opting for type of leave." +
                    "\r\n                                                                                                </div>" +
                    "\r\n                                                                                            </div>" +
                    "\r\n                                                                                        </div>" +
                    "\r\n                                                                                    </div>" +
                    "\r\n                                                                                </td>" +
                    "\r\n                                                                            </tr>" +
                    "\r\n                                                                            <tr>" +
                    "\r\n                                                                                <td bgcolor=\"#f9f9f9\" style=\"width: 675px; padding-bottom: 10px;\">" +
                    "\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29215, 2108, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a panel body with a condensed table whose header cell holds Label31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        <div class=\"panel-body\">" +
                    "\r\n                                                                                            <table class=\"style11 table-condensed\">" +
                    "\r\n                                                                                                <tr>" +
                    "\r\n                                                                                                    <td class=\"NoteHeader\">" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31392, 580, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold, 20px-high heading for the leave-type check boxes that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label31";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Allow employees to view the following types of leave : ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31972, 145, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 15px-font cell that holds chkPL, chkSL, chkCL and
        /// chkOL on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>" +
                    "\r\n                                                                                                </tr>" +
                    "\r\n                                                                                                <tr>" +
                    "\r\n                                                                                                    <td style=\"font-size: 15px\">" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32117, 548, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First of four leave-type check boxes. Each is an independent control with no shared
        /// group, so any combination can be checked, including none. None of the four sets
        /// AutoPostBack, so their states are read only on a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPL";
            @__ctrl.Text = "PL";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32665, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-breaking space and whitespace between chkPL and chkSL; control91 to control93 repeat
        /// the same spacer after each later box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32717, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second leave-type box, built like chkPL; only its ID and Text differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSL";
            @__ctrl.Text = "SL";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32935, 52, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32987, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third leave-type box, same pattern as chkPL and chkSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCL";
            @__ctrl.Text = "CL";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33205, 52, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33257, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth leave-type box. Another leave type would need its own builder, page field and
        /// spacer literal, each added in the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOL";
            @__ctrl.Text = "OL";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33475, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer after chkOL, matching the ones between the earlier boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;" +
                    "\r\n                                                                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33527, 218, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
