/*
 * Builds the server control tree of an attendance muster report page: a hidden title panel holding
 * an image and three text blocks, a literal for report markup, and a GridView whose template
 * columns hold checkboxes, labels and a link button. Each builder method creates one control, sets
 * its ID and appearance, stores it in a page field where one exists, and returns it. Parent
 * builders call their child builders and append the results with AddParsedSubObject, so the call
 * order is the render order. Literal controls carry the static HTML between server controls.
 * Template builders run once per header or data row, and the DataBinding handlers fill labels from
 * the current row's data item through Eval, while grid rows raise RowCreated and RowDataBound into
 * the page's gvReport handlers.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// atten_attenmusterwithdetailsreport_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Emits whitespace and the opening tag of the divReportWrapper div that encloses the
        /// report. The DebuggerNonUserCode attribute on this and every other builder lets a
        /// debugger set to Just My Code step over these methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // The string is written out verbatim on render, line breaks and indentation included.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                        <div class=\"divReportWrapper\">\r\n                                            ");
            
            // The last element of each trace array is true for literal text and false for server
            // controls throughout this class.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 110501, 120, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Pure whitespace separator; it keeps the spacing of the rendered HTML between sibling
        /// elements but adds no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control294() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 110828, 48, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control295() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 110898, 48, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opening markup placed first inside divTitle: the pmcProfile block, a row and a 12-column
        /// cell with a 5-pixel left margin. control303 supplies the three closing div tags that
        /// balance these three openings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control296() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <div class=\"pmcProfile\">\r\n                                                    <div class=\"row \">\r\n\r\n                                                        <div class=\"col-md-12 padBotm10\" style=\"margin-left: 5px;\">\r\n                                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111025, 327, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the server Image shown in the title cell and stores it in the Image1 field so
        /// page code can reach it; no ImageUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage1() {
            global::System.Web.UI.WebControls.Image __ctrl;
            
            this.Image1 = __ctrl = new global::System.Web.UI.WebControls.Image();
            
            // Applies the page's StyleSheetTheme skin first, so the ID and class set afterwards
            // win over any skin value; moving this call below them would let the skin override
            // them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "Image1";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "pull-left pmcImageAlign");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111352, 72, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control297() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Non-breaking space between the image and the first text block, so the two stay apart
            // even when whitespace collapses.
            __ctrl = new global::System.Web.UI.LiteralControl("&nbsp;\r\n                                                             ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111424, 69, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control298() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Empty justified paragraph and the only child of divtitle1. Setting InnerHtml or
            // InnerText on divtitle1 clears its Controls, so that text replaces this paragraph.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                 <p class=\"text-justify\">\r\n                                                                 </p>\r\n                                                             ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111545, 225, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first of three parallel text divs, divtitle1 to divtitle3. Each one has the
        /// fontSize class and wraps a single empty justified paragraph, and the field assignment
        /// exposes it to page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivtitle1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            this.divtitle1 = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            __ctrl.ID = "divtitle1";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "fontSize");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control298();
            // Children are appended through the IParserAccessor interface; for an
            // HtmlGenericControl this adds the literal to Controls, so it renders between the
            // div's tags.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111493, 283, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Line break between divtitle1 and divtitle2; control301 does the same between
            // divtitle2 and divtitle3.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <br />\r\n                                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111776, 130, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                <p class=\"text-justify\">\r\n                                                                </p>\r\n                                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111958, 222, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Same shape as divtitle1; the three div builders differ only in ID, field and child
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivtitle2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            this.divtitle2 = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            __ctrl.ID = "divtitle2";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "fontSize");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control300();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 111906, 280, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control301() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <br />\r\n                                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112186, 130, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                <p class=\"text-justify\">\r\n                                                                </p>\r\n                                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112368, 222, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third text div, wrapping control302 and stored in divtitle3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivtitle3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            this.divtitle3 = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            __ctrl.ID = "divtitle3";
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "fontSize");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control302();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112316, 280, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Closes, innermost first, the column cell, the row and the pmcProfile block opened by
            // control296.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112596, 226, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the title panel: a pmcProfileBackground div whose nine children are the
        /// opening markup, Image1, the spacer, divtitle1, a break, divtitle2, a break, divtitle3
        /// and the closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTitle() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            this.divTitle = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            __ctrl.ID = "divTitle";
            
            // Hidden by default: a control with Visible false renders nothing, children included,
            // until page code sets divTitle.Visible to true. Its children are still built and stay
            // reachable through their fields.
            __ctrl.Visible = false;
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "pmcProfileBackground");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control296();
            // One parser accessor is reused for all nine children; reordering the calls below
            // moves the elements in the output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControlImage1();
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = this.__BuildControldivtitle1();
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control299();
            __parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6 = this.__BuildControldivtitle2();
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(__ctrl7);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8 = this.__BuildControldivtitle3();
            __parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl9);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 110946, 1882, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Whitespace between the title panel and litReport.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112828, 48, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112898, 48, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that page code can fill with report HTML through the litReport field. With no
        /// Text set it renders nothing, and under the default Mode its Text goes out without HTML
        /// encoding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitReport() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            
            this.litReport = __ctrl = new global::System.Web.UI.WebControls.Literal();
            
            __ctrl.ID = "litReport";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 112946, 57, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Opens the container-table100, wrap-table100 and table100 wrappers around gvReport;
            // control311 closes all three.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 113003, 302, true });
            return __ctrl;
        }
        
        /// <summary>
        /// White background with RGB (0, 0, 102) text, applied to gvReport's FooterStyle. A
        /// GridView renders its footer row only when ShowFooter is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control307(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Bold white text on RGB (216, 232, 252), applied to SelectedRowStyle: the row whose index
        /// equals the grid's SelectedIndex takes this style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control308(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(216, 232, 252);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Left-aligned pager style in the same colors as the footer. A GridView renders a pager
        /// row only when AllowPaging is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control309(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// The header row takes its look from the SpineTDLight CSS class only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control310(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
        }
        
        /// <summary>
        /// Builds the main report grid and stores it in gvReport. The skin is applied before the
        /// declared settings so they override it. This builder adds no columns, and
        /// AutoGenerateColumns keeps its default of true, so the fields of the bound data become
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgvReport() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            
            this.gvReport = __ctrl = new global::System.Web.UI.WebControls.GridView();
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "gvReport";
            
            // With paging off, every bound row renders in one table.
            __ctrl.AllowPaging = false;
            
            __ctrl.BackColor = System.Drawing.Color.White;
            
            // Two classes, tblGrid6 and cFreezeTbl2, are written together into the table's class
            // attribute.
            __ctrl.CssClass = "tblGrid6 cFreezeTbl2";
            
            __ctrl.CellPadding = 3;
            
            // A 1-pixel height acts only as a minimum, because an HTML table grows to fit its
            // rows.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            // Each sub-style is filled in place through its getter; the grid creates the style
            // object on first access, so no null check is needed.
            this.__BuildControl__control307(__ctrl.FooterStyle);
            
            this.__BuildControl__control308(__ctrl.SelectedRowStyle);
            
            this.__BuildControl__control309(__ctrl.PagerStyle);
            
            this.__BuildControl__control310(__ctrl.HeaderStyle);
            
            // RowDataBound fires only during DataBind, after a row's data item is bound, so
            // handlers there can read row values.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvReport_RowDataBound);
            
            // RowCreated fires for every row each time rows are built, both on DataBind and when
            // the grid is rebuilt from view state on postback. Controls added to rows must be
            // added there, or they will be missing after a postback.
            __ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvReport_RowCreated);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 113305, 901, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control311() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Closes the three table wrappers opened by control306, then adds trailing whitespace.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                            \r\n                                            ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 114206, 260, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control312() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Opens a second, identical set of container-table100, wrap-table100 and table100
            // wrappers for another table region.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 114589, 302, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control313(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // White background with RGB (0, 0, 102) text, the same pair as control307.
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control314(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Rows styled with this take their look from the tablerow CSS class alone.
            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control315(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            // White background with RGB (40, 71, 117) text.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control316(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Style given by the SpineSelectorRowstyle CSS class alone.
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control317(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Left-aligned, white background, RGB (0, 0, 102) text and the Cust-Pager class. The
            // explicit properties render as inline style alongside the class, so they take
            // precedence over matching rules in that class.
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.CssClass = "Cust-Pager";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control318(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Bold white text, a 25-pixel height and the SpineTDLight class.
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control322() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Whitespace before the header checkbox.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            // Controls created inside templates get this page as their TemplateControl, so
            // template-relative resolution is done against this page.
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 116783, 74, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control323() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            
            // Header checkbox. Each header instantiation creates a new CheckBox with ID chkParent,
            // and the row's naming container keeps its client ID distinct.
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "chkParent";
            
            // Renders an onclick attribute that calls the client function CheckUnCheck with this.
            // AutoPostBack stays false, so a click only runs the script and makes no postback.
            __ctrl.Attributes["onclick"] = "CheckUnCheck(this);";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 116857, 76, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control324() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 116933, 70, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control321(global::System.Web.UI.Control __ctrl) {
            // Header template body, run by CompiledTemplateBuilder.InstantiateIn with the header
            // cell as __ctrl. It appends whitespace, chkParent and whitespace in that order, and
            // because it runs on every instantiation, each header gets fresh controls.
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control322();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControl__control323();
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control324();
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control326() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117104, 74, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control327() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            
            // Per-row checkbox, created anew for every data row. The chkSelectChild class gives
            // client script one selector for every row checkbox, and server code can find one
            // row's box with FindControl("chkChild") on that row.
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "chkChild";
            
            __ctrl.CssClass = "chkSelectChild";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117178, 71, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control328() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117249, 70, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control325(global::System.Web.UI.Control __ctrl) {
            // Item template body, run once per data row with that row's cell as __ctrl:
            // whitespace, chkChild, whitespace.
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control326();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.WebControls.CheckBox __ctrl9 = this.__BuildControl__control327();
            __parser.AddParsedSubObject(__ctrl9);
            
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control328();
            __parser.AddParsedSubObject(__ctrl10);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control320() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            
            // Selection column: the header cell gets chkParent from control321, and each data row
            // gets chkChild from control325.
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            ((System.Web.UI.WebControls.TemplateField)(__ctrl)).HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control321);
            
            ((System.Web.UI.WebControls.TemplateField)(__ctrl)).ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control325, null);
            
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control331() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117607, 74, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control332() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            // Serial-number label, created anew for each data row with ID lblgvsrno.
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lblgvsrno";
            
            // Text is filled only when DataBind reaches this label, through the handler below;
            // without a DataBind the label renders empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control332);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117681, 70, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Runs on DataBinding for each row's lblgvsrno. this.Eval reads srno from the data item
        /// currently being bound, taken from the page's data-binding context. Convert.ToString with
        /// the current culture turns null into an empty string and renders 1234.5 as 1234,5 under a
        /// comma-decimal culture.
        /// </summary>
        public void __DataBinding__control332(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            global::System.Web.UI.WebControls.Label target;
            
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The cast requires the label's binding container to implement IDataItemContainer, as
            // a GridViewRow does; any other container throws InvalidCastException here.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
               target.Text = System.Convert.ToString(this.Eval("srno"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control333() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 117751, 70, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control330(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control331();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControl__control332();
            __parser.AddParsedSubObject(__ctrl13);
            
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control333();
            __parser.AddParsedSubObject(__ctrl14);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control329() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            ((System.Web.UI.WebControls.TemplateField)(__ctrl)).ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control330, null);
            
            // The header cell shows the text srno because this field has no HeaderTemplate.
            __ctrl.HeaderText = "srno";
            
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control336() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118202, 74, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control337() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            // Employee-code label, created anew for each data row with ID lblgvemp_code and filled
            // by the handler below.
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lblgvemp_code";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control337);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118276, 78, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern as the srno handler, reading emp_code. A text value such as E001 passes
        /// through unchanged, and null becomes an empty string.
        /// </summary>
        public void __DataBinding__control337(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            global::System.Web.UI.WebControls.Label target;
            
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
               target.Text = System.Convert.ToString(this.Eval("emp_code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control338() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118354, 70, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control335(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control336();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl17);
            
            global::System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControl__control337();
            __parser.AddParsedSubObject(__ctrl18);
            
            global::System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control338();
            __parser.AddParsedSubObject(__ctrl19);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control334() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            
            // Employee-code column; each data row gets whitespace, lblgvemp_code and whitespace
            // from control335.
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            ((System.Web.UI.WebControls.TemplateField)(__ctrl)).ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control335, null);
            
            // The header cell shows the text emp_code because this field has no HeaderTemplate.
            __ctrl.HeaderText = "emp_code";
            
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control341() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118803, 74, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control342() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            // Date label for each data row. The gvNowrap class is shared with lnkgvDt, and lblgvDt
            // lets scripts and CSS target every date label at once.
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.CssClass = "gvNowrap lblgvDt";
            
            __ctrl.ID = "lblgvDt";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control342);
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118877, 94, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Reads Dt from the current row. A DateTime value is converted with the current culture's
        /// general date-and-time pattern, so the text varies with the request culture and a bare
        /// date still shows a midnight time part.
        /// </summary>
        public void __DataBinding__control342(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            global::System.Web.UI.WebControls.Label target;
            
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
               target.Text = System.Convert.ToString(this.Eval("Dt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control343() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // Whitespace between lblgvDt and lnkgvDt, so the label and the link sit side by side
            // in the same template.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 118971, 74, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Date link button with no Text set here. Clicking it posts back and bubbles its command
        /// up through the row, and a GridView compares the command name to Select without regard to
        /// case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control344() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lnkgvDt";
            
            __ctrl.CssClass = "attenDay_aLink gvNowrap";
            
            // On a 'select' command, a containing GridView sets SelectedIndex to the clicked row
            // and raises SelectedIndexChanging and SelectedIndexChanged. That row then renders
            // with SelectedRowStyle.
            __ctrl.CommandName = "select";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 119045, 117, false });
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
