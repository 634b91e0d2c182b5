/*
 * Builds part of the control tree for the page class that derives from TSEntry: the last two
 * template columns of the GridView2 grid, the grid itself with its column list, styles and events,
 * and the markup that closes the grid's surrounding table. Each single-control builder creates one
 * literal or TextBox, points its TemplateControl at the page and passes it with fixed values to
 * __PageInspector_SetTraceData before returning it. Container builders call these in a fixed order
 * and append each result with AddParsedSubObject, so call order is render order. Template builders
 * are not run while the grid is built. They are wrapped in template builder objects and run each
 * time the grid instantiates an item or footer row.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the whitespace-only literal that ends the item template filled by
        /// __BuildControl__control239. It keeps the markup's indentation between the cell's TextBox
        /// content and the closing cell tag.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control243() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                            ");
            // TemplateControl points the literal at the page, the object that controls built
            // inside this template resolve methods and Eval calls against.
            @__ctrl.TemplateControl = this;
            // Registers the finished control with fixed values through
            // __PageInspector_SetTraceData. The same call closes every single-control builder in
            // this file.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        117510,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one item-template instance for the column built by __BuildControl__control216: a
        /// literal, a TextBox, and two literals, in that order. It runs once for each data row the
        /// grid creates, each time against a fresh container, so each row gets its own TextBox
        /// object.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control239(Control __ctrl) {
            // AddParsedSubObject appends each child to the container's Controls in call order.
            // Swapping two of these calls swaps the matching pieces of rendered HTML.
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            LiteralControl @__ctrl1 = this.__BuildControl__control240();
            __parser.AddParsedSubObject(@__ctrl1);
            TextBox @__ctrl2 = this.__BuildControl__control241();
            __parser.AddParsedSubObject(@__ctrl2);
            LiteralControl @__ctrl3 = this.__BuildControl__control242();
            __parser.AddParsedSubObject(@__ctrl3);
            LiteralControl @__ctrl4 = this.__BuildControl__control243();
            __parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Centers the cells of the column from __BuildControl__control216. It receives that
        /// field's existing ItemStyle and changes it in place rather than returning a new style.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control244(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the eighth of the grid's nine columns, as placed by __BuildControl__control44.
        /// The footer comes from __BuildControl__control217 and the item template from
        /// __BuildControl__control239. Neither builder runs here; the template objects only store
        /// the delegates until the grid instantiates a row.
        /// </summary>
        [DebuggerNonUserCode()]
        private TemplateField __BuildControl__control216() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control217));
            // The bindable builder gets null for its value-extraction delegate, so this column
            // hands no two-way bound values back to the grid when a row is updated. Binding only
            // flows from data to controls.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control239), null);
            this.__BuildControl__control244(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the footer's inner table, its first row and first cell. The first TextBox lands
        /// inside that cell, and __BuildControl__control267 has to close this same table.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control247() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                <table class=\"tableFullWidth\">\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        118000,
                        390,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalWeek7, the first footer box. Like every footer box below, it is
        /// read-only, 65 pixels wide and styled by the input1 class. Only this box uses the grey
        /// RGB 204,204,204; the others alternate between RGB 255,226,198 and SystemColors.Info.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control248() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            // The skin is applied before the property assignments, so the explicit ID, CssClass,
            // colour and width set below take precedence over values from the stylesheet skin.
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtTotalWeek7";
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            // A read-only TextBox does not take the posted form value into Text on postback, so
            // the text shown here changes only through server code.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        118390,
                        225,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, then opens the next row and cell. All nine separator
        /// literals between footer boxes share this shape, which gives each box a row of its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control249() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        118615,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalHrs7, the second footer box, on the RGB 255,226,198 background.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control250() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtTotalHrs7";
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        119079,
                        224,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control251() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        119303,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalHrsNum7. Its background is the named system colour SystemColors.Info
        /// instead of a fixed RGB value; the boxes that follow alternate between the two kinds.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control252() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtTotalHrsNum7";
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        119767,
                        224,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control253() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        119991,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtBalHrsNum7, the fourth footer box, back on the RGB 255,226,198 background.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control254() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtBalHrsNum7";
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        120455,
                        225,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control255() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        120680,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtDAType7. From this box on, ReadOnly is assigned before CssClass. The
        /// properties are independent, so the order makes no difference to the result.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control256() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtDAType7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        121144,
                        219,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control257() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        121363,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtLateHrs7, the sixth footer box, on the RGB 255,226,198 background.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control258() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtLateHrs7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        121827,
                        223,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control259() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        122050,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOTHrs7, the seventh footer box, on SystemColors.Info.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control260() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtOTHrs7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        122514,
                        218,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control261() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        122732,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtInTime7, the eighth footer box, on the RGB 255,226,198 background.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control262() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtInTime7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        123196,
                        222,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control263() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        123418,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOutTime7, the ninth footer box, on SystemColors.Info.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control264() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtOutTime7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        123882,
                        220,
                        false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control265() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        124102,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtShiftId7, the tenth and last footer box. It ends the alternation on the RGB
        /// 255,226,198 background.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control266() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtShiftId7";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        124566,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and row and the inner table opened by __BuildControl__control247.
        /// Together, the eleven literals make a single-column table of ten rows, one per footer
        /// box.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control267() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        124789,
                        354,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ninth column's footer by alternating eleven literals with ten read-only
        /// TextBoxes, starting and ending on a literal. None of these boxes subscribes to
        /// DataBinding, so binding the grid leaves their Text untouched. Whatever they show has to
        /// be set by page code that finds them in the footer row, for example from
        /// GridView2_RowDataBound, which also fires for the footer.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control246(Control __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            LiteralControl @__ctrl1 = this.__BuildControl__control247();
            __parser.AddParsedSubObject(@__ctrl1);
            TextBox @__ctrl2 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(@__ctrl2);
            LiteralControl @__ctrl3 = this.__BuildControl__control249();
            __parser.AddParsedSubObject(@__ctrl3);
            TextBox @__ctrl4 = this.__BuildControl__control250();
            __parser.AddParsedSubObject(@__ctrl4);
            LiteralControl @__ctrl5 = this.__BuildControl__control251();
            __parser.AddParsedSubObject(@__ctrl5);
            TextBox @__ctrl6 = this.__BuildControl__control252();
            __parser.AddParsedSubObject(@__ctrl6);
            LiteralControl @__ctrl7 = this.__BuildControl__control253();
            __parser.AddParsedSubObject(@__ctrl7);
            TextBox @__ctrl8 = this.__BuildControl__control254();
            __parser.AddParsedSubObject(@__ctrl8);
            LiteralControl @__ctrl9 = this.__BuildControl__control255();
            __parser.AddParsedSubObject(@__ctrl9);
            TextBox @__ctrl10 = this.__BuildControl__control256();
            __parser.AddParsedSubObject(@__ctrl10);
            LiteralControl @__ctrl11 = this.__BuildControl__control257();
            __parser.AddParsedSubObject(@__ctrl11);
            TextBox @__ctrl12 = this.__BuildControl__control258();
            __parser.AddParsedSubObject(@__ctrl12);
            LiteralControl @__ctrl13 = this.__BuildControl__control259();
            __parser.AddParsedSubObject(@__ctrl13);
            TextBox @__ctrl14 = this.__BuildControl__control260();
            __parser.AddParsedSubObject(@__ctrl14);
            LiteralControl @__ctrl15 = this.__BuildControl__control261();
            __parser.AddParsedSubObject(@__ctrl15);
            TextBox @__ctrl16 = this.__BuildControl__control262();
            __parser.AddParsedSubObject(@__ctrl16);
            LiteralControl @__ctrl17 = this.__BuildControl__control263();
            __parser.AddParsedSubObject(@__ctrl17);
            TextBox @__ctrl18 = this.__BuildControl__control264();
            __parser.AddParsedSubObject(@__ctrl18);
            LiteralControl @__ctrl19 = this.__BuildControl__control265();
            __parser.AddParsedSubObject(@__ctrl19);
            TextBox @__ctrl20 = this.__BuildControl__control266();
            __parser.AddParsedSubObject(@__ctrl20);
            LiteralControl @__ctrl21 = this.__BuildControl__control267();
            __parser.AddParsedSubObject(@__ctrl21);
        }
        
        /// <summary>
        /// Leading whitespace for the item template filled by __BuildControl__control268.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control269() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        125252,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtWeek7, the ninth column's only per-row control. One is created for each data
        /// row. Because each grid row is a naming container, the repeated ID still gives each copy
        /// a unique client-side ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControl__control270() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtWeek7";
            // With AutoPostBack off, editing the box does not submit the form. TextChanged is
            // raised on the next postback caused by another control, and only if the posted text
            // differs from the text the box last rendered.
            @__ctrl.AutoPostBack = false;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            // The DataBinding handler fills Text from the weekDay7 field when the grid binds this
            // row.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control270);
            // TextChanged goes to txtWeek1_TextChanged. That handler receives this particular box
            // as sender, so it has to use sender to tell which row's box changed.
            @__ctrl.TextChanged += new EventHandler(this.txtWeek1_TextChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        125334,
                        261,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row's controls are bound. Eval reads the weekDay7 field of the data item
        /// currently being bound, and Convert.ToString formats it with the request thread's
        /// culture. For example, a value of 7.5 shows as 7,5 under a culture that uses a comma as
        /// decimal separator. A null value becomes an empty string, and a data item that lacks the
        /// field makes Eval throw.
        /// </summary>
        public void __DataBinding__control270(object sender, EventArgs e) {
            TextBox @__ctrl;
            IDataItemContainer Container;
            // sender is the txtWeek7 instance this handler was attached to in
            // __BuildControl__control270, so the cast to TextBox holds.
            @__ctrl = ((TextBox)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("weekDay7"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace between txtWeek7 and the end of the template's markup block.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control271() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        125595,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The final whitespace literal of the item template. After it, each instance holds four
        /// children: a literal, txtWeek7 and two literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control272() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        126160,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one item-template instance of the ninth column. The only control between the
        /// whitespace literals is txtWeek7, so each data row of this column shows a single editable
        /// box.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control268(Control __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            LiteralControl @__ctrl1 = this.__BuildControl__control269();
            __parser.AddParsedSubObject(@__ctrl1);
            TextBox @__ctrl2 = this.__BuildControl__control270();
            __parser.AddParsedSubObject(@__ctrl2);
            LiteralControl @__ctrl3 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(@__ctrl3);
            LiteralControl @__ctrl4 = this.__BuildControl__control272();
            __parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Centers the ninth column's cells in place on its ItemStyle, the same way
        /// __BuildControl__control244 does for the eighth.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control273(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the ninth and last column: footer from __BuildControl__control246, items from
        /// __BuildControl__control268, cells centered. Both template objects keep delegates to page
        /// methods and call them each time the grid instantiates a row of the matching kind.
        /// </summary>
        [DebuggerNonUserCode()]
        private TemplateField __BuildControl__control245() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control246));
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control268), null);
            this.__BuildControl__control273(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection in display order: one BoundField followed by eight
        /// TemplateFields. Automatic column generation is off, so these nine are the only columns.
        /// Inserting or moving an Add call shifts the index of every later column, which breaks
        /// code that reaches cells by position.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control44(DataControlFieldCollection __ctrl) {
            BoundField @__ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl1);
            TemplateField @__ctrl2 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl2);
            TemplateField @__ctrl3 = this.__BuildControl__control71();
            __ctrl.Add(@__ctrl3);
            TemplateField @__ctrl4 = this.__BuildControl__control100();
            __ctrl.Add(@__ctrl4);
            TemplateField @__ctrl5 = this.__BuildControl__control129();
            __ctrl.Add(@__ctrl5);
            TemplateField @__ctrl6 = this.__BuildControl__control158();
            __ctrl.Add(@__ctrl6);
            TemplateField @__ctrl7 = this.__BuildControl__control187();
            __ctrl.Add(@__ctrl7);
            // The last two Add calls place the columns built in this file,
            // __BuildControl__control216 and __BuildControl__control245, at positions eight and
            // nine.
            TemplateField @__ctrl8 = this.__BuildControl__control216();
            __ctrl.Add(@__ctrl8);
            TemplateField @__ctrl9 = this.__BuildControl__control245();
            __ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Pager style: white background, left-aligned text and a foreground of RGB 0,0,102. It has
        /// a visible effect only when the grid shows a pager row.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control274(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: the SpineTDLight class plus bold white text. The ForeColor set here is
        /// written as an inline style, so it takes precedence over a colour from that class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control275(TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates the grid and stores it in the GridView2 field. It then sets appearance, fills
        /// the style objects and columns, subscribes the page's DataBound and RowDataBound
        /// handlers, and returns the configured grid.
        /// </summary>
        [DebuggerNonUserCode()]
        private GridView __BuildControlGridView2() {
            GridView @__ctrl;
            @__ctrl = new GridView();
            // The field is assigned before the rest of the setup, so it refers to this same object
            // as it is configured below.
            this.GridView2 = @__ctrl;
            // The skin is applied first, so every property set below overrides what the stylesheet
            // skin supplies for the grid.
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "GridView2";
            // With this off, only the columns added by __BuildControl__control44 appear, whatever
            // fields the data source carries.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // ShowFooter must stay on for the footer templates, including the ten-box table from
            // __BuildControl__control246, to be instantiated and rendered.
            @__ctrl.ShowFooter = true;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; text-align: center; width: 100%; border-top: #cc" +
                    "cccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px soli" +
                    "d");
            // This centers the grid table within its parent. Cell alignment comes from each
            // column's ItemStyle.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // The footer, row and selected-row style objects are filled in place by their
            // builders. Columns is filled before the grid is used, since the column list decides
            // which cells each row gets.
            this.__BuildControl__control41(@__ctrl.FooterStyle);
            this.__BuildControl__control42(@__ctrl.RowStyle);
            this.__BuildControl__control43(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control44(@__ctrl.Columns);
            this.__BuildControl__control274(@__ctrl.PagerStyle);
            this.__BuildControl__control275(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are created and bound. RowDataBound fires for
            // each row as it is bound, including header and footer rows, so GridView2_RowDataBound
            // sees the footer boxes as well as each txtWeek7.
            @__ctrl.DataBound += new EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new GridViewRowEventHandler(this.GridView2_RowDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        56467,
                        70446,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup after the grid: it closes the cell and row that hold the grid, adds one row with
        /// two empty padded cells, and closes the enclosing table.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control276() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"padding-top: 10px\"></td>\r\n                                                            <td align=\"right\" style=\"padding-top: 10px; padding-right: 2px\"></td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "61a5675a451f3061",
                        126913,
                        595,
                        true});
            return @__ctrl;
        }
    }
}
