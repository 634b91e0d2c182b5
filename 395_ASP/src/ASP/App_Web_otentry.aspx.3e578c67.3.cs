/*
 * Builds one part of the page's control tree. Each private builder creates a single control or
 * HTML text fragment, stores it in the matching page field, sets its properties and returns it.
 * Container builders call their child builders in markup order and attach each result through
 * IParserAccessor.AddParsedSubObject, so the order of those calls is the order of the rendered
 * HTML. MultiView1 holds the OTEntry and OTList views; OTList holds GridView1, two SqlDataSource
 * controls, the pnlAppr status panel and two Save buttons. Events of the grid, the Save buttons
 * and three hidden fields are wired to handlers inherited from Atten_OTEntry.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_otapr_otentry_aspx : Atten_OTEntry, IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds GridView1, a paged grid whose columns come only from __BuildControl__control144
        /// because AutoGenerateColumns is false. Several other builders take the grid's own
        /// collections and style objects and change them in place. The DebuggerNonUserCode
        /// attribute on this and every other builder makes the debugger step over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The page field is assigned before configuration, so every later step and every
            // handler on the page refers to this same instance.
            this.GridView1 = @__ctrl;
            // The style-sheet theme skin is applied before the explicit settings below, so each
            // property set after this call overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The data source is looked up by this ID when the grid data-binds, not here. That is
            // why SqlDataSource1 can be built and added to OTList after pnlGrid. If the ID matches
            // no data source control when binding runs, the grid throws instead of binding.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Viewed_Flag is kept as the data key of each row, so the result of SqlDataSource1's
            // select must include a column of that name. The key values are stored with the grid's
            // state and exposed per row index through DataKeys.
            @__ctrl.DataKeyNames = new string[] {
                    "Viewed_Flag"};
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // These builders receive the grid's Columns collection and its footer, row,
            // selected-row, pager and header style objects, and fill them directly instead of
            // returning new ones. The inline Style attribute set just before is rendered beside
            // the CssClass and the border properties.
            this.__BuildControl__control144(@__ctrl.Columns);
            this.__BuildControl__control299(@__ctrl.FooterStyle);
            this.__BuildControl__control300(@__ctrl.RowStyle);
            this.__BuildControl__control301(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control302(@__ctrl.PagerStyle);
            this.__BuildControl__control303(@__ctrl.HeaderStyle);
            // Handlers come from Atten_OTEntry. DataBound fires once after binding completes,
            // RowDataBound fires for each row as it is bound (header and footer included), and
            // PageIndexChanging fires when a pager link is used, before the grid's page index
            // changes.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            // Each builder except the ListItem ones hands its finished control, along with fixed
            // values, to __PageInspector_SetTraceData just before returning it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        70155,
                        30702,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text fragment that closes three nested div elements. It is the last child of pnlGrid,
        /// after GridView1, so it must stay balanced with the markup that opens those divs earlier
        /// in the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control304() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100857,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, a Panel rendered as a div with class gridwidth1 that wraps GridView1
        /// between two text fragments. Children render in the order they are attached, so the
        /// __BuildControl__control143 fragment comes before the grid and the closing fragment comes
        /// after it. A Panel that is not visible renders none of its children, so hiding pnlGrid
        /// also hides the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __parsedLiteralControl143 = this.__BuildControl__control143();
            // AddParsedSubObject lets each container decide how to accept a child. Panel and View
            // add the child to their Controls collection; MultiView handles children differently,
            // as noted for MultiView1.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedLiteralControl143);
            System.Web.UI.WebControls.GridView __ctrl1 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl1);
            // The closing fragment must be attached after the grid so that the div tags it closes
            // wrap GridView1.
            System.Web.UI.LiteralControl __parsedLiteralControl304 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__parsedLiteralControl304);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        69759,
                        31352,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment that separates pnlGrid from SqlDataSource1 inside OTList. It renders
        /// only a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control305() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101111,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1, the source GridView1 names in its DataSourceID. Only the ID is
        /// set here; this builder assigns no connection string, commands or parameters. A data
        /// source control renders no HTML, so its position in OTList affects lookup but not layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101161,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment between the two SqlDataSource controls in OTList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101235,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2 with only its ID set. No control built in this part of the page
        /// names SqlDataSource2 in a DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101285,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table cell and row that hold the grid and the data sources, then opens a new
        /// row with a top-aligned cell. pnlAppr is attached next, so it renders inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td valign=\"top\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101359,
                        257,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width borderless table with a 15px top margin and a first cell 60px wide.
        /// lblAStatus is attached next and fills that first cell. This table stays open until
        /// __BuildControl__control316 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control308() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"margin-top: 15px;\">\r\n                                                        <tr>\r\n                                                            <td width=\"60px\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101655,
                        350,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label rendered as a span whose text starts with a space. It sits in the 60px cell to the
        /// left of drpApproverStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAStatus";
            @__ctrl.Text = " Status :";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102005,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label's cell and opens the cell that receives drpApproverStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control309() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102076,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First list item, value A with text Approved. No selection is set on the list, so a
        /// DropDownList shows this first item as selected, and a form posted without a change
        /// carries A.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control311() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            @__ctrl.Text = "Approved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second list item, value R with text Rejected, at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control312() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "R";
            @__ctrl.Text = "Rejected";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the list's existing item collection in place, A first and then R. This order fixes
        /// both the display order and the indexes (A at 0, R at 1) that SelectedIndex reports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control310(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control311();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control312();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds drpApproverStatus with the two items above. AutoPostBack is not set and no
        /// SelectedIndexChanged handler is attached, so changing the choice sends nothing to the
        /// server until another control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpApproverStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpApproverStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpApproverStatus";
            this.__BuildControl__control310(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102275,
                        375,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the dropdown's cell and opens a right-aligned cell that holds the remark label,
        /// the text box and the Apply button in turn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control313() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td align=\"right\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102650,
                        213,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with the text Remark, shown to the left of txtApprRemarkAll in the right-aligned
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblApprRemarkAll() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblApprRemarkAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblApprRemarkAll";
            @__ctrl.Text = "Remark";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102863,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the remark label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102937,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-line remark text box. MaxLength 255 is emitted as the input's
        /// maxlength attribute, so the browser stops typing at 255 characters; the control itself
        /// does not shorten text that is posted. The 222px width fits the right-aligned cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtApprRemarkAll() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtApprRemarkAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtApprRemarkAll";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(222, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103003,
                        181,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the remark text box and the Apply button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103184,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnApprRemarkApply, which has no server Click handler attached; its work is done
        /// by the client script applyRmrk(). The OnClientClick text runs before the form submits.
        /// If applyRmrk() returns false, nothing is posted. If it returns true, the form posts
        /// back, but no Click handler runs for this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApprRemarkApply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApprRemarkApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApprRemarkApply";
            @__ctrl.CssClass = "input1";
            @__ctrl.OnClientClick = "return applyRmrk()";
            @__ctrl.Text = "Apply";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103250,
                        188,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right-aligned cell and its row, adds a row whose single cell spans all three
        /// columns and holds a horizontal rule, then closes the table opened by
        /// __BuildControl__control308.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td colspan=\"3\">\r\n                                                                <hr />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103438,
                        584,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlAppr, holding the status choice, the bulk remark box and the Apply button.
        /// Text fragments and controls are attached alternately. The fragments carry the table
        /// tags, so dropping or reordering one leaves unbalanced HTML around the controls. When
        /// pnlAppr is set invisible, the whole table is removed along with the controls inside it.
        /// No CssClass is set on this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlAppr() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAppr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAppr";
            System.Web.UI.LiteralControl __parsedLiteralControl308 = this.__BuildControl__control308();
            // The same accessor is used for every child, so children take their positions strictly
            // in the order of the calls below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedLiteralControl308);
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblAStatus();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __parsedLiteralControl309 = this.__BuildControl__control309();
            __parser.AddParsedSubObject(__parsedLiteralControl309);
            // The dropdown goes between the fragments that close the label cell and open the
            // right-aligned cell, so it lands in the middle column of the three.
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldrpApproverStatus();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __parsedLiteralControl313 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__parsedLiteralControl313);
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblApprRemarkAll();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __parsedLiteralControl314 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__parsedLiteralControl314);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtApprRemarkAll();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __parsedLiteralControl315 = this.__BuildControl__control315();
            __parser.AddParsedSubObject(__parsedLiteralControl315);
            System.Web.UI.WebControls.Button __ctrl5 = this.__BuildControlbtnApprRemarkApply();
            __parser.AddParsedSubObject(__ctrl5);
            // This last fragment closes the table, so it must stay the final child of the panel.
            System.Web.UI.LiteralControl __parsedLiteralControl316 = this.__BuildControl__control316();
            __parser.AddParsedSubObject(__parsedLiteralControl316);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101616,
                        2418,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row holding pnlAppr, adds an empty spacer row 10px high, then opens
        /// a row and cell for the two Save buttons that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control317() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 10px\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104034,
                        413,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnEntrySave. The client script validatechk() runs first and a false return stops
        /// the postback, so btnEntrySave_Click runs only when the script allows the form to submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnEntrySave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnEntrySave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEntrySave";
            @__ctrl.CssClass = "input1";
            @__ctrl.OnClientClick = "return validatechk()";
            @__ctrl.Text = "Save";
            // A button's Click event is raised after changed-value events such as the hidden
            // fields' ValueChanged. Any such handler therefore runs before this one in the same
            // postback.
            @__ctrl.Click += new System.EventHandler(this.btnEntrySave_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104447,
                        196,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two Save buttons, which render side by side in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104643,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnListSave with the same caption and client check as btnEntrySave but a
        /// different server handler. The two buttons share client validation but post to separate
        /// server code, and the server tells them apart by each button's own posted name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnListSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnListSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnListSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.OnClientClick = "return validatechk()";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnListSave_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104693,
                        194,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Save buttons' cell and row and the table that holds the OTList layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control319() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104887,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OTList view. Its children render top to bottom in the order attached: two
        /// lead fragments, pnllblApr, pnllblHod, lblInst, the nested MultiView2, lblMsg, lblErrMsg,
        /// pnlGrid, the two data sources, pnlAppr and the two Save buttons. A View renders its
        /// children only while it is the active view of its MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlOTList() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.OTList = @__ctrl;
            @__ctrl.ID = "OTList";
            System.Web.UI.LiteralControl __parsedLiteralControl54 = this.__BuildControl__control54();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedLiteralControl54);
            System.Web.UI.LiteralControl __parsedLiteralControl55 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__parsedLiteralControl55);
            System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpnllblApr();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __parsedLiteralControl98 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__parsedLiteralControl98);
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpnllblHod();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __parsedLiteralControl127 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__parsedLiteralControl127);
            System.Web.UI.LiteralControl __parsedLiteralControl128 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__parsedLiteralControl128);
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblInst();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __parsedLiteralControl130 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__parsedLiteralControl130);
            // MultiView2 is nested inside this view. Its active view is chosen separately from
            // MultiView1's, so making OTList active does not choose which of MultiView2's views
            // appears.
            System.Web.UI.WebControls.MultiView __ctrl4 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __parsedLiteralControl140 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__parsedLiteralControl140);
            // lblMsg and lblErrMsg are attached before pnlGrid, so any message text renders above
            // the grid.
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __parsedLiteralControl141 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__parsedLiteralControl141);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __parsedLiteralControl142 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__parsedLiteralControl142);
            System.Web.UI.WebControls.Panel __ctrl7 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __parsedLiteralControl305 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__parsedLiteralControl305);
            // Attached after pnlGrid even though the grid names it; this works because the
            // DataSourceID lookup happens when the grid binds, after the whole tree is built.
            System.Web.UI.WebControls.SqlDataSource __ctrl8 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __parsedLiteralControl306 = this.__BuildControl__control306();
            __parser.AddParsedSubObject(__parsedLiteralControl306);
            System.Web.UI.WebControls.SqlDataSource __ctrl9 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __parsedLiteralControl307 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__parsedLiteralControl307);
            // pnlAppr follows the data sources, so the status and remark controls render below the
            // grid.
            System.Web.UI.WebControls.Panel __ctrl10 = this.__BuildControlpnlAppr();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __parsedLiteralControl317 = this.__BuildControl__control317();
            __parser.AddParsedSubObject(__parsedLiteralControl317);
            System.Web.UI.WebControls.Button __ctrl11 = this.__BuildControlbtnEntrySave();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __parsedLiteralControl318 = this.__BuildControl__control318();
            __parser.AddParsedSubObject(__parsedLiteralControl318);
            // Both Save buttons sit in the same cell. Each one's Visible setting alone decides
            // whether it renders there.
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnListSave();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __parsedLiteralControl319 = this.__BuildControl__control319();
            __parser.AddParsedSubObject(__parsedLiteralControl319);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41852,
                        63224,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after OTList. MultiView1 discards it instead of rendering it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control320() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105076,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 with OTEntry at index 0 and OTList at index 1. ActiveViewIndex is not
        /// set here, so it keeps its default of -1, and neither view renders until it is set.
        /// MultiView accepts only View children. The literal fragments passed to it are discarded,
        /// and a child of any other type would throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            // Unlike controls built inside the views, the top-level controls built here set
            // TemplateControl to this page directly.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl __parsedLiteralControl10 = this.__BuildControl__control10();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedLiteralControl10);
            // Building OTEntry first gives it index 0. Reordering these calls would change which
            // view each ActiveViewIndex value selects.
            System.Web.UI.WebControls.View __ctrl1 = this.__BuildControlOTEntry();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __parsedLiteralControl53 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__parsedLiteralControl53);
            System.Web.UI.WebControls.View __ctrl2 = this.__BuildControlOTList();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __parsedLiteralControl320 = this.__BuildControl__control320();
            __parser.AddParsedSubObject(__parsedLiteralControl320);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24710,
                        80412,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment at page level between MultiView1 and the hidden fields, also tied to
        /// this page through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control321() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105122,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdnPost.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control322() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105173,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPost, starting with an empty value. A HiddenField renders as an input of type
        /// hidden, so client script can change it and the new value arrives on the next postback.
        /// No ValueChanged handler is attached, so a change is noticed only when code reads Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPost() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPost = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPost";
            @__ctrl.Value = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105203,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hdnPost and HiddenField1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control323() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105259,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HiddenField1, starting with the string "0". Value is always a string, so code
        /// that treats it as a number must parse it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.Value = "0";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105289,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before txtHFld.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105351,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHFld with no initial value. Value then reads as an empty string, not null,
        /// until something sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105381,
                        47,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdnFilterCond.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control325() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105428,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnFilterCond with no initial value and no change handler. It carries only what
        /// client script or server code writes into it between postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105458,
                        53,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105511,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnBranch. ValueChanged fires on a postback only when the posted value differs
        /// from the value the field held when the page was last rendered; a postback carrying the
        /// same value raises nothing. The event is raised after page load and before button clicks,
        /// so HdnBranch_ValueChanged sees state set during load and runs ahead of either Save
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105541,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between HdnBranch and HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105630,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDept with the same change rule as HdnBranch. If branch, department and
        /// division values all change in one postback, each field raises its own ValueChanged
        /// event, so each handler runs separately rather than once for the group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105660,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between HdnDept and HdnDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control328() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105745,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDivision, the last of the three hidden fields with a change handler.
        /// HdnDivision_ValueChanged runs only on a postback whose posted value differs from the
        /// last rendered one, and it runs before any button Click handler in that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        105775,
                        93,
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1591
    }
}
