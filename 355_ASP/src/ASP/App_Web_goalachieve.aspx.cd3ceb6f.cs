/*
 * Builds one section of a goal-achievement page's control tree in code. Each builder method
 * creates a control, sets its properties, wires its events to handlers on the page, and returns
 * it. A parent builder then adds its children one by one through
 * IParserAccessor.AddParsedSubObject, so the order of the calls is the order in which the HTML
 * renders. The nesting runs from the grid columns up through GridView2, pnlView, view2, MultiView1
 * and UpdatePanel1, with hidden fields after that. Builders that assign page fields such as
 * GridView2, pnlView and MultiView1 make those controls reachable from page code. The template
 * parts (the TemplateField item and the UpdatePanel content) run only when ASP.NET instantiates
 * their templates.
 */
namespace ASP {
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
    
    
    public partial class pms_goalachieve_aspx : global::PMS_GoalAchieve, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds GridView2's seventh column, which shows each data item's Emp_Name under the
        /// header "Entered by". A BoundField reads its DataField from the row's data item at bind
        /// time, so the query behind SqlDataSource2 must return a column with exactly this name, or
        /// binding throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control158() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
	        __ctrl.DataField = "Emp_Name";
	        __ctrl.HeaderText = "Entered by";
	        return __ctrl;
        }
        
        /// <summary>
        /// Builds the eighth column, EmpValue under "Achieved Value". It sets no DataFormatString,
        /// so the value renders with the default string conversion of whatever type the data source
        /// returns. BoundField HTML-encodes that text by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control159() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
	        __ctrl.DataField = "EmpValue";
	        __ctrl.HeaderText = "Achieved Value";
	        return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before the label in each row's template cell. It carries only
        /// markup indentation, so changing it alters rendered whitespace and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
    	    __ctrl.TemplateControl = this;
    	    // The literal is bundled with these values into one array and handed to
    	    // __PageInspector_SetTraceData before the literal is returned; the same pattern
    	    // repeats in most builders below.
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	59590,
    	    	94,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Builds the label inside the TemplateField's item template. A fresh label is made for
        /// every data row, so no page field refers to it. Page code has to find it by the ID
        /// "lblHod_EmpCode" inside a particular GridViewRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control163() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
	        __ctrl.TemplateControl = this;
	        // ApplyStyleSheetSkin runs before the ID and the other properties are set. Any
	        // property assigned afterwards therefore overrides a value that comes from the style
	        // sheet theme's skin.
	        __ctrl.ApplyStyleSheetSkin(this);
	        __ctrl.ID = "lblHod_EmpCode";
	        // The label gets its Text only when its row data-binds; until then it is empty.
	        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control163);
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	59684,
    	    	92,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Fills the per-row label while that row data-binds; sender is the label itself. Eval
        /// looks up Hod_EmpCode on the data item currently being bound, which during row binding is
        /// that row's item. Convert.ToString turns a null or DBNull value into an empty string, so
        /// rows without the value show a blank cell rather than throwing.
        /// </summary>
        public void __DataBinding__control163(object sender, System.EventArgs e) {
    		System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
    		System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // CurrentCulture governs the formatting of non-string values. For example, a numeric
            // 1234.5 would render as "1234,5" under a culture that uses a comma as its decimal
            // separator.
            __ctrl.Text = System.Convert.ToString(this.Eval("Hod_EmpCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace literal after the label in the template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	59776,
    	    	90,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Template body for the ninth column. The TemplateField calls it for each data cell it
        /// instantiates, passing that cell as __ctrl. It adds literal, label and literal in that
        /// order, so the label always sits between the two whitespace runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(System.Web.UI.Control __ctrl) {
        	global::System.Web.UI.LiteralControl __ctrl1;
        	__ctrl1 = this.__BuildControl__control162();
        	// Children go through IParserAccessor.AddParsedSubObject, the same entry point that
        	// markup parsing uses, so the container applies its own rules for accepting parsed
        	// children.
        	global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        	__parser.AddParsedSubObject(__ctrl1);
        	System.Web.UI.WebControls.Label __ctrl2;
        	__ctrl2 = this.__BuildControl__control163();
        	__parser.AddParsedSubObject(__ctrl2);
        	global::System.Web.UI.LiteralControl __ctrl3;
        	__ctrl3 = this.__BuildControl__control164();
        	__parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the ninth column as a TemplateField with only an ItemTemplate and no header text,
        /// so its header cell is empty. The null second argument means no extract-values method
        /// exists, so this column contributes no values to two-way binding on update or insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control160() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
	        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control161), null);
	        return __ctrl;
        }
        
        /// <summary>
        /// Tenth column, CompDt under "Comp Date". With no format string, a DateTime value renders
        /// with its default culture-dependent ToString, time part included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control165() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
	        __ctrl.DataField = "CompDt";
	        __ctrl.HeaderText = "Comp Date";
	        return __ctrl;
        }
        
        /// <summary>
        /// Eleventh column, EntryType under "Entry Type", shown as plain encoded text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control166() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
	        __ctrl.DataField = "EntryType";
	        __ctrl.HeaderText = "Entry Type";
	        return __ctrl;
        }
        
        /// <summary>
        /// Twelfth and last column, GoalAchieveDoc under "Document". As a BoundField it renders the
        /// stored value as text, not as a link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control167() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
	        __ctrl.DataField = "GoalAchieveDoc";
	        __ctrl.HeaderText = "Document";
	        return __ctrl;
        }
        
        /// <summary>
        /// Fills GridView2.Columns in display order: four TemplateFields, two BoundFields, then the
        /// columns built above, twelve in all. Row handlers that read cells by index depend on this
        /// order. For example, "Document" is Cells[11] and the template label column is Cells[8];
        /// inserting a column shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
        	global::System.Web.UI.WebControls.TemplateField __ctrl1;
        	__ctrl1 = this.__BuildControl__control132();
        	__ctrl.Add(__ctrl1);
        	global::System.Web.UI.WebControls.TemplateField __ctrl2;
        	__ctrl2 = this.__BuildControl__control141();
        	__ctrl.Add(__ctrl2);
        	global::System.Web.UI.WebControls.TemplateField __ctrl3;
        	__ctrl3 = this.__BuildControl__control146();
        	__ctrl.Add(__ctrl3);
        	global::System.Web.UI.WebControls.TemplateField __ctrl4;
        	__ctrl4 = this.__BuildControl__control151();
        	__ctrl.Add(__ctrl4);
        	System.Web.UI.WebControls.BoundField __ctrl5;
        	__ctrl5 = this.__BuildControl__control156();
        	__ctrl.Add(__ctrl5);
        	System.Web.UI.WebControls.BoundField __ctrl6;
        	__ctrl6 = this.__BuildControl__control157();
        	__ctrl.Add(__ctrl6);
        	System.Web.UI.WebControls.BoundField __ctrl7;
        	__ctrl7 = this.__BuildControl__control158();
        	__ctrl.Add(__ctrl7);
        	System.Web.UI.WebControls.BoundField __ctrl8;
        	__ctrl8 = this.__BuildControl__control159();
        	__ctrl.Add(__ctrl8);
        	System.Web.UI.WebControls.TemplateField __ctrl9;
        	__ctrl9 = this.__BuildControl__control160();
        	__ctrl.Add(__ctrl9);
        	System.Web.UI.WebControls.BoundField __ctrl10;
        	__ctrl10 = this.__BuildControl__control165();
        	__ctrl.Add(__ctrl10);
        	System.Web.UI.WebControls.BoundField __ctrl11;
        	__ctrl11 = this.__BuildControl__control166();
        	__ctrl.Add(__ctrl11);
        	System.Web.UI.WebControls.BoundField __ctrl12;
        	__ctrl12 = this.__BuildControl__control167();
        	__ctrl.Add(__ctrl12);
        }
        
        /// <summary>
        /// Footer style: white background and text colour with red 0, green 0, blue 102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
	        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Header style: CSS class SpineTDLight plus bold text and a 25px height. The bold and
        /// height render as inline style next to the class, so they take precedence over any rules
        /// in that class for the same properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
	        __ctrl.Font.Bold = true;
	        __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
        }
        
        /// <summary>
        /// Pager style: white, the same text colour as the footer, and left-aligned. It shows only
        /// if paging is turned on, and this builder does not set AllowPaging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control170(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
	        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
	        __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Every data row gets class "tablerow". No AlternatingRowStyle is set here, so alternate
        /// rows look the same unless a skin or page code adds one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Applies only to the row at SelectedIndex. That index defaults to -1, so no row uses this
        /// style until page code selects one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Builds GridView2 and stores it in the page field first, so handlers can reach it by
        /// name. AutoGenerateColumns is false, so only the twelve columns from
        /// __BuildControl__control131 appear. DataSourceID is resolved by ID when the grid binds
        /// and matches SqlDataSource2, which pnlView adds as a sibling. Renaming either side makes
        /// binding fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
	        this.GridView2 = __ctrl;
	        __ctrl.ApplyStyleSheetSkin(this);
	        __ctrl.ID = "GridView2";
        	__ctrl.BackColor = System.Drawing.Color.White;
	        __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
	        __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
	        __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
	        __ctrl.CellPadding = 3;
	        __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(735);
	        __ctrl.AutoGenerateColumns = false;
	        __ctrl.DataSourceID = "SqlDataSource2";
        	((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px " +
        	        "solid; border-bottom: #cccccc 1px solid");
	        __ctrl.CssClass = "tblGrid2";
    	    // The column and style builders fill the grid's existing collection and style objects
    	    // in place and return nothing, so they must run against this grid instance.
    	    this.__BuildControl__control131(__ctrl.Columns);
    	    this.__BuildControl__control168(__ctrl.FooterStyle);
    	    this.__BuildControl__control169(__ctrl.HeaderStyle);
    	    this.__BuildControl__control170(__ctrl.PagerStyle);
    	    this.__BuildControl__control171(__ctrl.RowStyle);
    	    this.__BuildControl__control172(__ctrl.SelectedRowStyle);
	        // RowDataBound fires for every row, header and footer included, while binding.
	        // DataBound fires once after all rows are bound, so the GridView2_DataBound handler
	        // sees the finished row set.
	        __ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
	        __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	55198,
    	    	6272,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Closing markup that ends the div, td, tr and table elements opened by earlier literals
        /// in pnlView. Its tags must stay balanced with those openings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </div>
                                                                    </div>
                                                                </div>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                ");
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	61470,
    	    	470,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlView and stores it in a page field. It adds, in render order: SqlDataSource2,
        /// the target, achieved-total and variance labels with literals between them, Menu3,
        /// MultiView3, GridView2, and the closing markup. Hiding pnlView hides all of these
        /// together, because children of an invisible panel do not render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlView() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
	        this.pnlView = __ctrl;
	        __ctrl.ApplyStyleSheetSkin(this);
	        __ctrl.ID = "pnlView";
        	System.Web.UI.LiteralControl __ctrl1;
        	__ctrl1 = this.__BuildControl__control112();
        	global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        	__parser.AddParsedSubObject(__ctrl1);
        	System.Web.UI.WebControls.SqlDataSource __ctrl2;
        	__ctrl2 = this.__BuildControlSqlDataSource2();
        	__parser.AddParsedSubObject(__ctrl2);
        	global::System.Web.UI.LiteralControl __ctrl3;
        	__ctrl3 = this.__BuildControl__control113();
        	__parser.AddParsedSubObject(__ctrl3);
        	System.Web.UI.WebControls.Label __ctrl4;
        	__ctrl4 = this.__BuildControllblTargetValue();
        	__parser.AddParsedSubObject(__ctrl4);
        	global::System.Web.UI.LiteralControl __ctrl5;
        	__ctrl5 = this.__BuildControl__control114();
        	__parser.AddParsedSubObject(__ctrl5);
        	System.Web.UI.WebControls.Label __ctrl6;
        	__ctrl6 = this.__BuildControllblAchievedValueTotal();
        	__parser.AddParsedSubObject(__ctrl6);
        	global::System.Web.UI.LiteralControl __ctrl7;
        	__ctrl7 = this.__BuildControl__control115();
        	__parser.AddParsedSubObject(__ctrl7);
        	System.Web.UI.WebControls.Label __ctrl8;
        	__ctrl8 = this.__BuildControllblVarianceValue();
        	__parser.AddParsedSubObject(__ctrl8);
        	global::System.Web.UI.LiteralControl __ctrl9;
        	__ctrl9 = this.__BuildControl__control116();
        	__parser.AddParsedSubObject(__ctrl9);
        	System.Web.UI.WebControls.Menu __ctrl10;
        	__ctrl10 = this.__BuildControlMenu3();
        	__parser.AddParsedSubObject(__ctrl10);
        	global::System.Web.UI.LiteralControl __ctrl11;
        	__ctrl11 = this.__BuildControl__control119();
        	__parser.AddParsedSubObject(__ctrl11);
        	global::System.Web.UI.LiteralControl __ctrl12;
        	__ctrl12 = this.__BuildControl__control120();
        	__parser.AddParsedSubObject(__ctrl12);
        	System.Web.UI.WebControls.MultiView __ctrl13;
        	__ctrl13 = this.__BuildControlMultiView3();
        	__parser.AddParsedSubObject(__ctrl13);
        	global::System.Web.UI.LiteralControl __ctrl14;
        	__ctrl14 = this.__BuildControl__control130();
        	__parser.AddParsedSubObject(__ctrl14);
        	System.Web.UI.WebControls.GridView __ctrl15;
        	__ctrl15 = this.__BuildControlGridView2();
        	__parser.AddParsedSubObject(__ctrl15);
        	global::System.Web.UI.LiteralControl __ctrl16;
        	__ctrl16 = this.__BuildControl__control173();
        	__parser.AddParsedSubObject(__ctrl16);
    	    Object[] __parser1 = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	44776,
    	    	17176,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser1);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Closes the table that surrounds pnlView, before the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                    ");
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	61952,
    	    	182,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Error label in red. With no initial Text it renders empty until page code assigns a
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
	        this.lblErrMsg2 = __ctrl;
	        __ctrl.ApplyStyleSheetSkin(this);
	        __ctrl.ID = "lblErrMsg2";
	        __ctrl.ForeColor = System.Drawing.Color.Red;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62134,
    	    	70,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62204,
    	    	38,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Second message label. It differs from lblErrMsg2 only in its colour, red 0, green 102,
        /// blue 153.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
	        this.lblMsg2 = __ctrl;
	        __ctrl.ApplyStyleSheetSkin(this);
	        __ctrl.ID = "lblMsg2";
	        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62242,
    	    	71,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62313,
    	    	34,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Builds view2, the second View of MultiView1, and stores it in a page field. It adds
        /// Menu2, a LinkButton lnkBtnClose, and a control named lnkBtnBack that is a Button. Next
        /// come paired detail labels, the hidden field hdnAppId, pnlEntry, pnlView and the two
        /// message labels. All of these are created on every request, but they render only while
        /// view2 is MultiView1's active view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlview2() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
	        this.view2 = __ctrl;
	        __ctrl.ID = "view2";
        	System.Web.UI.LiteralControl __ctrl1;
        	__ctrl1 = this.__BuildControl__control68();
        	global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        	__parser.AddParsedSubObject(__ctrl1);
        	System.Web.UI.WebControls.Menu __ctrl2;
        	__ctrl2 = this.__BuildControlMenu2();
        	__parser.AddParsedSubObject(__ctrl2);
        	global::System.Web.UI.LiteralControl __ctrl3;
        	__ctrl3 = this.__BuildControl__control74();
        	__parser.AddParsedSubObject(__ctrl3);
        	System.Web.UI.WebControls.LinkButton __ctrl4;
        	__ctrl4 = this.__BuildControllnkBtnClose();
        	__parser.AddParsedSubObject(__ctrl4);
        	global::System.Web.UI.LiteralControl __ctrl5;
        	__ctrl5 = this.__BuildControl__control76();
        	__parser.AddParsedSubObject(__ctrl5);
        	System.Web.UI.WebControls.Button __ctrl6;
        	__ctrl6 = this.__BuildControllnkBtnBack();
        	__parser.AddParsedSubObject(__ctrl6);
        	global::System.Web.UI.LiteralControl __ctrl7;
        	__ctrl7 = this.__BuildControl__control77();
        	__parser.AddParsedSubObject(__ctrl7);
        	System.Web.UI.WebControls.Label __ctrl8;
        	__ctrl8 = this.__BuildControllblEmployee();
        	__parser.AddParsedSubObject(__ctrl8);
        	global::System.Web.UI.LiteralControl __ctrl9;
        	__ctrl9 = this.__BuildControl__control78();
        	__parser.AddParsedSubObject(__ctrl9);
        	System.Web.UI.WebControls.Label __ctrl10;
        	__ctrl10 = this.__BuildControllblAppraisalPeriod();
        	__parser.AddParsedSubObject(__ctrl10);
        	global::System.Web.UI.LiteralControl __ctrl11;
        	__ctrl11 = this.__BuildControl__control79();
        	__parser.AddParsedSubObject(__ctrl11);
        	System.Web.UI.WebControls.Label __ctrl12;
        	__ctrl12 = this.__BuildControllblGoalCategory();
        	__parser.AddParsedSubObject(__ctrl12);
        	global::System.Web.UI.LiteralControl __ctrl13;
        	__ctrl13 = this.__BuildControl__control80();
        	__parser.AddParsedSubObject(__ctrl13);
        	System.Web.UI.WebControls.HiddenField __ctrl14;
        	__ctrl14 = this.__BuildControlhdnAppId();
        	__parser.AddParsedSubObject(__ctrl14);
        	global::System.Web.UI.LiteralControl __ctrl15;
        	__ctrl15 = this.__BuildControl__control81();
        	__parser.AddParsedSubObject(__ctrl15);
        	System.Web.UI.WebControls.Label __ctrl16;
        	__ctrl16 = this.__BuildControllblGoalDefinitionT();
        	__parser.AddParsedSubObject(__ctrl16);
        	global::System.Web.UI.LiteralControl __ctrl17;
        	__ctrl17 = this.__BuildControl__control82();
        	__parser.AddParsedSubObject(__ctrl17);
        	System.Web.UI.WebControls.Label __ctrl18;
        	__ctrl18 = this.__BuildControllblGoalDefinition();
        	__parser.AddParsedSubObject(__ctrl18);
        	global::System.Web.UI.LiteralControl __ctrl19;
        	__ctrl19 = this.__BuildControl__control83();
        	__parser.AddParsedSubObject(__ctrl19);
        	System.Web.UI.WebControls.Label __ctrl20;
        	__ctrl20 = this.__BuildControllblEmpValueT();
        	__parser.AddParsedSubObject(__ctrl20);
        	global::System.Web.UI.LiteralControl __ctrl21;
        	__ctrl21 = this.__BuildControl__control84();
        	__parser.AddParsedSubObject(__ctrl21);
        	System.Web.UI.WebControls.Label __ctrl22;
        	__ctrl22 = this.__BuildControllblEmpValue();
        	__parser.AddParsedSubObject(__ctrl22);
        	global::System.Web.UI.LiteralControl __ctrl23;
        	__ctrl23 = this.__BuildControl__control85();
        	__parser.AddParsedSubObject(__ctrl23);
        	System.Web.UI.WebControls.Label __ctrl24;
        	__ctrl24 = this.__BuildControllblTargetDtT();
        	__parser.AddParsedSubObject(__ctrl24);
        	global::System.Web.UI.LiteralControl __ctrl25;
        	__ctrl25 = this.__BuildControl__control86();
        	__parser.AddParsedSubObject(__ctrl25);
        	System.Web.UI.WebControls.Label __ctrl26;
        	__ctrl26 = this.__BuildControllblTargetDt();
        	__parser.AddParsedSubObject(__ctrl26);
        	global::System.Web.UI.LiteralControl __ctrl27;
        	__ctrl27 = this.__BuildControl__control87();
        	__parser.AddParsedSubObject(__ctrl27);
        	System.Web.UI.WebControls.Label __ctrl28;
        	__ctrl28 = this.__BuildControllblWeightageValueT();
        	__parser.AddParsedSubObject(__ctrl28);
        	global::System.Web.UI.LiteralControl __ctrl29;
        	__ctrl29 = this.__BuildControl__control88();
        	__parser.AddParsedSubObject(__ctrl29);
        	System.Web.UI.WebControls.Label __ctrl30;
        	__ctrl30 = this.__BuildControllblWeightageValue();
        	__parser.AddParsedSubObject(__ctrl30);
        	global::System.Web.UI.LiteralControl __ctrl31;
        	__ctrl31 = this.__BuildControl__control89();
        	__parser.AddParsedSubObject(__ctrl31);
        	System.Web.UI.WebControls.Label __ctrl32;
        	__ctrl32 = this.__BuildControllblMeasureVal();
        	__parser.AddParsedSubObject(__ctrl32);
        	global::System.Web.UI.LiteralControl __ctrl33;
        	__ctrl33 = this.__BuildControl__control90();
        	__parser.AddParsedSubObject(__ctrl33);
        	System.Web.UI.WebControls.Label __ctrl34;
        	__ctrl34 = this.__BuildControllblMeasureFreq();
        	__parser.AddParsedSubObject(__ctrl34);
        	global::System.Web.UI.LiteralControl __ctrl35;
        	__ctrl35 = this.__BuildControl__control91();
        	__parser.AddParsedSubObject(__ctrl35);
        	System.Web.UI.WebControls.Label __ctrl36;
        	__ctrl36 = this.__BuildControllblEvalParameterT();
        	__parser.AddParsedSubObject(__ctrl36);
        	global::System.Web.UI.LiteralControl __ctrl37;
        	__ctrl37 = this.__BuildControl__control92();
        	__parser.AddParsedSubObject(__ctrl37);
        	System.Web.UI.WebControls.Label __ctrl38;
        	__ctrl38 = this.__BuildControllblEvalParameter();
        	__parser.AddParsedSubObject(__ctrl38);
        	global::System.Web.UI.LiteralControl __ctrl39;
        	__ctrl39 = this.__BuildControl__control93();
        	__parser.AddParsedSubObject(__ctrl39);
        	// pnlEntry and pnlView are siblings inside view2, so page code can toggle them
        	// independently without switching views.
        	System.Web.UI.WebControls.Panel __ctrl40;
        	__ctrl40 = this.__BuildControlpnlEntry();
        	__parser.AddParsedSubObject(__ctrl40);
        	global::System.Web.UI.LiteralControl __ctrl41;
        	__ctrl41 = this.__BuildControl__control111();
        	__parser.AddParsedSubObject(__ctrl41);
        	System.Web.UI.WebControls.Panel __ctrl42;
        	__ctrl42 = this.__BuildControlpnlView();
        	__parser.AddParsedSubObject(__ctrl42);
        	global::System.Web.UI.LiteralControl __ctrl43;
        	__ctrl43 = this.__BuildControl__control174();
        	__parser.AddParsedSubObject(__ctrl43);
        	System.Web.UI.WebControls.Label __ctrl44;
        	__ctrl44 = this.__BuildControllblErrMsg2();
        	__parser.AddParsedSubObject(__ctrl44);
        	global::System.Web.UI.LiteralControl __ctrl45;
        	__ctrl45 = this.__BuildControl__control175();
        	__parser.AddParsedSubObject(__ctrl45);
        	System.Web.UI.WebControls.Label __ctrl46;
        	__ctrl46 = this.__BuildControllblMsg2();
        	__parser.AddParsedSubObject(__ctrl46);
        	global::System.Web.UI.LiteralControl __ctrl47;
        	__ctrl47 = this.__BuildControl__control176();
        	__parser.AddParsedSubObject(__ctrl47);
    	    Object[] __parser1 = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	28280,
    	    	34078,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser1);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal closing out MultiView1's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62358,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 and stores it in a page field. Only View children count as views, so
        /// view1 is index 0 and view2 index 1, and ActiveViewIndex 1 shows view2. ActiveViewIndex
        /// defaults to -1, so neither view renders until page code picks one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
	        this.MultiView1 = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ID = "MultiView1";
        	System.Web.UI.LiteralControl __ctrl1;
        	__ctrl1 = this.__BuildControl__control15();
        	global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        	__parser.AddParsedSubObject(__ctrl1);
        	System.Web.UI.WebControls.View __ctrl2;
        	__ctrl2 = this.__BuildControlview1();
        	__parser.AddParsedSubObject(__ctrl2);
        	global::System.Web.UI.LiteralControl __ctrl3;
        	__ctrl3 = this.__BuildControl__control67();
        	__parser.AddParsedSubObject(__ctrl3);
        	System.Web.UI.WebControls.View __ctrl4;
        	__ctrl4 = this.__BuildControlview2();
        	__parser.AddParsedSubObject(__ctrl4);
        	global::System.Web.UI.LiteralControl __ctrl5;
        	__ctrl5 = this.__BuildControl__control177();
        	__parser.AddParsedSubObject(__ctrl5);
    	    Object[] __parser1 = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	11514,
    	    	50890,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser1);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Whitespace after MultiView1 inside the UpdatePanel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62404,
    	    	26,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It runs when the panel instantiates its
        /// ContentTemplate and receives the content container as __ctrl. MultiView1, and every
        /// field assigned beneath it, stays null until this builder has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
        	global::System.Web.UI.LiteralControl __ctrl1;
        	__ctrl1 = this.__BuildControl__control14();
        	global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        	__parser.AddParsedSubObject(__ctrl1);
        	System.Web.UI.WebControls.MultiView __ctrl2;
        	__ctrl2 = this.__BuildControlMultiView1();
        	__parser.AddParsedSubObject(__ctrl2);
        	global::System.Web.UI.LiteralControl __ctrl3;
        	__ctrl3 = this.__BuildControl__control178();
        	__parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// PostBackTrigger for the control with ID "btnSave". Clicking it causes a full page
        /// postback instead of an asynchronous partial update, so the whole page re-renders. If no
        /// control with that ID can be found from the panel, the trigger throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control180() {
            System.Web.UI.PostBackTrigger __ctrl;
            __ctrl = new System.Web.UI.PostBackTrigger();
	        __ctrl.ControlID = "btnSave";
	        return __ctrl;
        }
        
        /// <summary>
        /// UpdatePanel1's trigger list holds only this one trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control180();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdatePanel1 and stores it in a page field. Its content is a plain, non-bindable
        /// compiled template. UpdateMode is left at its default, Always, so any asynchronous
        /// postback refreshes it. An UpdatePanel needs a ScriptManager on the page and throws
        /// without one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
	        this.UpdatePanel1 = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
	        __ctrl.ID = "UpdatePanel1";
    	    this.__BuildControl__control179(__ctrl.Triggers);
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	11391,
    	    	51245,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Markup that closes a table cell and row and opens a new row and cell for the hidden
        /// fields that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62636,
    	    	104,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Whitespace before txtHFld.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62833,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Hidden field txtHFld, stored in a page field with no initial value. It round-trips
        /// whatever value page code or client script gives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
	        this.txtHFld = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ID = "txtHFld";
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62863,
    	    	47,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62910,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnPeriod. On a postback, ValueChanged fires when the posted value differs
        /// from the value carried from the previous request. That lets a value changed by client
        /// script reach HdnPeriod_ValueChanged, which runs before the event of the control that
        /// caused the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnPeriod() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
	        this.HdnPeriod = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ID = "HdnPeriod";
	        __ctrl.ValueChanged += new System.EventHandler(this.HdnPeriod_ValueChanged);
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	62940,
    	    	89,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	63029,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnFilterCond, stored in a page field. It starts each fresh request with
        /// the value "3", and on postback the value the browser posts replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
	        this.hdnFilterCond = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ID = "hdnFilterCond";
	        __ctrl.Value = "3";
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	63059,
    	    	63,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	63122,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnCallFrm with no initial value and no change handler, so page code has to
        /// read it explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
	        this.hdnCallFrm = __ctrl;
	        __ctrl.TemplateControl = this;
	        __ctrl.ID = "hdnCallFrm";
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	63152,
    	    	50,
    	    	false};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after hdnCallFrm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
    	    __ctrl.TemplateControl = this;
    	    Object[] __parser = new Object[] {
    	    	__ctrl,
    	    	null,
    	    	63202,
    	    	30,
    	    	true};
    	    this.__PageInspector_SetTraceData(__parser);
    	    return __ctrl;
        }
    }
}
