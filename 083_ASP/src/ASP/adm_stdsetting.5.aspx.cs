/*
 * Builds part of the settings page's control tree. It finishes a time-sheet dashboard view, then
 * builds the MultiView that holds six dashboard views and the View8 section with its message
 * labels and Save button. It then starts a configuration-file section with a module list and a
 * connection-string row. Each builder method creates one control, stores it in the page field of
 * the same name when it has an ID, sets fixed properties or event handlers, and attaches children
 * in order through IParserAccessor.AddParsedSubObject. Static HTML between server controls lives
 * in LiteralControl fragments that open and close table tags, so the order in which a parent adds
 * its children keeps the rendered markup well nested. Warning 1591, about publicly visible members
 * without XML documentation, is turned off for the class and restored after it.
 */
#pragma warning disable 1591

namespace ASP
{
    using global::ASP;
    using System;
    using System.Configuration;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the HTML that closes the cell holding the previous checkbox and its tables. It
        /// then opens a new note table describing the pending-approval graph, and leaves a cell
        /// open for the checkbox that comes next. It only makes sense directly between
        /// chkTSDefaultersEmployee and chkTSPendingHOD in vwTimeSheetDashboard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1076() {
            System.Web.UI.LiteralControl @__ctrl;
            // The fragment ends inside an open td, so the next control added to the same parent
            // renders inside that cell; the closing tags come from __control1077.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <table style=""margin: 2px 10px 10px 10px;"" class=""NoteBody tableFullWidth"">
                                                        <tr>
                                                            <td>
                                                                <b>Timesheet approval pending Manager</b>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>This option will generate graph base on month wise for a calendar year for those
                                                                                number of Manager who has pending Time sheet for approval.
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            
            // The finished literal goes to __PageInspector_SetTraceData in an array holding the
            // control, a null, two fixed numbers and a flag. In this file the flag is true for
            // every LiteralControl and false for every other control.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        386642,
                        1568,
                        true});
            // The literal is returned, not stored in a field, so page code can reach it only
            // through the parent's Controls collection.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that sits under the pending-approval note, so its caption refers to
        /// the graph that note describes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSPendingHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field is set before any property, so it already points at this control when the
            // parent adds it and for the rest of the request.
            this.chkTSPendingHOD = @__ctrl;
            // The page's style sheet skin is applied before ID and Text are set, so these explicit
            // values win over any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkTSPendingHOD";
            // The trailing space is part of the caption and renders as written.
            @__ctrl.Text = "Hide above graph ";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        388210,
                        77,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the cell opened by __control1076 and then every table and row
        /// still open in the time-sheet view. It must be the last child of vwTimeSheetDashboard, or
        /// the view's markup would be left unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1077() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        388287,
                        494,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the time-sheet dashboard view. It holds a label and a drop-down list, then five
        /// checkboxes, each preceded by a literal with its note. This is the sixth View added to
        /// multiViewDashboard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlvwTimeSheetDashboard() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // The View is stored on the page before its children are built, so code that shows or
            // hides this view uses the same object the MultiView holds.
            this.vwTimeSheetDashboard = @__ctrl;
            @__ctrl.ID = "vwTimeSheetDashboard";
            System.Web.UI.LiteralControl __ctrl1;
                        __ctrl1 = this.__BuildControl__control1070();
            // AddParsedSubObject is used instead of Controls.Add, so the View itself decides how
            // each parsed child is added, in the order of these calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first child is the literal that opens the view's layout; every later child is
            // placed inside the tags it leaves open.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
                        __ctrl2 = this.__BuildControlLabel89();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
                        __ctrl3 = this.__BuildControl__control1071();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
                        __ctrl4 = this.__BuildControldrpTimeSheetGrossSalary();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
                        __ctrl5 = this.__BuildControl__control1072();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CheckBox __ctrl6;
                        __ctrl6 = this.__BuildControlchkTSAvgRevenue();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
                        __ctrl7 = this.__BuildControl__control1073();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CheckBox __ctrl8;
                        __ctrl8 = this.__BuildControlchkTSPerformanceCount();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
                        __ctrl9 = this.__BuildControl__control1074();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10;
                        __ctrl10 = this.__BuildControlchkTSInvoicableHours();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
                        __ctrl11 = this.__BuildControl__control1075();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBox __ctrl12;
                        __ctrl12 = this.__BuildControlchkTSDefaultersEmployee();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
                        // Only the note literal sits between the defaulters checkbox and the
                        // pending checkbox, so the two checkboxes render in separate note tables.
                        __ctrl13 = this.__BuildControl__control1076();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.CheckBox __ctrl14;
                        // Adding the checkbox right after __control1076 places it in the td that
                        // literal leaves open.
                        __ctrl14 = this.__BuildControlchkTSPendingHOD();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
                        // Added last so its closing tags end the view's markup.
                        __ctrl15 = this.__BuildControl__control1077();
            __parser.AddParsedSubObject(__ctrl15);
             // The trace call comes after all fifteen children are attached, so it receives the
             // complete view subtree.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        377035,
                        11757,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows the last view inside the MultiView; it carries no markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1078() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        388792,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the dashboard MultiView, which renders at most one of its Views per request.
        /// Views are numbered in the order added: vwHrDash is 0, vwLeaveDash 1, vwAtenDash 2,
        /// vwReimDash 3, vwRecrDashboard 4 and vwTimeSheetDashboard 5. For example, ActiveViewIndex
        /// 5 shows the time-sheet view, and moving a builder call here would change which index
        /// shows which view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlmultiViewDashboard() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.multiViewDashboard = @__ctrl;
            @__ctrl.ID = "multiViewDashboard";
            System.Web.UI.LiteralControl __ctrl1;
                        __ctrl1 = this.__BuildControl__control984();
            // MultiView keeps only View children from AddParsedSubObject and accepts the
            // whitespace literals without adding them. That is why the literals between views do
            // not shift the view indexes.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
                        // The HR view is the first View added, so it has index 0.
                        __ctrl2 = this.__BuildControlvwHrDash();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
                        __ctrl3 = this.__BuildControl__control1002();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.View __ctrl4;
                        __ctrl4 = this.__BuildControlvwLeaveDash();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
                        __ctrl5 = this.__BuildControl__control1014();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.View __ctrl6;
                        __ctrl6 = this.__BuildControlvwAtenDash();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
                        __ctrl7 = this.__BuildControl__control1036();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.View __ctrl8;
                        __ctrl8 = this.__BuildControlvwReimDash();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
                        // Two literals in a row sit between the reimbursement view and the
                        // recruitment view; neither takes an index, so the recruitment view is
                        // still index 4.
                        __ctrl9 = this.__BuildControl__control1048();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
                        __ctrl10 = this.__BuildControl__control1049();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.View __ctrl11;
                        __ctrl11 = this.__BuildControlvwRecrDashboard();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
                        __ctrl12 = this.__BuildControl__control1069();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.View __ctrl13;
                        // Added last among the views, so the time-sheet view has index 5.
                        __ctrl13 = this.__BuildControlvwTimeSheetDashboard();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
                        __ctrl14 = this.__BuildControl__control1078();
            __parser.AddParsedSubObject(__ctrl14);
             // The MultiView is traced after all six views are attached.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        330006,
                        58824,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Returns HTML that closes the row holding the MultiView and opens a 40-pixel cell
        /// spanning two columns for the lower message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1079() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px; padding-left: 6px;"" colspan=""2"">
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        388830,
                        157,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower success-message label, a second copy of lblDashSettMsg placed below the
        /// dashboard views rather than above them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDashSettMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDashSettMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDashSettMsgF";
            @__ctrl.CssClass = "spnMsg";
            // Each colour component is cast to byte and back to int. Since 0, 102 and 153 all lie
            // in 0–255 they pass through unchanged, and this FromArgb overload sets alpha to 255,
            // giving an opaque colour.
            @__ctrl.ForeColor =  System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        388987,
                        97,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the lower success label from the lower error label in the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1080() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389084,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower error-message label. It shares the cell of lblDashSettMsgF and starts
        /// without text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDashSettErrMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDashSettErrMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDashSettErrMsgF";
            @__ctrl.CssClass = "spnErrMsg";
            // The ForeColor is set after ApplyStyleSheetSkin, so red is used even if the skin
            // gives labels another colour.
            @__ctrl.ForeColor =  System.Drawing.Color.Red;
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389106,
                        99,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and opens the two-column cell that holds the Save button, padded
        /// 10 pixels from the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1081() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""padding-top: 10px; padding-left: 6px"" colspan=""2"">
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389205,
                        161,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button for the dashboard settings. It is stored in btnSaveDashBoardSett
        /// so page code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveDashBoardSett() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveDashBoardSett = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSaveDashBoardSett";
            @__ctrl.Text = "Save";
            // Clicking the button posts the form back. ASP.NET then raises Click after the posted
            // control values are loaded, which runs btnSaveDashBoardSett_Click with the checkbox
            // and list states the user chose.
            @__ctrl.Click += new System.EventHandler(this.btnSaveDashBoardSett_Click);
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389366,
                        104,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row, adds an empty 20-pixel spacer row and closes the table that
        /// View8's opening literal began.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1082() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 20px;"" colspan=""2""></td>
            </tr>
        </table>
    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389470,
                        164,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View8, the dashboard-settings screen. It adds a heading and the upper pair of
        /// message labels, the dashboard drop-down list and the MultiView of dashboard views. Below
        /// those come the lower pair of message labels and the Save button, each separated by
        /// literal HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView8() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // View8 is stored before any child is built, like the other named containers here.
            this.View8 = @__ctrl;
            @__ctrl.ID = "View8";
            System.Web.UI.LiteralControl __ctrl2;
                        __ctrl2 = this.__BuildControl__control979();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
                        __ctrl3 = this.__BuildControlLabel64();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
                        __ctrl4 = this.__BuildControl__control980();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
                        // The upper success and error labels come before ddlDashboard, so messages
                        // can show above the list.
                        __ctrl5 = this.__BuildControllblDashSettMsg();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
                        __ctrl6 = this.__BuildControl__control981();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
                        __ctrl7 = this.__BuildControllblDashSettErrMsg();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
                        __ctrl8 = this.__BuildControl__control982();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.DropDownList __ctrl9;
                        // ddlDashboard is added just before the MultiView; __control983 sits
                        // between them, so both render in View8's own table.
                        __ctrl9 = this.__BuildControlddlDashboard();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
                        __ctrl10 = this.__BuildControl__control983();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.MultiView __ctrl11;
                        // Building the MultiView here also runs every dashboard view builder and
                        // all their children, so this one call creates most of View8's subtree.
                        __ctrl11 = this.__BuildControlmultiViewDashboard();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
                        __ctrl12 = this.__BuildControl__control1079();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
                        // The lower message pair repeats the upper pair below the dashboard views,
                        // close to the Save button.
                        __ctrl13 = this.__BuildControllblDashSettMsgF();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
                        __ctrl14 = this.__BuildControl__control1080();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Label __ctrl15;
                        __ctrl15 = this.__BuildControllblDashSettErrMsgF();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
                        __ctrl16 = this.__BuildControl__control1081();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Button __ctrl17;
                        // The button follows __control1081, which opens its cell.
                        __ctrl17 = this.__BuildControlbtnSaveDashBoardSett();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
                        __ctrl18 = this.__BuildControl__control1082();
            __parser.AddParsedSubObject(__ctrl18);
             // View8 is traced only after all seventeen children are attached.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        328688,
                        60957,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Short whitespace literal with no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1083() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389645,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table and first cell that frame the configuration-file section. The cell is
        /// left open for the section heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1084() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"">
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389687,
                        116,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the section heading label with fixed text. It is stored in Label76 even though
        /// nothing in this class reads it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel76() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label76 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label76";
            @__ctrl.Text = "Configuration File";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389803,
                        77,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens the cell that holds lblMsgConfig, styled by the
        /// tdInfo_ErrMsg and padTop10 classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1085() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td class=""tdInfo_ErrMsg padTop10"">
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        389880,
                        135,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the configuration message label. It gets only an ID and no text, so it shows
        /// nothing until page code sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgConfig() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgConfig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsgConfig";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        390015,
                        56,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a plain cell for the note panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1086() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        390071,
                        104,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fixed HTML of the note table about replacing the configuration file. It is
        /// the only content of pnlSpineUtlconf.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1087() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <table style=""width: 100%"">
                            <tr>
                                <td class=""tdAlignTop"">
                                    <div class=""NoteHead"">
                                        Note *
                                    </div>
                                    <div class=""NoteBody"">
                                        * Adding or replacing newly generated config file to bin folder will terminate user
                                                                    session.
                                                                    <br />
                                        * So, its recommended to Sign out before adding or replacing config file.
                                        <br />
                                        After Generate And Save -  File will be download/Save in Bin folder.
                                    </div>
                                </td>
                            </tr>
                        </table>
                    ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        390222,
                        1082,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Panel that wraps only the note literal, so setting the panel's Visible from
        /// page code shows or hides the whole note at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSpineUtlconf() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stored in pnlSpineUtlconf before its child is added, like the other named
            // containers.
            this.pnlSpineUtlconf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlSpineUtlconf";
            System.Web.UI.LiteralControl __ctrl2;
                        // The note literal is built here rather than added straight to the outer
                        // table, which puts it inside the panel's rendered element.
                        __ctrl2 = this.__BuildControl__control1087();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        390175,
                        1141,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note row, adds a 10-pixel spacer row, and opens a nested table whose first
        /// cell will hold the Module label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1088() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 10px"">
                <td></td>
            </tr>
            <tr>
                <td>

                    <table>
                        <tr>
                            <td>
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        391316,
                        296,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Module caption label for the module drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel77() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label77 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label77";
            @__ctrl.Text = "Module";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        391612,
                        65,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the module list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1089() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        391677,
                        103,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1090() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        391954,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the module drop-down list. It gets no items here, so its entries must come from
        /// page code before it can be used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpConfModule() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpConfModule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpConfModule";
            // AutoPostBack makes the browser submit the form as soon as the user picks another
            // entry, so the server sees the change without a separate button.
            @__ctrl.AutoPostBack = true;
            // On that postback ASP.NET compares the posted value with the previous selection and
            // raises SelectedIndexChanged when they differ, which runs
            // drpConfModule_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpConfModule_SelectedIndexChanged);
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        391988,
                        185,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Closes the module cell and its row; the connection-string row comes next in the same
        /// nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1091() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392173,
                        92,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1094() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392439,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the connection-string row. It is stored in lblConStr so
        /// page code can change or hide the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblConStr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblConStr";
            @__ctrl.Text = "Connection String";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392473,
                        78,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that ends the caption cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1095() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392551,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trConStr, holding whitespace, the caption label and more
        /// whitespace. The cell has no ID and is not stored, so it is reached only through
        /// trConStr.Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1093() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes the cell render as a td element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
                        __ctrl2 = this.__BuildControl__control1094();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
                        __ctrl3 = this.__BuildControllblConStr();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
                        __ctrl4 = this.__BuildControl__control1095();
            __parser.AddParsedSubObject(__ctrl4);
             // The cell is traced after its three children are attached.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392435,
                        151,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1097() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392620,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a 750-pixel text box for the connection string. It is created disabled and
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConStr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtConStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtConStr";
            // A disabled input cannot be edited, and browsers do not post its value. Any value it
            // keeps across postbacks therefore comes from the server, not the user.
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750, System.Web.UI.WebControls.UnitType.Pixel);
            // With Visible false the box renders no HTML at all until page code sets Visible to
            // true.
            @__ctrl.Visible = false;
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392654,
                        103,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the two connection-string boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1098() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392757,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second 750-pixel connection-string box. It is disabled like txtConStr but left
        /// visible, so it shows as read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConStrNew() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtConStrNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtConStrNew";
            // Enabled is false here as well, so the user can read this box but not change it.
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750, System.Web.UI.WebControls.UnitType.Pixel);
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392791,
                        90,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that ends the second cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1099() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392881,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trConStr, holding txtConStr and txtConStrNew with whitespace
        /// literals between them. Because txtConStr starts hidden, only txtConStrNew renders at
        /// first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1096() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
                        __ctrl2 = this.__BuildControl__control1097();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
                        __ctrl3 = this.__BuildControltxtConStr();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
                        __ctrl4 = this.__BuildControl__control1098();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.TextBox __ctrl5;
                        // txtConStrNew follows txtConStr, so if both are made visible the new box
                        // renders after the old one.
                        __ctrl5 = this.__BuildControltxtConStrNew();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
                        __ctrl6 = this.__BuildControl__control1099();
            __parser.AddParsedSubObject(__ctrl6);
             // The cell is traced after its five children are attached.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392616,
                        300,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection instead of returning a control. It adds the caption cell
        /// and then the text-box cell, so the caption renders to the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1092(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
                        __ctrl1 = this.__BuildControl__control1093();
            // Adding to the collection passed in puts each cell straight into the row that owns
            // it.
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
                        __ctrl2 = this.__BuildControl__control1096();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the connection-string row. It has an ID and is stored in trConStr, so page code
        /// can show or hide the caption and both boxes together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConStr() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is stored before its cells are built, like the other named containers.
            this.trConStr = @__ctrl;
            @__ctrl.ID = "trConStr";
                        // The row's Cells collection goes to __control1092, which adds both cells
                        // before this method returns.
                        this.__BuildControl__control1092(@__ctrl.Cells);
             // The row is traced after both cells are in place.
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392265,
                        682,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows the connection-string row in the nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        392947,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        393045,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the third-party connection string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel101() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label101 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label101";
            @__ctrl.Text = "Third party Connection String";
             __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        393079,
                        89,
                        false});return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the third-party caption, in the same pattern as __control1095 after
        /// lblConStr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        393168,
                        30,
                        true});
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
