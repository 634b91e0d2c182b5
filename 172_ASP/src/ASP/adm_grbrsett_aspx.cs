/*
 * Builds one stretch of a page's control tree. It holds four caption-and-value label pairs in
 * alternating shaded table rows, a note label, a record-count and selection line, and a paged
 * GridView inside a styled panel with its SqlDataSource and a hidden field. It ends with a message
 * label. Each builder creates one control, stores named ones in page fields so other page code can
 * reach them, applies the skin before explicit properties, and returns the control. Parent
 * builders append children in markup order through IParserAccessor, which fixes the render order.
 * The grid's template columns use delegates that run again for every header and row instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Data.SqlClient;
    
    
    public partial class adm_grbrsett_aspx : global::GRBRSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the bold caption label of the first pair. ApplyStyleSheetSkin runs before the ID
        /// and Font.Bold are set, so these explicit values override anything the skin supplies.
        /// Storing the label in lblDispDiv before returning lets page code fill its text later.
        /// Bold is what sets captions apart from the plain value labels built beside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispDiv() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispDiv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispDiv";
            @__ctrl.Font.Bold = true;
            // Hands the new control to __PageInspector_SetTraceData before returning. Most
            // builders here end with this call, varying only the two numbers and the last flag.
            // The flag is true for every literal markup builder and false for every server control
            // builder.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51129,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell. This places lblShowDiv in the second
        /// column of the same row as lblDispDiv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "                <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51200,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value label of the first pair. Unlike its caption it sets no bold or text
        /// here, so its appearance comes from the skin and its content from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShowDiv() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShowDiv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShowDiv";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51387,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value cell and the first row, then opens the next row and its first cell. The
        /// new row has a #F4F4F4 background and 30px height. Row shading alternates: #F4F4F4 for
        /// the second row, #F9F9F9 for the third and #F4F4F4 again for the fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "            </tr>\r\n                                                    <tr style=\"backgrou" +
                    "nd-color: #F4F4F4; height: 30px\">\r\n                                                        <" +
                    "td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51441,
                        352,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the second pair. It follows the same skin-then-properties order as
        /// lblDispDiv, so a skin cannot turn the bold off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispUnit";
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51793,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell break as the first pair: it ends the caption cell and opens the cell that will
        /// hold lblShowUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "                <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51865,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the second pair, kept in lblShowUnit so page code can set its text. It
        /// carries only skin styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShowUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShowUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShowUnit";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52052,
                        55,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the second row and opens the third with the lighter #F9F9F9 shade. Swapping this
        /// literal with its #F4F4F4 neighbours would break the alternating pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "            </tr>\r\n                                                    <tr style=\"backgrou" +
                    "nd-color: #F9F9F9; height: 30px\">\r\n                                                        <" +
                    "td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52107,
                        352,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the third pair, stored in lblDispCat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispCat() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispCat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispCat";
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52459,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break between the third caption and its value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "                <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52530,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the third pair, stored in lblShowCat with no explicit styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShowCat() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShowCat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShowCat";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52717,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the third row and opens the fourth, shaded #F4F4F4 and 30px high like the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "            </tr>\r\n                                                    <tr style=\"backgrou" +
                    "nd-color: #F4F4F4; height: 30px\">\r\n                                                        <" +
                    "td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52771,
                        352,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the fourth and last pair, stored in lblDispGrp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispGrp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispGrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispGrp";
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53123,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break between the fourth caption and its value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "                <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53194,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the fourth pair, stored in lblShowGrp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShowGrp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShowGrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShowGrp";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53381,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last value cell and row, the inner table, and the outer cell and row that
        /// held it. It then opens a fresh outer row and cell for lblNote. Every tag here pairs with
        /// markup opened before this stretch, so removing part of it would leave the table
        /// unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                        " +
                    "            </tr>\r\n                                                </table>\r\n            " +
                    "                                </td>\r\n                                        </tr>" +
                    "\r\n                                        <tr>\r\n                                            <" +
                    "td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53435,
                        424,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note label with Text set explicitly to empty. Because this comes after
        /// ApplyStyleSheetSkin, any skin-supplied text is replaced and the label renders nothing
        /// until page code assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNote";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53859,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note row and opens a 30px cell with bottom vertical alignment. The count and
        /// selection labels that follow therefore sit on the cell's lower edge, just above the
        /// grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                     " +
                    "   </tr>\r\n                                        <tr>\r\n                                     " +
                    "       <td style=\"height: 30px; vertical-align: bottom\">\r\n                               " +
                    "                 ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53918,
                        289,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total-records label in bold with the colour RGB(0, 102, 153). lblMsgF reuses
        /// the same colour, so the two stay visually matched only while both values agree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrid1TotalRec() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrid1TotalRec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrid1TotalRec";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54207,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only; it separates lblGrid1TotalRec from lblGrid1Selection inside the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54304,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold selection label beside the record count, stored in lblGrid1Selection for
        /// page code to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrid1Selection() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrid1Selection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrid1Selection";
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54354,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count row and opens the row and cell that contain Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                     " +
                    "   </tr>\r\n                                        <tr>\r\n                                     " +
                    "       <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54432,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with the classes container-table100, wrap-table100 and table100
        /// ver1 m-b-110 that wrap GridView1. The closing tags come from __BuildControl__control166,
        /// which Panel2 adds right after the grid. The two literals must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"container-table100\">" +
                    "\r\n                                                        <div class=\"wrap-table100\"" +
                    ">\r\n                                                            <div class=\"table100 ve" +
                    "r1 m-b-110\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54745,
                        334,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the checkbox header. TemplateControl = this makes the page the
        /// owner of content created inside the template, as every template-built control here does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        56218,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal of the header template, placed just before the select-all
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        56506,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox chkAll. The onclick attribute is written as-is into the
        /// rendered input, so the browser calls a client function checkAll with the checkbox
        /// element. No server-side event is attached. A new instance is built each time the header
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control149() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            @__ctrl.Attributes["onclick"] = "checkAll(this)";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        56588,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkAll in the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        56656,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one header cell. The template builder calls it with that cell as __ctrl each time
        /// the header is created. It appends whitespace, whitespace, chkAll, then whitespace, and
        /// this order is the render order. The cast to IParserAccessor is needed because
        /// AddParsedSubObject is reached through that interface.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control147();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        /// Leading whitespace for each data row's checkbox cell, owned by the page through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        56843,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal in the row template, ahead of chkItem.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57017,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkItem, one per data row. Every row reuses the ID chkItem, but each GridViewRow
        /// is its own naming container. Rendered IDs therefore differ per row, and server code can
        /// locate a row's box with that row's FindControl("chkItem").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control154() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57099,
                        44,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkItem in each row cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57143,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one data-row cell of the checkbox column. It runs once per row the grid creates,
        /// so with ten rows on a page it builds ten separate chkItem controls. The child order
        /// matches the header template: whitespace, whitespace, checkbox, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control152();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the checkbox column. The header uses a plain CompiledTemplateBuilder, while rows
        /// use CompiledBindableTemplateBuilder with a null extraction delegate, so no values are
        /// read back from the row controls for two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control145() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control146));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in each cell of the hidden emp_code column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57531,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEmpCode for one row and attaches __DataBinding__control159. The label's text
        /// is therefore filled only when the row data-binds, not at construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control159() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpCode";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control159);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57613,
                        166,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label's text from the emp_code field of the row currently being bound.
        /// Page.Eval reads the data item on top of the data-binding context, so this only works
        /// while the grid binds. Convert.ToString with CurrentCulture turns null or DBNull into an
        /// empty string. A numeric emp_code of 1045 becomes the text 1045.
        /// </summary>
        public void __DataBinding__control159(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("emp_code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace after lblEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        57779,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one cell of the hidden column: whitespace, lblEmpCode, whitespace. Like the
        /// checkbox template, it runs once per created row, giving each row its own lblEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control157(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control158();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the emp_code column with Visible false, so it is not rendered to the browser. It
        /// defines only an item template, so it has no header content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control156() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control157), null);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two fields in a fixed order: the checkbox column at index 0 and the hidden
        /// emp_code column at index 1. Code that reads row cells by position depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control145();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control156();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Footer style: white background with dark blue text, RGB(0, 0, 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Header style: CSS class SpineTDLight with bold white text and a 25px row height. White
        /// text relies on the class or skin providing a darker background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Pager style: white background, the same RGB(0, 0, 102) text as the footer, left-aligned,
        /// plus the Cust-Pager class for page-link styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Every ordinary data row gets the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row gets SpineSelectorRowstyle, which applies only once SelectedIndex
        /// points at a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Builds the paged grid and stores it in GridView1. PageSize is not set, so it keeps the
        /// GridView default of 10. For example, 37 source rows give 4 pages, the last holding 7.
        /// AutoGenerateColumns is also not set and keeps its default of true, so source columns can
        /// appear after the two template columns unless changed elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.CssClass = "tblGrid";
            // Links the grid to its data by ID rather than by object. The grid looks up
            // SqlDataSource1 when it binds, after the whole tree exists. That is why Panel2 can
            // add the data source after the grid, but the two IDs must stay identical.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Writes an inline 1px solid #cccccc border on all four sides straight into the
            // rendered element's Style attribute, alongside the BorderColor, BorderStyle and
            // BorderWidth properties set around it.
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                " 1px solid; border-bottom: #cccccc 1px solid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730, System.Web.UI.WebControls.UnitType.Pixel);
            // Fills Columns and then each style object. These helpers write into collections and
            // styles the grid already owns, so they return nothing.
            this.__BuildControl__control144(@__ctrl.Columns);
            this.__BuildControl__control161(@__ctrl.FooterStyle);
            this.__BuildControl__control162(@__ctrl.HeaderStyle);
            this.__BuildControl__control163(@__ctrl.PagerStyle);
            this.__BuildControl__control164(@__ctrl.RowStyle);
            this.__BuildControl__control165(@__ctrl.SelectedRowStyle);
            // Wires the grid events. DataBound fires once after all rows are bound.
            // PageIndexChanging fires before a pager click takes effect and can cancel it.
            // PageIndexChanged fires after the new index is set. RowDataBound fires for each row,
            // including header and footer, after that row binds.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55079,
                        3721,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by __BuildControl__control143 around GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                            " +
                    "            </div>\r\n                                                    </div>\r\n      " +
                    "                                              ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        58800,
                        246,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source the grid points at. Only the ID is set here, and GridView1
        /// depends on that ID staying SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59046,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between SqlDataSource1 and hdnISChild inside Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59120,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnISChild with only its ID. Its Value is posted back with the form, so page code
        /// can carry a flag across postbacks through it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnISChild() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnISChild = @__ctrl;
            @__ctrl.ID = "hdnISChild";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59174,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace inside Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59224,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel2 with the classes gridwidth1 and tblWidth. Its children are, in order, the
        /// opening divs, GridView1, the closing divs, SqlDataSource1, whitespace, hdnISChild and
        /// whitespace. Reordering them changes the rendered markup, and moving GridView1 outside
        /// the divs would break the wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            @__ctrl.CssClass = "gridwidth1 tblWidth";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control143();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.__BuildControlhdnISChild();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54676,
                        4610,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Panel2 row and opens a 40px-high cell for lblMsgF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                     " +
                    "   </tr>\r\n                                        <tr>\r\n                                     " +
                    "       <td style=\"height: 40px\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59286,
                        265,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label with the same RGB(0, 102, 153) text colour as lblGrid1TotalRec
        /// but without bold. It is stored in lblMsgF for page code to set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgF";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59551,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblMsgF, returned for the parent builder to append after the
        /// message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        59622,
                        50,
                        true});
            return @__ctrl;
        }
    }
}
