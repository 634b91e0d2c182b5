/*
 * Builds part of the control tree for a page that manages email passwords. It covers a view
 * (View2) with message labels, action buttons and a scrolling panel that holds a paged grid fed by
 * SqlDataSource1. After that come markup and text boxes for a password prefix and suffix, plus a
 * checkbox template column bound per row. Each builder creates one control, sets its properties,
 * stores it in the page field of the same name when there is one, wires event handlers defined on
 * the ADM_MngEmailPass base, and returns it. Container builders call child builders in document
 * order and attach each result with AddParsedSubObject, so literal markup and server controls
 * render interleaved in that order. Style builders change a style object they are given instead of
 * returning a control.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, System.Web.IHttpHandler {
        #pragma warning disable 1591
        
        /// <summary>
        /// Fills the grid's column collection with twenty fields, a mix of TemplateField and
        /// BoundField. The order of the Add calls is the left-to-right column order. Moving or
        /// inserting a field here shifts the index of every later column, both in Columns and in
        /// each row's Cells, so any code that reaches a cell by position has to change with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Each field comes from its own builder. Template fields build their cell contents
            // later, once per row; bound fields only carry settings.
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control95();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control104();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control105();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control108();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.__BuildControl__control111();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control131();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7 = this.__BuildControl__control133();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.__BuildControl__control138();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9 = this.__BuildControl__control143();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.__BuildControl__control148();
            __ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11 = this.__BuildControl__control150();
            __ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12 = this.__BuildControl__control155();
            __ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.TemplateField @__ctrl13 = this.__BuildControl__control160();
            __ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.TemplateField @__ctrl14 = this.__BuildControl__control171();
            __ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.TemplateField @__ctrl15 = this.__BuildControl__control190();
            __ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.TemplateField @__ctrl16 = this.__BuildControl__control195();
            __ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.TemplateField @__ctrl17 = this.__BuildControl__control206();
            __ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.TemplateField @__ctrl18 = this.__BuildControl__control224();
            __ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.TemplateField @__ctrl19 = this.__BuildControl__control229();
            __ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.TemplateField @__ctrl20 = this.__BuildControl__control246();
            __ctrl.Add(@__ctrl20);
        }
        
        /// <summary>
        /// Header row style: the SpineTDLight class plus a 25-pixel height and bold white text. The
        /// typed properties render as inline style, so they win over the same settings in the CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control263(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Pager row style: white background, left-aligned page links and the Cust-Pager class,
        /// used for the paging links shown because AllowPaging is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control264(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The nested casts only turn each channel into an int. This is red 0, green 0, blue
            // 102, a dark blue.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Style for ordinary data rows: only a CSS class, with no inline colors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control265(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Style for the row at the grid's SelectedIndex. It applies only when a row is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control266(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Creates GridView1 and stores it in the page field first, so the base-class handlers
        /// wired below can reach it through this.GridView1. ApplyStyleSheetSkin runs before the
        /// explicit property settings, so those settings override any stylesheet-theme skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            // Two CSS classes separated by a space; both are rendered on the table element.
            @__ctrl.CssClass = "tblGrid cFreezeTbl";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px" +
                    " solid; border-bottom: silver 1px solid");
            // Binding by DataSourceID makes the grid fetch its own data from SqlDataSource1 during
            // the page lifecycle. The source is looked up by ID when the grid binds, not here,
            // which is why SqlDataSource1 can be built later inside View2.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // With AutoGenerateColumns off, only the twenty fields added by control94 appear,
            // whatever columns the query returns.
            @__ctrl.AutoGenerateColumns = false;
            // Pages hold 100 rows. For example, 250 selected rows give pages of 100, 100 and 50,
            // with three pager links.
            @__ctrl.PageSize = 100;
            @__ctrl.AllowPaging = true;
            // The style builders receive the grid's existing style objects and change them in
            // place, so these calls must come after the grid is created.
            this.__BuildControl__control93(@__ctrl.FooterStyle);
            this.__BuildControl__control94(@__ctrl.Columns);
            this.__BuildControl__control263(@__ctrl.HeaderStyle);
            this.__BuildControl__control264(@__ctrl.PagerStyle);
            this.__BuildControl__control265(@__ctrl.RowStyle);
            this.__BuildControl__control266(@__ctrl.SelectedRowStyle);
            // RowDataBound fires once per row as it is bound, including header and footer rows.
            // DataBound fires once after all rows are bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            // PageIndexChanging is raised when a pager link is clicked, before the grid moves to
            // the new page; the handler can cancel or adjust the move.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            // The trace array puts the control in slot 0 and values in slots 2 to 4, and leaves
            // slot 1 null. It is passed to __PageInspector_SetTraceData and does not affect
            // rendering.
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 45521;
            __tmp[3] = 24806;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes three div elements after the grid inside Panel1. For the HTML to
        /// nest properly, the matching opening tags have to be in earlier literal text of the same
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n               " +
                    "                                         </div>\r\n                                                    </div>\r\n    " +
                    "                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70327;
            __tmp[3] = 246;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID of SqlDataSource2 is set here: no connection, command or event handler. It
        /// renders nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70573;
            __tmp[3] = 74;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that keeps the markup indentation between the two data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70647;
            __tmp[3] = 54;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource3 gets the same bare setup as SqlDataSource2, with an ID only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70701;
            __tmp[3] = 74;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70775;
            __tmp[3] = 50;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel1 is a fixed 1100 by 500 pixel box with ScrollBars set to Auto. A page of up to 100
        /// grid rows scrolls inside it instead of stretching the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1100D, System.Web.UI.WebControls.UnitType.Pixel);
            // AddParsedSubObject adds each child to the panel's Controls in call order: literal,
            // grid, closing literal, the two data sources and the whitespace between them.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control267();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.SqlDataSource __ctrl4 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control268();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.SqlDataSource __ctrl6 = this.__BuildControlSqlDataSource3();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control269();
            __parser.AddParsedSubObject(__ctrl7);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 45101;
            __tmp[3] = 25736;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the cell and row holding the panel, adds a 5-pixel spacer row, and
        /// opens a 40-pixel cell for the message labels that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                  " +
                    "      </tr>\r\n                                        <tr>\r\n                   " +
                    "                         <td style=\'height: 5px\'></td>\r\n                         " +
                    "               </tr>\r\n                                        <tr>\r\n            " +
                    "                                <td style=\'height: 40px\'>\r\n                       " +
                    "                         ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 70837;
            __tmp[3] = 433;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblErrMsgF is a red label with no initial text. It shows whatever text the code-behind
        /// assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Assigning the field lets base-class handlers set the label's text directly.
            this.lblErrMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsgF";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71270;
            __tmp[3] = 70;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71340;
            __tmp[3] = 50;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblMsgF is the plain-message counterpart of lblErrMsgF, styled with the spnMsg class and
        /// RGB 0, 102, 153 text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgF";
            @__ctrl.CssClass = "spnMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71390;
            __tmp[3] = 89;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the message cell and row and opens the cell that holds the Save and
        /// Back buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                  " +
                    "      </tr>\r\n                                        <tr>\r\n                   " +
                    "                         <td>\r\n                                                " +
                    "");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71479;
            __tmp[3] = 244;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// btnSave posts back and runs btnSave_Click on the base class. It is separate from
        /// btnSave1 earlier in View2, which has its own builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The handler is attached at build time, so it is in place before postback events are
            // raised later in the lifecycle.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71723;
            __tmp[3] = 78;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71801;
            __tmp[3] = 50;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// btnBack posts back to btnBack_Click. It is separate from btnBack1 higher up in the same
        /// view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71851;
            __tmp[3] = 78;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the button cell, its row and the surrounding table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                  " +
                    "      </tr>\r\n                                    </table>\r\n                       " +
                    "             ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 71929;
            __tmp[3] = 182;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource1 is the source GridView1 names in its DataSourceID. Only its ID and its
        /// Selected handler are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Selected fires after the select command runs. Its SqlDataSourceStatusEventArgs carry
            // the affected row count and any exception, which SqlDataSource1_Selected can inspect
            // or mark as handled.
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72111;
            __tmp[3] = 111;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that ends View2's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72222;
            __tmp[3] = 34;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// View2 holds one screen of content. A View renders only while it is the active view of
        /// its MultiView, but all controls below are still created on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            // Children are attached in this order: error label, Label2, lblTotal and lblEmpName,
            // the export, save and back buttons, Panel1 with the grid, the footer message labels,
            // the second Save and Back pair, and SqlDataSource1 last.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control84();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblTotal();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblEmpName();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnExportExcel();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnSave1();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Button __ctrl14 = this.__BuildControlbtnBack1();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl15);
            // Building Panel1 also builds GridView1 and its columns, so everything inside the
            // panel exists once this call returns.
            System.Web.UI.WebControls.Panel __ctrl16 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control270();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControllblErrMsgF();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20 = this.__BuildControllblMsgF();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control272();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Button __ctrl22 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control273();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Button __ctrl24 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control274();
            __parser.AddParsedSubObject(__ctrl25);
            // SqlDataSource1 is added after GridView1. That order is fine because the grid
            // resolves its data source by ID at bind time.
            System.Web.UI.WebControls.SqlDataSource __ctrl26 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control275();
            __parser.AddParsedSubObject(__ctrl27);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 42787;
            __tmp[3] = 29480;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after View2. It is built separately from the view's own children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control276() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72267;
            __tmp[3] = 34;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a full-width table and a 40-pixel cell for the password message
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control277() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                   " +
                    "                     <tr>\r\n                                            " +
                    "<td style=\"height: 40px\">\r\n                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72350;
            __tmp[3] = 225;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblMPassMsg shows informational text for the password section, with the same spnMsg
        /// class and color as lblMsgF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMPassMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMPassMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "spnMsg";
            @__ctrl.ID = "lblMPassMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72575;
            __tmp[3] = 93;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control278() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72668;
            __tmp[3] = 50;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblMPassErrMsg shows red error text for the password section, styled with the spnErrMsg
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMPassErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMPassErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ID = "lblMPassErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72718;
            __tmp[3] = 95;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with the instruction text about the 20-character password limit, a spacer row,
        /// and a nested 403-pixel table. The table's first cells hold the "Password prefix" caption
        /// and the cell for the prefix text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control279() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                  " +
                    "      </tr>\r\n                                        <tr>\r\n                   " +
                    "                         <td style=\"height: 25px; padding-left: 6px\">\r" +
                    "\n                                                <span style=\"font-size: 10pt\">Set" +
                    " combination for password ( Maximum 20 characters )</span>\r\n                    " +
                    "                        </td>\r\n                                        </tr" +
                    ">\r\n                                        <tr>\r\n                               " +
                    "             <td style=\"height: 5px\"></td>\r\n                                 " +
                    "       </tr>\r\n                                        <tr>\r\n                   " +
                    "                         <td style=\"padding-left: 0px\">\r\n                     " +
                    "                           <table cellpadding=\"0\" cellspacing=\"0\" width=\"403px\"" +
                    ">\r\n                                                    <tr>\r\n                   " +
                    "                                     <td style=\"width: 100px\">Password prefix" +
                    "\r\n                                                        </td>\r\n             " +
                    "                                           <td style=\"width: 100px\">\r\n         " +
                    "                                                   ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 72813;
            __tmp[3] = 1230;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtPassPrefix starts empty and is 80 pixels wide. On postback, the posted value and view
        /// state replace the empty Text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassPrefix() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassPrefix = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPassPrefix";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength renders as a maxlength attribute, which limits typing in the browser to 3
            // characters. Text on the server holds whatever was actually posted.
            @__ctrl.MaxLength = 3;
            @__ctrl.Text = "";
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 74043;
            __tmp[3] = 96;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the prefix cell and adds a right-aligned "Password suffix" caption
        /// cell, then the cell for the suffix text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                  " +
                    "                                      <td style=\"width: 100px\" align=\"right\">Pas" +
                    "sword suffix\r\n                                                        </td>" +
                    "\r\n                                                        <td style=\"width: 10" +
                    "0px\" align=\"right\">\r\n                                                         " +
                    "   ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 74139;
            __tmp[3] = 397;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// txtPassSuffix mirrors txtPassPrefix: 80 pixels wide, empty at first, and capped at 3
        /// typed characters by the browser-side maxlength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassSuffix() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassSuffix = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPassSuffix";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            @__ctrl.Text = "";
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 74536;
            __tmp[3] = 96;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the nested prefix and suffix table and its row, adds a 5-pixel
        /// spacer row, and opens the cell for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control281() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                  " +
                    "                                  </tr>\r\n                                      " +
                    "              </table>\r\n                                            </td>\r\n " +
                    "                                       </tr>\r\n                                 " +
                    "       <tr>\r\n                                            <td style=\"height: 5px" +
                    "\"></td>\r\n                                        </tr>\r\n                    " +
                    "                    <tr>\r\n                                            <td>\r\n  " +
                    "                                              ");
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 74632;
            __tmp[3] = 592;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row style that sets only the tablerow class on the style object passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control282(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Header style that adds the first-letter-caps class to SpineTDLight and makes the header
        /// text bold and white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control283(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "SpineTDLight first-letter-caps";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Controls built inside templates set TemplateControl to this page, so that data-binding
        /// calls such as Eval and handler lookups resolve against the page. Template builders run
        /// later, once per data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control287() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 76263;
            __tmp[3] = 66;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkItem once per data item. Every copy has the same ID, but each row container is
        /// a naming container, so the rendered IDs stay distinct and FindControl("chkItem") on a
        /// row finds that row's checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control288() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            // The DataBinding handler sets the checkbox caption when its container is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control288);
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 76329;
            __tmp[3] = 77;
            __tmp[4] = false;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the checkbox caption from the current data item. Eval("Col_Option") reads that
        /// field from the item being bound, and Convert.ToString with the current culture makes it
        /// text. For example, a row whose Col_Option is "Weekly" shows a checkbox labelled Weekly.
        /// A DBNull value gives an empty caption, and a data item with no such field makes Eval
        /// throw.
        /// </summary>
        public void __DataBinding__control288(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The binding container is the row-level control that holds the current data item for
            // this checkbox.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Col_Option"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control289() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 76406;
            __tmp[3] = 62;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template instantiation method that runs once for each row's container. It adds leading
        /// whitespace, the chkItem checkbox and trailing whitespace to that container, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control286(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control287();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control288();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control289();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// TemplateField whose ItemTemplate is a CompiledBindableTemplateBuilder over control286.
        /// No header text or other field settings are given in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control285() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means there is no extract-values method. The checkbox state
            // is not pulled back into two-way binding values and has to be read from each row's
            // chkItem.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control286), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal tied to this page through TemplateControl, like the other template
        /// literals, because it is built per data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __tmp = new object[5];
            __tmp[0] = @__ctrl;
            __tmp[2] = 76714;
            __tmp[3] = 66;
            __tmp[4] = true;
            this.__PageInspector_SetTraceData(__tmp);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
