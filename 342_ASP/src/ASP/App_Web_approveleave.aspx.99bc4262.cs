/*
 * Builds the controls of a leave application details panel: fragments of literal HTML, captions,
 * value labels, an iframe, a leave type drop-down list and a hidden table row. Each builder
 * creates one control, sets its ID, text, style or visibility, stores named controls in the page's
 * matching members, records trace data through __PageInspector_SetTraceData and returns the
 * control. Its caller places the control in the control tree. The two cell builders and the row
 * builder nest other builders, adding the children in the same order they appear in the HTML, so
 * that order decides rendering. The literal fragments hold unbalanced tags that only make a valid
 * table when the pieces are placed in sequence.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder by default. It returns a
        /// LiteralControl holding only a line break and indentation, which are written to the
        /// response unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            
            System.Web.UI.LiteralControl __ctrl;
            // A LiteralControl renders its text exactly as given, with no HTML encoding, so any
            // markup in such a string reaches the browser as-is.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            // Sets TemplateControl to this page so the control resolves template-relative things
            // such as paths against the page. Only the first five builders of this file set it.
            __ctrl.TemplateControl = this;
            // The array holds the control, a null, two integers and a flag. Checked across the
            // file, the flag is true in every LiteralControl builder and false in every Label,
            // HtmlIframe, DropDownList, table cell and table row builder.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25009,
                        22,
                        true});
            // Returns the control without adding it to a parent; the caller inserts it.
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HtmlIframe named iframeNotes, which spans the full width at 20px tall with no
        /// border.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlIframe __BuildControliframeNotes() {
            
            System.Web.UI.HtmlControls.HtmlIframe __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlIframe();
            // Stores the new instance in the iframeNotes member before any other setting. Page
            // code that later reads iframeNotes, for example to set its src, then works on the
            // same object that gets rendered.
            this.iframeNotes = __ctrl;
            __ctrl.TemplateControl = this;
            // Gives the control the server ID iframeNotes; the rendered id attribute comes from
            // this ID combined with any naming containers above it.
            __ctrl.ID = "iframeNotes";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "border: none; width: 100%; height: 20px");
            // The first integer plus the second gives the first integer of the next builder's
            // call: 25009 + 22 = 25031 here. The same holds for most neighbouring builders below.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25031,
                        97,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the iframe's cell and row, opens a new row and nested
        /// table, and opens the heading cell that lblHeader goes into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            
            System.Web.UI.LiteralControl __ctrl;
            // The <td class="SpineSubHead"> opened at the end of this text is closed at the start
            // of __BuildControl__control99's text, with lblHeader placed between them. Changing
            // one string without the other breaks the table nesting.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\">\r\n                        <tr>\r\n                            <td colspan=\"2\" class=\"SpineSubHead\" style=\"padding: 4px 0 0 0;\">\r\n                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25128,
                        350,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblHeader, the heading label with the fixed text "Leave Application Details" and
        /// a 10px left padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = __ctrl;
            __ctrl.TemplateControl = this;
            // Applies the page's stylesheet-theme skin first. ID, the style attribute and Text are
            // set afterwards, so these explicit values win over any skin values for the same
            // properties.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHeader";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            // This is fixed text; page code can still overwrite it through the lblHeader member.
            __ctrl.Text = "Leave Application Details";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25478,
                        114,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the heading cell and row, then opens a 500px wide cell
        /// with zero left padding for the detail rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            
            System.Web.UI.LiteralControl __ctrl;
            // The cell left open here receives the inner table opened by
            // __BuildControl__control100's text.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 500px; padding-left: 0px;\">\r\n                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25592,
                        205,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that opens an inner table, its first 20px row and the first cell,
        /// which holds the "App. Id :" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr style=\"height: 20px\">\r\n                                            <td>\r\n                                                ");
            // Unlike the builders above, this one and the ones after it do not set TemplateControl
            // before recording trace data.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        25835,
                        212,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label28, the caption "App. Id :" for the application id value in lblApp_ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel28() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // Label28 is stored in its page member, so page code could change the caption even
            // though it is fixed here.
            this.Label28 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label28";
            __ctrl.Text = "App. Id :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26047,
                        68,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the caption cell and opens the value cell for lblApp_ID
        /// in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26115,
                        151,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblApp_ID, which shows the application id in bold. It starts empty, so it shows
        /// nothing until page code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblApp_ID() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblApp_ID = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The bold style goes through the attribute collection as an inline style string,
            // while lblDays gets bold through the typed Font.Bold property.
            __ctrl.ID = "lblApp_ID";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-weight: bold;");
            // Setting the empty string matches Label's default Text, so an empty span is rendered
            // if nothing fills it.
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26266,
                        88,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that ends the App. Id row and opens the next 20px row and its first
        /// cell for the "For the period :" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <caption>\r\n                                            `\r\n                                            <tr style=\"height: 20px\">\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26354,
                        375,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label12, the "For the period :" caption placed before the from and to date
        /// labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label12";
            __ctrl.Text = "For the period :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26729,
                        75,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the period caption cell and opens the cell that holds
        /// both lblFromDate and lblToDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26804,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblFromDate, the empty start date label. The page fills its Text; the value is
        /// shown as given, with no date formatting here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFromDate() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblFromDate";
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        26967,
                        63,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Two non-breaking spaces separate the from date and the to date inside the same cell.
        /// Plain spaces would collapse into one in HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    &nbsp;&nbsp;\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27030,
                        120,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblToDate, the empty end date label that follows lblFromDate and the spacer in
        /// the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblToDate() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblToDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblToDate";
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27150,
                        61,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the period value cell and its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27211,
                        152,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace written inside the first cell of trLeaveType1, before the Label44 caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27492,
                        54,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label44, the "Leave Type :" caption for the first cell of the hidden trLeaveType1
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel44() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label44 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label44";
            __ctrl.Text = "Leave Type :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27546,
                        71,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace written after Label44 and before the first cell of trLeaveType1 closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27617,
                        50,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trLeaveType1 as a server-side td element. Its children come
        /// from three builders, added in this order: whitespace, the Label44 caption, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control107() {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // AddParsedSubObject appends each child to the cell's Controls, so the call order
            // below is the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Each child builder runs here, so Label44 is created and stored in its member only
            // when this cell is built.
            __parser.AddParsedSubObject(this.__BuildControl__control108());
            __parser.AddParsedSubObject(this.__BuildControlLabel44());
            __parser.AddParsedSubObject(this.__BuildControl__control109());
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27488,
                        184,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace written inside the second cell of trLeaveType1, before lblLeaveType1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27726,
                        54,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblLeaveType1, which holds the leave type value in the hidden row. It stays empty
        /// until page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveType1() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveType1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblLeaveType1";
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27780,
                        65,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27845,
                        50,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trLeaveType1, which wraps lblLeaveType1 between two whitespace
        /// literals and adds them in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control110() {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control111());
            __parser.AddParsedSubObject(this.__BuildControllblLeaveType1());
            __parser.AddParsedSubObject(this.__BuildControl__control112());
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27722,
                        178,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the caption cell first and the value cell second.
        /// Swapping the two Add calls would swap the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            __ctrl.Add(this.__BuildControl__control107());
            
            __ctrl.Add(this.__BuildControl__control110());
        }
        
        /// <summary>
        /// Builds trLeaveType1, a server-side table row holding the Label44 caption cell and the
        /// lblLeaveType1 value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLeaveType1() {
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Stores the row in trLeaveType1 so page code can switch its Visible property at
            // runtime.
            this.trLeaveType1 = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px");
            __ctrl.ID = "trLeaveType1";
            // With Visible false, neither the row nor its cells are rendered. Label44 and
            // lblLeaveType1 are still created and stored, so page code can fill them and then set
            // trLeaveType1.Visible to true to show the row.
            __ctrl.Visible = false;
            // The cells are added straight to the row's Cells collection rather than through
            // AddParsedSubObject.
            this.__BuildControl__control106(__ctrl.Cells);
            // 27363 + 588 = 27951, which is the first integer recorded by
            // __BuildControl__control113, the next literal.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27363,
                        588,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that opens the Half Type row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <tr style=\"height: 20px\">\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        27951,
                        179,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label13, the "Half Type :" caption for the row holding lblType1 and lblType2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label13";
            __ctrl.Text = "Half Type :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28130,
                        70,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28200,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblType1 with the placeholder text "Type 1", which is shown unless page code
        /// replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblType1() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblType1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblType1";
            __ctrl.Text = "Type 1";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28363,
                        66,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Two non-breaking spaces separate lblType1 and lblType2 in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    &nbsp;&nbsp;\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28429,
                        120,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblType2 with the placeholder text "Type 2", which is shown unless page code
        /// replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblType2() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblType2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblType2";
            __ctrl.Text = "Type 2";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28549,
                        66,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the Half Type row and opens the No Of Days row and its
        /// caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 20px\" >\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28615,
                        286,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label18, the "No Of Days :" caption for lblDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label18";
            __ctrl.Text = "No Of Days :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        28901,
                        121,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the No Of Days caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29022,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblDays, the bold day count label. No Text is set, so it renders empty until page
        /// code assigns a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDays() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDays = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDays";
            // Font.Bold is a typed style property, so it is written into the rendered style after
            // the skin is applied.
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29185,
                        68,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the No Of Days row and opens the adjustment date row and
        /// its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 20px\">\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29253,
                        285,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblCOAdjDate, the "CO+ Adjustment Date :" caption, which starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCOAdjDate() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCOAdjDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCOAdjDate";
            __ctrl.Text = "CO+ Adjustment Date :";
            // While Visible is false the caption is not rendered at all. Page code must set it to
            // true to show it.
            __ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29538,
                        101,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the adjustment date caption cell and opens its value
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29639,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblAdjDate, the adjustment date value. It is not hidden, so it renders whenever
        /// its Text is set, whether lblCOAdjDate is visible or not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdjDate() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdjDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblAdjDate";
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29802,
                        62,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the adjustment date row, with leading spaces inside the
        /// cell, and opens the Request AS row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("                                                    \r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 20px\">\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        29864,
                        337,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblReqAs, the "Request AS :" caption for the cboLeaveType drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReqAs() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblReqAs = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblReqAs";
            __ctrl.Text = "Request AS :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30201,
                        122,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the Request AS caption cell and opens the cell for
        /// cboLeaveType and lblCoPlusdesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30323,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cboLeaveType with no items. The list renders empty unless page code adds items or
        /// binds a data source before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboLeaveType() {
            
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboLeaveType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // No AutoPostBack or event handler is set here, so changing the selection does not
            // post the form by itself.
            __ctrl.ID = "cboLeaveType";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30486,
                        124,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace written between cboLeaveType and lblCoPlusdesc in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30610,
                        54,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblCoPlusdesc, an empty label shown after cboLeaveType in the same cell until
        /// page code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCoPlusdesc() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCoPlusdesc = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCoPlusdesc";
            __ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30664,
                        115,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the Request AS row and opens the Purpose row. The caption
        /// cell is top-aligned so it stays level with the first line of a remark that wraps over
        /// several lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 20px\">\r\n                                                <td style=\"vertical-align: top;\">\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        30779,
                        314,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label11, the "Purpose  :" caption. The double space in its text collapses to one
        /// when the browser renders it as normal HTML text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label11";
            __ctrl.Text = "Purpose  :";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        31093,
                        119,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the Purpose caption cell and opens the cell for
        /// lblRemark.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        31212,
                        163,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblRemark, the purpose text. No Text is set, so it renders empty until page code
        /// fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRemark() {
            
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblRemark";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        31375,
                        53,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the Purpose value cell and its row, ending the last
        /// detail row built here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        31428,
                        152,
                        true});
            return __ctrl;
        }
    }
}
