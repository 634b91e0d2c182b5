/*
 * Builds a hidden filter panel and the columns of a data grid for a page that derives from
 * Leave_LP_TeamTrans. Each small builder creates one control, sets its ID, text, style and event
 * wiring, and returns it. Parent builders call these in a fixed order and add the results as
 * children, so literal HTML fragments and server controls render interleaved. The filter panel
 * holds a field dropdown, a search box and an image button, and changes or clicks on them post
 * back to handlers on this page. The grid columns are TemplateField and BoundField objects. Their
 * header and item templates are passed as delegates, so the checkbox and label builders run once
 * per header or row rather than once per page.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using SPCAL.Models;


    public partial class leave_lp_teamtrans_aspx : global::Leave_LP_TeamTrans, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the "Search for ," caption that starts the filter row. ApplyStyleSheetSkin runs
        /// before the explicit ID and Text assignments, so values set here take priority over any
        /// stylesheet-theme skin for a Label. Every builder in this class that applies a skin does
        /// it first, for the same reason. The DebuggerNonUserCode attribute makes the debugger step
        /// over these builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stores the instance in the page field before configuring it, so page code that reads
            // lbl1 sees this exact control.
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            
            // Passes the finished control and a fixed set of values to
            // __PageInspector_SetTraceData before returning. Every builder that creates a literal
            // or a rendered control does this; the column builders and template-filling methods do
            // not.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48645, 68, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption's table cell and opens the next one, so the dropdown added after it
        /// lands in its own cell. The text, whitespace included, is written to the response
        /// verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48713, 295, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the dropdown that chooses which field the search applies to. No items are added
        /// here, so it stays empty until page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboFields";
            // With AutoPostBack, a selection change submits the form at once, and
            // cboFields_SelectedIndexChanged then runs on the server during that postback. Without
            // it, the change would only be noticed on the next submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49008, 241, false });
            return @__ctrl;
        }

        /// <summary>
        /// Same cell break as __BuildControl__control135, placed between the dropdown and the "="
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49249, 295, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "=" label that sits between the chosen field and the search text, so the row
        /// reads as field = value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49544, 59, false });
            return @__ctrl;
        }

        /// <summary>
        /// Cell break that puts the search box in the fourth cell of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49603, 295, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the search box, 380 pixels wide, with the input1 CSS class and the page's
        /// txtSearch field pointing at it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            // With AutoPostBack, editing the text and leaving the box fires the browser change
            // event. That posts back and raises TextChanged, so a search can run without the
            // button being pressed.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49898, 248, false });
            return @__ctrl;
        }

        /// <summary>
        /// Cell break that puts the image button in the fifth and last cell of the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50146, 295, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the image button with tooltip Refresh. Its click posts back and runs
        /// ImageButton1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            // FromArgb with three arguments takes red, green and blue with full opacity, so the
            // 1-pixel solid border uses the colour (58, 99, 194).
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // The leading ~ in ImageUrl is resolved against the application root when the button
            // renders. The Style value below is set through IAttributeAccessor as a plain HTML
            // attribute rather than through a typed property.
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            // ImageClickEventHandler passes the click coordinates in its event arguments, unlike
            // the plain EventHandler used by the dropdown and text box.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50441, 437, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and the first row, then opens a second row with three empty cells
        /// followed by an open fourth cell. Counting cells: caption 1, dropdown 2, "=" 3, search
        /// box 4, button 5. The hint label placed after this literal therefore sits directly under
        /// the search box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td></td>\r\n                                                                                            <td></td>\r\n                                                                                            <td></td>\r\n                                                                                            <td>\r\n                                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50878, 793, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hint about the MM/dd/yy date format. It is 383 pixels wide, close to the
        /// 380-pixel search box above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            // Red 0, green 64, blue 0 gives a dark green text colour.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(383D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51671, 252, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hint cell and adds one empty cell under the button column, so the second row
        /// also has five cells. It then closes the row and the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td></td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51923, 473, true });
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the filter panel. Visible is false, so neither the panel nor any of its
        /// children renders until page code sets Visible to true. The children are still built on
        /// every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilter";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1;
            // The first child comes from __BuildControl__control134, a literal placed ahead of the
            // caption.
            @__ctrl1 = this.__BuildControl__control134();
            // AddParsedSubObject appends each child to the panel in call order, and rendering
            // follows that order. Because the table cell tags live in the literals, swapping two
            // calls would move a control into a different cell or break the table markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The dropdown sits between the __control135 and __control136 literals, which makes it
            // the second cell.
            @__ctrl4 = this.__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            // The search box sits between the __control137 and __control138 literals, which makes
            // it the fourth cell and the column the hint label aligns under.
            @__ctrl8 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            // The image button is followed by __control139, which ends the first row, so the
            // button must be added before that literal.
            @__ctrl10 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            // The hint label is added after the second row's three empty cells and before
            // __control140, which closes the table.
            @__ctrl12 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            // Trace data for the whole panel, recorded after all thirteen children have been
            // added.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48205, 4203, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell and row around the filter panel, then opens a new row. That row has a
        /// padTop10 cell and three nested divs (container-table100, wrap-table100, table100 ver1
        /// m-b-110) that wrap whatever is rendered after this literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td class=\"padTop10\">\r\n                                                                                <div class=\"container-table100\">\r\n                                                                                    <div class=\"wrap-table100\">\r\n                                                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                                                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52408, 785, true });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace for the selection column's item template. Controls built for
        /// templates set TemplateControl to this page, because their parent will be a grid cell
        /// rather than the page itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54568, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Per-row selection checkbox. It is not stored in a page field: the item template runs
        /// once per row, so each row gets its own chkDetail, and page code can only reach one by
        /// its ID within that row. A CheckBox renders its CssClass on a span wrapping the input, so
        /// the chkSelectChild and detailCheckbox classes end up on that span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control146() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "chkSelectChild detailCheckbox";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54678, 87, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54765, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills one item-template container, which is passed in when the template is instantiated
        /// for a row. It adds the leading whitespace, the chkDetail checkbox and the trailing
        /// whitespace, in that order. The delegate created in __BuildControl__control143 calls this
        /// once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control145();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Leading whitespace for the selection column's header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55008, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Header checkbox for the selection column. The raw onclick attribute makes the browser
        /// call the client function CheckUnCheck with this checkbox when it is clicked. The
        /// checkbox has no AutoPostBack, so this wiring causes no server round trip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control150() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55118, 76, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the header checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55194, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the selection column's header container with whitespace, chkHeader and whitespace.
        /// It runs once, when the grid creates its header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control149();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Builds the selection column. The item template uses CompiledBindableTemplateBuilder with
        /// a null second argument, so no method pulls values back out of a row for two-way binding.
        /// The header template is a plain CompiledTemplateBuilder. No HeaderText or DataField is
        /// set because the templates supply all the content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control143() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control144), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control148));
            return @__ctrl;
        }

        /// <summary>
        /// A bound column shows the named field of each data row as text. Each DataField must exist
        /// in the source bound to the grid; if it is missing, the BoundField throws during data
        /// binding. This column's header is the raw field name emp_code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control152() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            @__ctrl.HeaderText = "emp_code";
            return @__ctrl;
        }

        /// <summary>
        /// A second code column, bound to the separate field emp_t_code and shown under a readable
        /// header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control153() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_t_code";
            @__ctrl.HeaderText = "Employee Code";
            return @__ctrl;
        }

        /// <summary>
        /// BoundField HTML-encodes values by default. None of these columns sets a
        /// DataFormatString, so names appear exactly as stored, with any markup characters escaped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control154() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            @__ctrl.HeaderText = "Employee Name";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the design field under the Designation header, as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control155() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "design";
            @__ctrl.HeaderText = "Designation";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the branch field under the Branch header, as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control156() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "branch";
            @__ctrl.HeaderText = "Branch";
            return @__ctrl;
        }

        /// <summary>
        /// Shows empStatus under the Status header. The stored value is displayed as is, with no
        /// mapping to other text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control157() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "empStatus";
            @__ctrl.HeaderText = "Status";
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace for the Is Default column's header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56668, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the Is Default column. Each header instance gets the ID lblIsDefault,
        /// and it is not kept in a page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control161() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIsDefault";
            @__ctrl.Text = "Is Default";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56778, 74, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the Is Default header label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56852, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Is Default header container with whitespace, the lblIsDefault label and
        /// whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control159(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control160();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Leading whitespace for the Is Default column's item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57095, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Per-row Is Default checkbox. No Checked value and no data binding are set here, so each
        /// row starts unchecked unless page code changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control165() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsDefault";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57205, 49, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the Is Default checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57254, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills one Is Default item container, once per data row, with whitespace, chkIsDefault
        /// and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control164();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Builds the Is Default column. The header is assigned before the item template here, the
        /// reverse of the selection column, which makes no difference because both are only
        /// delegates until the grid instantiates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control158() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control163), null);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace for the Is Public column's item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57897, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Per-row Is Public checkbox. Unlike the Is Default and Is Supervisor checkboxes, it
        /// starts checked in every row, because Checked is set to true on each new instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control170() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsPublic";
            @__ctrl.Checked = true;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58007, 63, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the Is Public checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58070, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills one Is Public item container, once per data row, with whitespace, chkIsPublic and
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control169();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Leading whitespace for the Is Public column's header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58313, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Header label for the Is Public column. Its ID is Label2, and like the other template
        /// controls it is not stored in a page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control174() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Is Public";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58423, 67, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the Is Public header label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58490, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Is Public header container with whitespace, Label2 and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control173();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Builds the Is Public column, pairing the checkbox item template with the Label2 header
        /// template. The item template again has no value-extraction method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control167() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control172));
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace for the Is Supervisor item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58976, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Per-row Is Supervisor checkbox. No Checked value is set, so it starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control179() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsSupervisor";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59086, 52, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the Is Supervisor checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59138, 106, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills one Is Supervisor item container with whitespace, chkIsSupervisor and whitespace,
        /// in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control178();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Leading whitespace for the Is Supervisor header content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59381, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// Header label with ID Label21 and the text "Is Supervisor", built anew each time its
        /// template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control183() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = "Is Supervisor";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59491, 72, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the Is Supervisor header content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59563, 106, true });
            return @__ctrl;
        }
    }
}
