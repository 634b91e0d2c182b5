/*
 * Builds a section of the attendance in/out report page's control tree and returns each piece to
 * its parent. Each private builder creates one control, such as an HTML text literal, label,
 * drop-down, check box, validator, button, hidden field, panel or progress template, and sets its
 * properties. It stores the control in the page field of the same name where there is one, passes
 * a trace record to __PageInspector_SetTraceData, and returns the control. DailyAttenPanel and
 * pnlGroupBy call their child builders in sequence and add each result with
 * IParserAccessor.AddParsedSubObject, so that call order is the render order. The buttons and four
 * hidden fields get event handlers from the InOutReport class. DebuggerNonUserCode makes the
 * debugger step over these builders.
 */
using System.Web;
using System.Web.SessionState;
using System;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;

namespace ASP {
    public partial class atten_inoutreport_aspx : global::InOutReport, System.Web.IHttpHandler {

        /// <summary>
        /// Returns the line break and indentation literal that DailyAttenPanel inserts between the
        /// txtToHrs filter extender and CompareValidator2. The literal is not stored in any page
        /// field, so the panel's child collection is the only reference to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            // The five-slot trace array follows one layout throughout this file. Slot 0 holds the
            // built control, slot 1 stays null, and slots 2 and 3 take the two integers written
            // below. Slot 4 is true for plain literal content and false for server controls.
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 54280;
            __svals[3] = 62;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Supplies the single asterisk that becomes the inner content of CompareValidator2. A
        /// validator is a Label, and Label.AddParsedSubObject copies a LiteralControl's text into
        /// Text. The validator therefore shows "*" in place while ErrorMessage stays available to
        /// other validation displays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 54742;
            __svals[3] = 1;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the validator for txtToHrs, which parses the input as a Double and compares it
        /// with GreaterThanEqual. It belongs to group "grpView", the same group as btnViewReport,
        /// so it is checked when that button posts back. Like other non-required validators, it
        /// passes when the text box is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator2() {
            System.Web.UI.WebControls.CompareValidator CompareValidator2;
            CompareValidator2 = new System.Web.UI.WebControls.CompareValidator();
            // Assigns the page field before any other property is set, so the field and the
            // control added to DailyAttenPanel are the same instance.
            this.CompareValidator2 = CompareValidator2;
            // Applies the theme's stylesheet skin first so that the property values set on the
            // following lines override any skin values for the same properties.
            CompareValidator2.ApplyStyleSheetSkin(this);
            CompareValidator2.ID = "CompareValidator2";
            CompareValidator2.ControlToValidate = "txtToHrs";
            // Dynamic display takes no layout space while the validator is valid and inserts its
            // text only when it fails.
            CompareValidator2.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            CompareValidator2.ErrorMessage = "Value should be greater than zero.";
            CompareValidator2.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator2.ToolTip = "Value should be greater than zero.";
            CompareValidator2.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            CompareValidator2.ValidationGroup = "grpView";
            // Builds the asterisk literal and passes it to the validator through its parser
            // interface, which turns the literal into the validator's Text.
            System.Web.UI.LiteralControl __ctrl = this.__BuildControl__control136();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator2));

            __parser.AddParsedSubObject(__ctrl);

            object[] __svals = new object[5];
            __svals[0] = CompareValidator2;
            __svals[2] = 54342;
            __svals[3] = 424;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return CompareValidator2;
        }
        
        /// <summary>
        /// Closes the hours row and opens a new row and cell. Label19 then starts a fresh line
        /// below the time and hours inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 54766;
            __svals[3] = 304;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the cboDPtype drop-down in the next cell. No AssociatedControlID is set, so
        /// it renders as plain text rather than an HTML label tied to the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label Label19;
            Label19 = new System.Web.UI.WebControls.Label();
            this.Label19 = Label19;
            Label19.ApplyStyleSheetSkin(this);
            Label19.ID = "Label19";
            Label19.Text = "Day Marked As ";
            object[] __svals = new object[5];
            __svals[0] = Label19;
            __svals[2] = 55070;
            __svals[3] = 73;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return Label19;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds cboDPtype.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 55143;
            __svals[3] = 187;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the drop-down shown after "Day Marked As". No items are added here, so it
        /// renders with an empty list unless items are supplied after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboDPtype() {
            System.Web.UI.WebControls.DropDownList cboDPtype;
            cboDPtype = new System.Web.UI.WebControls.DropDownList();
            this.cboDPtype = cboDPtype;
            cboDPtype.ApplyStyleSheetSkin(this);
            cboDPtype.ID = "cboDPtype";
            object[] __svals = new object[5];
            __svals[0] = cboDPtype;
            __svals[2] = 55330;
            __svals[3] = 129;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return cboDPtype;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns so that the check box text can run wider than one
        /// input column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 55459;
            __svals[3] = 199;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Check box labelled for showing only late-marked employees. AutoPostBack is not set, so
        /// its Checked state reaches the server only with the next postback, such as the View
        /// Report click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOnlyLateMared() {
            System.Web.UI.WebControls.CheckBox chkOnlyLateMared;
            chkOnlyLateMared = new System.Web.UI.WebControls.CheckBox();
            this.chkOnlyLateMared = chkOnlyLateMared;
            chkOnlyLateMared.ApplyStyleSheetSkin(this);
            chkOnlyLateMared.ID = "chkOnlyLateMared";
            chkOnlyLateMared.Text = "Show only latemarked employees";
            object[] __svals = new object[5];
            __svals[0] = chkOnlyLateMared;
            __svals[2] = 55658;
            __svals[3] = 91;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return chkOnlyLateMared;
        }
        
        /// <summary>
        /// Closes the last row and the inner table. The markup that DailyAttenPanel holds ends with
        /// this literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 55749;
            __svals[3] = 226;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the daily attendance filter panel. It calls 48 child builders in strict
        /// alternation with the literals between them and adds each result to the panel in the
        /// order built. The sequence is in-time from/to, out-time from/to and hours from/to, then
        /// the "Day Marked As" row and the late-marked check box. Each text box is followed by its
        /// FilteredTextBoxExtender. Each hours box is followed by its CompareValidator. Moving a
        /// call moves that control in the rendered page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlDailyAttenPanel() {
            System.Web.UI.WebControls.Panel DailyAttenPanel;
            DailyAttenPanel = new System.Web.UI.WebControls.Panel();
            this.DailyAttenPanel = DailyAttenPanel;
            DailyAttenPanel.ApplyStyleSheetSkin(this);
            DailyAttenPanel.ID = "DailyAttenPanel";
            // Gets the opening literal first. The parser interface is taken once and reused for
            // every child of the panel.
            System.Web.UI.LiteralControl __ctrl = this.__BuildControl__control115();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(DailyAttenPanel));

            __parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label Label13 = this.__BuildControlLabel13();

            __parser.AddParsedSubObject(Label13);
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control116();

            __parser.AddParsedSubObject(__ctrl1);
            // The text box and its extender are added in this order. The extender is built
            // separately, and the order of AddParsedSubObject calls decides only where it sits in
            // the panel.
            System.Web.UI.WebControls.TextBox txtFromInTime = this.__BuildControltxtFromInTime();

            __parser.AddParsedSubObject(txtFromInTime);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control117();

            __parser.AddParsedSubObject(__ctrl2);
            AjaxControlToolkit.FilteredTextBoxExtender txtFromInTime_FilteredTextBoxExtender = this.__BuildControltxtFromInTime_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtFromInTime_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control118();

            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label Label14 = this.__BuildControlLabel14();

            __parser.AddParsedSubObject(Label14);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control119();

            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.TextBox txtToInTime = this.__BuildControltxtToInTime();

            __parser.AddParsedSubObject(txtToInTime);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control120();

            __parser.AddParsedSubObject(__ctrl5);
            AjaxControlToolkit.FilteredTextBoxExtender txtToInTime_FilteredTextBoxExtender = this.__BuildControltxtToInTime_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtToInTime_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control121();

            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label Label18 = this.__BuildControlLabel18();

            __parser.AddParsedSubObject(Label18);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control122();

            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox txtFromOutTime = this.__BuildControltxtFromOutTime();

            __parser.AddParsedSubObject(txtFromOutTime);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control123();

            __parser.AddParsedSubObject(__ctrl8);
            AjaxControlToolkit.FilteredTextBoxExtender txtFromOutTime_FilteredTextBoxExtender = this.__BuildControltxtFromOutTime_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtFromOutTime_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control124();

            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label Label17 = this.__BuildControlLabel17();

            __parser.AddParsedSubObject(Label17);
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control125();

            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.TextBox txtToOutTime = this.__BuildControltxtToOutTime();

            __parser.AddParsedSubObject(txtToOutTime);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control126();

            __parser.AddParsedSubObject(__ctrl11);
            AjaxControlToolkit.FilteredTextBoxExtender txtToOutTime_FilteredTextBoxExtender = this.__BuildControltxtToOutTime_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtToOutTime_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control127();

            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label Label15 = this.__BuildControlLabel15();

            __parser.AddParsedSubObject(Label15);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control128();

            __parser.AddParsedSubObject(__ctrl13);
            // Hours range start. CompareValidator1 is built after this text box's extender and the
            // following literal.
            System.Web.UI.WebControls.TextBox txtFromHrs = this.__BuildControltxtFromHrs();

            __parser.AddParsedSubObject(txtFromHrs);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control129();

            __parser.AddParsedSubObject(__ctrl14);
            AjaxControlToolkit.FilteredTextBoxExtender txtFromHrs_FilteredTextBoxExtender = this.__BuildControltxtFromHrs_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtFromHrs_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control130();

            __parser.AddParsedSubObject(__ctrl15);
            // Validator for the hours-from input, added right after the literal that follows the
            // extender so that its message appears next to the box.
            System.Web.UI.WebControls.CompareValidator CompareValidator1 = this.__BuildControlCompareValidator1();

            __parser.AddParsedSubObject(CompareValidator1);
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control132();

            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Label Label16 = this.__BuildControlLabel16();

            __parser.AddParsedSubObject(Label16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control133();

            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox txtToHrs = this.__BuildControltxtToHrs();

            __parser.AddParsedSubObject(txtToHrs);
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control134();

            __parser.AddParsedSubObject(__ctrl18);
            AjaxControlToolkit.FilteredTextBoxExtender txtToHrs_FilteredTextBoxExtender = this.__BuildControltxtToHrs_FilteredTextBoxExtender();

            __parser.AddParsedSubObject(txtToHrs_FilteredTextBoxExtender);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control135();

            __parser.AddParsedSubObject(__ctrl19);
            // Places CompareValidator2, with its "*" content, after txtToHrs and its extender,
            // mirroring the layout of CompareValidator1 for the from-hours box.
            System.Web.UI.WebControls.CompareValidator CompareValidator2 = this.__BuildControlCompareValidator2();

            __parser.AddParsedSubObject(CompareValidator2);
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control137();

            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.Label Label19 = this.__BuildControlLabel19();

            __parser.AddParsedSubObject(Label19);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control138();

            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.DropDownList cboDPtype = this.__BuildControlcboDPtype();

            __parser.AddParsedSubObject(cboDPtype);
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control139();

            __parser.AddParsedSubObject(__ctrl22);
            // The late-marked check box is the last control in the panel, and only the closing
            // literal follows it.
            System.Web.UI.WebControls.CheckBox chkOnlyLateMared = this.__BuildControlchkOnlyLateMared();

            __parser.AddParsedSubObject(chkOnlyLateMared);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control140();

            __parser.AddParsedSubObject(__ctrl23);
            // The panel's own trace record is written after all children have been attached, with
            // slot 4 false because the panel is a server control.
            object[] __svals = new object[5];
            __svals[0] = DailyAttenPanel;
            __svals[2] = 47356;
            __svals[3] = 8631;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return DailyAttenPanel;
        }
        
        /// <summary>
        /// Closes the DailyAttenPanel cell and row of the outer table and opens the next row and
        /// cell, where pnlGroupBy goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 55987;
            __svals[3] = 224;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens pnlGroupBy's inner table with a first cell fixed at 90 pixels. Label9 sits in that
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 90px\">\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 56253;
            __svals[3] = 259;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for drpGroupBy, placed in the fixed-width first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label Label9;
            Label9 = new System.Web.UI.WebControls.Label();
            this.Label9 = Label9;
            Label9.ApplyStyleSheetSkin(this);
            Label9.ID = "Label9";
            Label9.Text = "Group By";
            object[] __svals = new object[5];
            __svals[0] = Label9;
            __svals[2] = 56512;
            __svals[3] = 66;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return Label9;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 56578;
            __svals[3] = 187;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Grouping selector for the report. Like cboDPtype, it has no items added in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGroupBy() {
            System.Web.UI.WebControls.DropDownList drpGroupBy;
            drpGroupBy = new System.Web.UI.WebControls.DropDownList();
            this.drpGroupBy = drpGroupBy;
            drpGroupBy.ApplyStyleSheetSkin(this);
            drpGroupBy.ID = "drpGroupBy";
            object[] __svals = new object[5];
            __svals[0] = drpGroupBy;
            __svals[2] = 56765;
            __svals[3] = 130;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return drpGroupBy;
        }
        
        /// <summary>
        /// Starts a second row whose first cell is an empty 90-pixel spacer. Label10 in the next
        /// cell therefore lines up under drpGroupBy rather than under the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 90px\"></td>\r\n                                                        <td>\r\n                                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 56895;
            __svals[3] = 391;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Note explaining how counts are derived. Label.Text is written without HTML encoding, so
        /// the &lt;i&gt;, &lt;b&gt; and &lt;br/&gt; tags render as markup. Any value put into this
        /// Text renders as HTML too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label Label10;
            Label10 = new System.Web.UI.WebControls.Label();
            this.Label10 = Label10;
            Label10.ApplyStyleSheetSkin(this);
            Label10.ID = "Label10";
            Label10.Text = "<i><b>Note *</b> Count is based on In and Out flag Only.<br/>       Employees w" +
                "hose out punch is not captured is considered as Present for selected date. </" +
                "i>";
            object[] __svals = new object[5];
            __svals[0] = Label10;
            __svals[2] = 57286;
            __svals[3] = 217;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return Label10;
        }
        
        /// <summary>
        /// Closes the note row and pnlGroupBy's inner table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 57503;
            __svals[3] = 226;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the Group By panel from its eight children: three literals around Label9 and
        /// drpGroupBy, the spacer row literal, Label10, and the closing literal. Each is added in
        /// the order built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGroupBy() {
            System.Web.UI.WebControls.Panel pnlGroupBy;
            pnlGroupBy = new System.Web.UI.WebControls.Panel();
            this.pnlGroupBy = pnlGroupBy;
            pnlGroupBy.ApplyStyleSheetSkin(this);
            pnlGroupBy.ID = "pnlGroupBy";
            // The panel begins with the table-opening literal. Without it, the label and drop-down
            // would render outside any table cell.
            System.Web.UI.LiteralControl __ctrl = this.__BuildControl__control142();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(pnlGroupBy));

            __parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label Label9 = this.__BuildControlLabel9();

            __parser.AddParsedSubObject(Label9);
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control143();

            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList drpGroupBy = this.__BuildControldrpGroupBy();

            __parser.AddParsedSubObject(drpGroupBy);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control144();

            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label Label10 = this.__BuildControlLabel10();

            __parser.AddParsedSubObject(Label10);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control145();

            __parser.AddParsedSubObject(__ctrl3);
            object[] __svals = new object[5];
            __svals[0] = pnlGroupBy;
            __svals[2] = 56211;
            __svals[3] = 1530;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return pnlGroupBy;
        }
        
        /// <summary>
        /// Opens a full-width row spanning three columns with 10 pixels of bottom padding, holding
        /// the archive check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"3\" style=\"padding-bottom: 10px;\">\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 57741;
            __svals[3] = 266;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Check box that selects archive data for the report. With no AutoPostBack, changing it
        /// does nothing until the form posts back, and its state is read then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGetReportFromArchiveData() {
            System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveData;
            chkGetReportFromArchiveData = new System.Web.UI.WebControls.CheckBox();
            this.chkGetReportFromArchiveData = chkGetReportFromArchiveData;
            chkGetReportFromArchiveData.ApplyStyleSheetSkin(this);
            chkGetReportFromArchiveData.ID = "chkGetReportFromArchiveData";
            chkGetReportFromArchiveData.Text = "Get Report From Archive Data";
            object[] __svals = new object[5];
            __svals[0] = chkGetReportFromArchiveData;
            __svals[2] = 58007;
            __svals[3] = 100;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return chkGetReportFromArchiveData;
        }
        
        /// <summary>
        /// Closes the archive row and the filter table that holds both panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 58107;
            __svals[3] = 166;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the filter section and adds a horizontal rule in its own row. It then opens the
        /// nested table whose first cell holds the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <hr />\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 58352;
            __svals[3] = 475;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the report button. The client script ValidateForm() runs first, and returning
        /// false from it stops the browser from posting back. On the server the button validates
        /// group "grpView", but Click is still raised when validation fails, so the handler has to
        /// check the page's validity itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnViewReport() {
            System.Web.UI.WebControls.Button btnViewReport;
            btnViewReport = new System.Web.UI.WebControls.Button();
            this.btnViewReport = btnViewReport;
            btnViewReport.ApplyStyleSheetSkin(this);
            btnViewReport.CssClass = "input1";
            btnViewReport.ID = "btnViewReport";
            btnViewReport.Text = "View Report";
            btnViewReport.OnClientClick = "return ValidateForm();";
            btnViewReport.ValidationGroup = "grpView";
            // Subscribes btnViewReport_Click on every build. The handler runs during postback
            // event processing, after any hidden-field ValueChanged events.
            btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            object[] __svals = new object[5];
            __svals[0] = btnViewReport;
            __svals[2] = 58827;
            __svals[3] = 229;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return btnViewReport;
        }
        
        /// <summary>
        /// Whitespace between the two buttons, so they render separated and on the same cell line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 59056;
            __svals[3] = 46;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Reset button. It sets no ValidationGroup and no client script, so the grpView validators
        /// do not apply to it and it posts back directly to btnReset_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button btnReset;
            btnReset = new System.Web.UI.WebControls.Button();
            this.btnReset = btnReset;
            btnReset.ApplyStyleSheetSkin(this);
            btnReset.CssClass = "input1";
            btnReset.ID = "btnReset";
            btnReset.Text = "Reset";
            btnReset.Click += new System.EventHandler(this.btnReset_Click);
            object[] __svals = new object[5];
            __svals[0] = btnReset;
            __svals[2] = 59102;
            __svals[3] = 99;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return btnReset;
        }
        
        /// <summary>
        /// Closes the button cell and opens the neighbouring cell that receives UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 59201;
            __svals[3] = 139;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Loading image and "Please wait" text shown inside the progress template. The image path
        /// is relative to this page's URL. TemplateControl links the literal to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                ");
            __ctrl.TemplateControl = this;
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 59571;
            __svals[3] = 289;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Template build method: CompiledTemplateBuilder calls it each time the ProgressTemplate
        /// is instantiated, passing the container. A new literal is created and added on each call,
        /// so no instance is shared between containers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control151(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control152();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Progress indicator for asynchronous postbacks of the panel with ID "UpdatePanel1" only.
        /// DisplayAfter is 500 milliseconds. A 300 ms postback therefore shows nothing, while a
        /// 2-second one shows the loading template from the 0.5-second mark until the response
        /// arrives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress UpdateProgress1;
            UpdateProgress1 = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = UpdateProgress1;
            // The template is stored as a delegate, not built now. Its content exists only when
            // UpdateProgress instantiates it.
            UpdateProgress1.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151));
            UpdateProgress1.ID = "UpdateProgress1";
            UpdateProgress1.AssociatedUpdatePanelID = "UpdatePanel1";
            UpdateProgress1.DisplayAfter = 500;
            object[] __svals = new object[5];
            __svals[0] = UpdateProgress1;
            __svals[2] = 59340;
            __svals[3] = 606;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return UpdateProgress1;
        }
        
        /// <summary>
        /// Closes the button table and its outer row, then opens the row and cell that hold the
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 59946;
            __svals[3] = 296;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field that posts its value back with the form. It gets no stylesheet skin call
        /// and no change handler, unlike the visible controls above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField txtHFld;
            txtHFld = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = txtHFld;
            txtHFld.ID = "txtHFld";
            object[] __svals = new object[5];
            __svals[0] = txtHFld;
            __svals[2] = 60242;
            __svals[3] = 47;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return txtHFld;
        }
        
        /// <summary>
        /// Whitespace literal between hidden fields. It affects only the HTML source layout, since
        /// hidden inputs do not render visibly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60289;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field whose Value round-trips through the browser, so client script can set it
        /// before a postback and server code can read it after one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnReportType() {
            System.Web.UI.WebControls.HiddenField hdnReportType;
            hdnReportType = new System.Web.UI.WebControls.HiddenField();
            this.hdnReportType = hdnReportType;
            hdnReportType.ID = "hdnReportType";
            object[] __svals = new object[5];
            __svals[0] = hdnReportType;
            __svals[2] = 60323;
            __svals[3] = 53;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return hdnReportType;
        }
        
        /// <summary>
        /// Separator literal, the same 34-character indentation used between each pair of hidden
        /// fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60376;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Another round-tripping hidden value. No event is attached, so the server sees a changed
        /// value only when it reads the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField hdnFilterCond;
            hdnFilterCond = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = hdnFilterCond;
            hdnFilterCond.ID = "hdnFilterCond";
            object[] __svals = new object[5];
            __svals[0] = hdnFilterCond;
            __svals[2] = 60410;
            __svals[3] = 53;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return hdnFilterCond;
        }
        
        /// <summary>
        /// Separator literal before HdnShift.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60463;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field with a change event. On postback, HdnShift_ValueChanged fires when the
        /// posted value differs from the value the field had after the previous request. This
        /// happens during change-event processing, before button Click handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnShift() {
            System.Web.UI.WebControls.HiddenField HdnShift;
            HdnShift = new System.Web.UI.WebControls.HiddenField();
            this.HdnShift = HdnShift;
            HdnShift.ID = "HdnShift";
            HdnShift.ValueChanged += new System.EventHandler(this.HdnShift_ValueChanged);
            object[] __svals = new object[5];
            __svals[0] = HdnShift;
            __svals[2] = 60497;
            __svals[3] = 87;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return HdnShift;
        }
        
        /// <summary>
        /// Separator literal before HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60584;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Like HdnShift, it raises HdnGrade_ValueChanged only when its posted value differs from
        /// the previous one. A postback with an unchanged value raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField HdnGrade;
            HdnGrade = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = HdnGrade;
            HdnGrade.ID = "HdnGrade";
            HdnGrade.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            object[] __svals = new object[5];
            __svals[0] = HdnGrade;
            __svals[2] = 60618;
            __svals[3] = 87;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return HdnGrade;
        }
        
        /// <summary>
        /// Separator literal before HdnBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60705;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Change-tracked hidden field wired to HdnBranch_ValueChanged. If several of these fields
        /// change in one postback, each raises its own event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField HdnBranch;
            HdnBranch = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = HdnBranch;
            HdnBranch.ID = "HdnBranch";
            HdnBranch.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            object[] __svals = new object[5];
            __svals[0] = HdnBranch;
            __svals[2] = 60739;
            __svals[3] = 89;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return HdnBranch;
        }
        
        /// <summary>
        /// Separator literal before HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60828;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
        
        /// <summary>
        /// Last of the four change-tracked hidden fields. HdnDept_ValueChanged runs when the posted
        /// department value differs from the last one rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField HdnDept;
            HdnDept = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = HdnDept;
            HdnDept.ID = "HdnDept";
            HdnDept.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            object[] __svals = new object[5];
            __svals[0] = HdnDept;
            __svals[2] = 60862;
            __svals[3] = 85;
            __svals[4] = false;
            __PageInspector_SetTraceData(__svals);
            return HdnDept;
        }
        
        /// <summary>
        /// Indentation literal after HdnDept. Like every literal in this file, it has slot 4 of its
        /// trace record set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __svals = new object[5];
            __svals[0] = __ctrl;
            __svals[2] = 60947;
            __svals[3] = 34;
            __svals[4] = true;
            __PageInspector_SetTraceData(__svals);
            return __ctrl;
        }
    }
}
