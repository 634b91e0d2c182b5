/*
 * Builds the server-side control tree for part of the startcoc master page: a backdrop and popup
 * panel, a title bar with Submit and Exit links, a message area with labels and a legend, a button
 * panel, and a tab strip with Personal, Contact and Immigration items. Each builder creates one
 * control, stores server controls in their matching fields, applies the page skin, sets fixed
 * properties, wires Click handlers and returns the control. Container builders call child builders
 * and append each result through IParserAccessor.AddParsedSubObject, so call order is render
 * order. Each builder then reports the control to __PageInspector_SetTraceData.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Masterpage for startcoc
    /// </summary>
    public partial class startcoc_master : global::startcoc {
        
        /// <summary>
        /// Returns the opening popup markup: an empty div#backdrop, then div#popuppanel left
        /// unclosed, so anything rendered after this fragment lands inside the panel. The debugger
        /// attribute marks the method as non-user code, so the debugger steps over it when only
        /// user code is debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text to the response unchanged, so the leading line
            // break and the trailing spaces shape the rendered indentation.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <div id=\"backdrop\">\r\n        </div>\r\n        <div id=\"popuppanel\">\r\n            ");
            // The control, null, two integers and a flag are passed as they stand. The flag is
            // true here and in every LiteralControl builder in this file, and false in every
            // server-control builder.
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            10636,
            90,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens div#divTitle with the SpineTDLight and custTitle classes, then a full-width table
        /// whose first cell takes 85% of the row and stays open for the title label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <div id=\"divTitle\" class=\"SpineTDLight custTitle \">\r\n                    <tab" +
                    "le width=\"100%\">\r\n                        <tr>\r\n                            " +
                    "<td width=\"85%\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            10785,
            221,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title Label. No Text is set, so it renders as an empty span until other code
        /// assigns Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so lblTitle and the returned
            // control are one instance. Text written to lblTitle later changes what this tree
            // renders.
            lblTitle = @__ctrl;
            // The stylesheet skin is applied first so the property assignments after it take
            // precedence over skin values. No SkinID is set, so only a default Label skin, if the
            // theme has one, can apply.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // FindControl on the naming container looks up this ID, and server code reaches the
            // control through the lblTitle field.
            @__ctrl.ID = "lblTitle";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11006,
            52,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the 85% title cell and opens the second cell of the row, which holds the Submit
        /// and Exit links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                     " +
                    "           ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11058,
            103,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the Submit link: a span whose inline style forces the 'SEGOEUIL' font family
        /// with !important, with a space on each side of the word Submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<span style=\"font-family:\'SEGOEUIL\' !important\"> Submit </span> ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11471,
            64,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Submit link as a Bootstrap default button with a check-sign glyphicon and the
        /// custbtnSubmitTop class. It is colored #1694d0 inline and carries a data-toggle attribute
        /// set to popover.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnSubmit() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "popover");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: #1694d0");
            @__ctrl.CssClass = "btn btn-default glyphicon glyphicon-ok-sign custbtnSubmitTop";
            // Text is emptied before the span literal is appended, so the literal is the link's
            // only content.
            @__ctrl.Text = "";
            // The client script runs before the postback. Because it returns the result of
            // ValidateForm(), a false result stops the browser from posting back, and
            // btnSubmit_Click does not run. A true result lets the postback reach the server.
            @__ctrl.OnClientClick = "return ValidateForm();";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The span literal becomes the inner content of the rendered anchor.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Wires the server Click event. btnSubmit_Click runs during postback event handling
            // only when this link caused the postback.
            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11161,
            391,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only: a line break and indentation at the depth of the link cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11552,
            34,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the Exit link, using the same forced font-family span as the Submit content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<span style=\"font-family:\'SEGOEUIL\' !important\"> Exit </span>");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11774,
            61,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Exit link as a Bootstrap default button with a log-out glyphicon and an
        /// inline red color. It sets no OnClientClick, so each click posts straight back to
        /// btnBack_Click with no client-side check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.CssClass = "btn btn-default glyphicon glyphicon-log-out ";
            @__ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: red");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The span literal is the link's only child, so the anchor renders the styled Exit
            // text.
            @__parser.AddParsedSubObject(@__ctrl1);
            // btnBack_Click handles the postback raised by this link.
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11586,
            266,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, the row, the table and div#divTitle. It then opens div#divErrMsg
        /// with a col-md-12 row and a col-md-10 column padded 1% at the top, left open for the two
        /// message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                    "   </table>\r\n                </div>\r\n                <div id=\"divErrMsg\">\r\n  " +
                    "                  <div class=\"col-md-12\">\r\n                        <div cl" +
                    "ass=\"col-md-10\" style=\"padding-top: 1%;\">\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11852,
            307,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the informational message label. Color.FromArgb(0, 102, 153) takes red, green and
        /// blue values at full opacity, giving hex #006699, so text here renders in a dark blue
        /// through an inline color style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stored in lblMsg so server code can set the message text. The label starts empty.
            lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            12159,
            70,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMsg and lblErrMsg. Both render as inline spans in the same column,
        /// so when both hold text they appear on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            12229,
            30,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label, colored with the named color Red. The label starts empty, so
        /// nothing shows until server code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            12259,
            69,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the col-md-10 column, then writes a static legend floated right in a col-md-2
        /// column: an asterisk glyph labelled Mandatory Details and a green tick labelled Completed
        /// Details. The same glyphicon-asterisk and glyphicon-ok classes mark each tab below. The
        /// last two closing div tags close the col-md-12 row and div#divErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div class=\"col-md-2" +
                    " MandatoryLegends\" style=\"float: right; padding-top: 1%; font-size: 15px\">\r\n " +
                    "                           <span class=\"glyphicon glyphicon-asterisk\" style=\"" +
                    "color: #e06e6e; font-size: 10px;\"></span><span>&nbsp\r\n                        " +
                    "    Mandatory Details</span>\r\n                            <br />\r\n           " +
                    "                 <span class=\"glyphicon glyphicon-ok\" style=\"color: Green\"></" +
                    "span><span>&nbsp Completed\r\n                            Details</span>\r\n      " +
                    "                  </div>\r\n                    </div>\r\n                </div>" +
                    "\r\n                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            12328,
            636,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a right-floated table with one right-aligned cell. The padding shorthand 10px 0px
        /// 15px 8px reads top, right, bottom, left, so the cell has 10px above, none on the right,
        /// 15px below and 8px on the left. pnlBtn adds this fragment as its first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table style=\"float: right;\">\r\n                        <t" +
                    "r>\r\n                            <td align=\"right\" style=\"padding: 10px 0px " +
                    "15px 8px;\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13021,
            199,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before btnRefresh inside the padded cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13555,
            34,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Refresh status Button, fixed at 100 pixels wide, with a server Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unit(100, UnitType.Pixel) renders as width:100px in the button's style attribute.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh status";
            // With Visible false, the button is not rendered at all and cannot raise a click. It
            // appears only after server code sets Visible to true; the Click wiring below stays in
            // place for that case.
            @__ctrl.Visible = false;
            // btnRefresh_Click runs only on a postback raised by this button, which needs the
            // button to be visible first.
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13589,
            161,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the refresh button and the note label in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13750,
            34,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblNote, which shares the cell with the refresh button. It sets only an ID and
        /// the skin, so it renders as an empty span until Text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNote";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13784,
            51,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, the row and the table that the control33 fragment opened, so pnlBtn's
        /// children form one complete table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                    "   </table>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13835,
            114,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlBtn, a Panel with the pnlBtns class, which renders as a div. It puts a table
        /// inside itself from six children in order: opening table markup, whitespace, the refresh
        /// button, whitespace, the note label and the closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlBtn() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            pnlBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "pnlBtns";
            @__ctrl.ID = "pnlBtn";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control33();
            // One parser accessor receives every child, and each call appends after the previous
            // one. Reordering these calls reorders the output and can leave the button or label
            // outside the table cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblNote();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The panel reports itself only after all six children are attached.
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            12964,
            997,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace: a line break and indentation at the depth of the surrounding markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            13961,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace: a line break and a slightly deeper indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14039,
            22,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a br tag between two runs of indentation, forcing a line break in the rendered
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14083,
            50,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblApprRemarkDisp, a Label with only an ID and the skin applied. It renders as an
        /// empty span until its Text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblApprRemarkDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblApprRemarkDisp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblApprRemarkDisp";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14133,
            61,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the scrolling tab container: a left scroll arrow hidden with display:none that
        /// holds a left chevron, then a fixed container with a #dbe9f5 background and 7px rounded
        /// top corners, a movable container at left 0, and a Bootstrap nav-tabs list with role
        /// tablist. The fixed container declares width twice, and under CSS the later 97.70%
        /// applies. The list stays open for the tab items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"scrtabs-tab-container custTopMargin\">\r\n  " +
                    "                      <div class=\"scrtabs-tab-scroll-arrow scrtabs-js-tab-scr" +
                    "oll-arrow-left\" style=\"display: none;\">\r\n                            <span " +
                    "class=\"glyphicon glyphicon-chevron-left\"></span>\r\n                        </" +
                    "div>\r\n                        <div class=\"scrtabs-tabs-fixed-container\" style" +
                    "=\"width: 100%; width: 97.70%; margin-left: 3px; background-color: #dbe9f5; bor" +
                    "der-radius: 7px 7px 0px 0px;\">\r\n                            <div class=\"scrta" +
                    "bs-tabs-movable-container\" style=\"width: 100%; left: 0px;\">\r\n                " +
                    "                <ul class=\"nav nav-tabs\" role=\"tablist\">\r\n                      " +
                    "              ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14194,
            706,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the Personal link inside its list item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14958,
            42,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory marker at the start of the Personal tab, with Mandatory as its
        /// hover tooltip through the title attribute. Text is empty, so the visible glyph comes
        /// only from the SCOC_Mandatory and glyphicon-asterisk classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispMandatoryPersonal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblDispMandatoryPersonal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Mandatory");
            @__ctrl.ID = "lblDispMandatoryPersonal";
            @__ctrl.CssClass = "SCOC_Mandatory glyphicon glyphicon-asterisk";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15122,
            198,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption Personal, followed by the indentation that precedes the completed marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Personal\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15320,
            50,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the completed marker for the Personal tab, with Completed as its tooltip. The
        /// class string is set as a raw attribute through IAttributeAccessor and CssClass is left
        /// unset, so the span carries InfoImg and the tick glyphicon as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlimgPersonal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            imgPersonal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "InfoImg glyphicon glyphicon-ok ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Completed");
            @__ctrl.ID = "imgPersonal";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15370,
            148,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Personal tab link. Its content is the mandatory marker, the caption and the
        /// completed marker, in that order. Both markers are added every time; nothing here chooses
        /// between them. A click posts back to btnPersonal_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnPersonal() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            btnPersonal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPersonal";
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblDispMandatoryPersonal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The markers and caption are appended in render order: asterisk, caption, tick.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlimgPersonal();
            @__parser.AddParsedSubObject(@__ctrl3);
            // btnPersonal_Click handles the postback from this tab link.
            @__ctrl.Click += new System.EventHandler(this.btnPersonal_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15000,
            577,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after the Personal link, before the list item closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15577,
            38,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Personal link in an li element with role presentation, the nav-tabs entry for
        /// this tab. Stored in tdbtnPersonal, it gives server code a handle on the whole item, for
        /// example its attributes or visibility. It holds leading whitespace, the link and trailing
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdbtnPersonal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The tag name li is fixed when the control is created. The element renders with its
            // ID and the role attribute set below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            tdbtnPersonal = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            @__ctrl.ID = "tdbtnPersonal";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnPersonal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14900,
            720,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at list-item depth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15620,
            38,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the Contact link inside its list item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15715,
            42,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory marker for the Contact tab: an empty label with the Mandatory
        /// tooltip whose glyph comes from the SCOC_Mandatory and glyphicon-asterisk classes. It
        /// matches the Personal marker; only the order of the CssClass and ID assignments differs,
        /// and that order has no effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispMandatoryContact() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblDispMandatoryContact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Mandatory");
            @__ctrl.CssClass = "SCOC_Mandatory glyphicon glyphicon-asterisk";
            @__ctrl.ID = "lblDispMandatoryContact";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15877,
            197,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption Contact, followed by indentation before the completed marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Contact\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16074,
            49,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the completed marker for the Contact tab, with the same raw class attribute and
        /// Completed tooltip as the Personal tick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlimgContact() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            imgContact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "InfoImg glyphicon glyphicon-ok ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Completed");
            @__ctrl.ID = "imgContact";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16123,
            147,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Contact tab link from its mandatory marker, caption and completed marker,
        /// appended in that order. A click posts back to btnContact_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnContact() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            btnContact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnContact";
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblDispMandatoryContact();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlimgContact();
            @__parser.AddParsedSubObject(@__ctrl3);
            // btnContact_Click handles the postback from this tab link.
            @__ctrl.Click += new System.EventHandler(this.btnContact_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15757,
            572,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after the Contact link, before its list item closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16329,
            38,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Contact link in an li element with role presentation, stored in tdbtnContact.
        /// Its children are indentation, the link and trailing indentation, in the same order as
        /// the Personal item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdbtnContact() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            tdbtnContact = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            @__ctrl.ID = "tdbtnContact";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnContact();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            15658,
            714,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at list-item depth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16372,
            38,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the Immigration link inside its list item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16471,
            42,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory marker for the Immigration tab, with the Mandatory tooltip and the
        /// asterisk glyph classes and no text of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispMandatoryImmigration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblDispMandatoryImmigration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Mandatory");
            @__ctrl.CssClass = "SCOC_Mandatory glyphicon glyphicon-asterisk";
            @__ctrl.ID = "lblDispMandatoryImmigration";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16649,
            201,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption Immigration, followed by indentation before the completed marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Immigration\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16850,
            53,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the completed marker for the Immigration tab: a span with the InfoImg and tick
        /// glyphicon classes set as a raw attribute, and the Completed tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlimgImmigration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            imgImmigration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "InfoImg glyphicon glyphicon-ok ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Completed");
            @__ctrl.ID = "imgImmigration";
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16903,
            151,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Immigration tab link from the mandatory marker, caption and completed marker.
        /// A click posts back to btnImmigration_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnImmigration() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            btnImmigration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnImmigration";
            // Text is set to empty before any child is appended, so the link's content comes only
            // from the three children below.
            @__ctrl.Text = "";
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblDispMandatoryImmigration();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlimgImmigration();
            @__parser.AddParsedSubObject(@__ctrl3);
            // btnImmigration_Click handles the postback from this tab link.
            @__ctrl.Click += new System.EventHandler(this.btnImmigration_Click);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16513,
            600,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after the Immigration link, before its list item closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            17113,
            38,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Immigration link in an li element with role presentation, stored in
        /// tdbtnImmigration. Its children are leading whitespace, the link and trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdbtnImmigration() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            tdbtnImmigration = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            @__ctrl.ID = "tdbtnImmigration";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnImmigration();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            16410,
            746,
            false});
            return @__ctrl;
        }
    }
}
