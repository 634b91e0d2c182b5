/*
 * Builds one part of the page's server control tree: each builder method creates a literal or web
 * control, sets its properties, and returns it, and container builders append children in a fixed
 * order through IParserAccessor.AddParsedSubObject. UpdatePanel1 wraps Panel1, Panel1 holds
 * TabContainer1, and TabContainer1 holds five tab panels, the last being the promotion tab. The
 * promotion tab's content is a template that adds caption labels, drop-down lists, a check box, a
 * text box and the pnlPromoAgreeComment block. The pnlPromoAgreeComment block places five labels
 * inside an HTML table that its literals open and close. A second group of literals and labels
 * starts a separate 750px table for goal and approver details below the update panel region.
 */
namespace ASP {
    
    
    public partial class pms_appraisalself_aspx : global::AppraisalSelf, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a literal holding the opening markup of a light-grey bordered table and its
        /// first header cell; the closing tags for this table come from __BuildControl__control300,
        /// so both literals and everything between them must stay in the same parent, added in
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control295() {
            System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string doubles each quote to put it inside the attribute values, and
            // its leading line break and indentation are written to the response exactly as they
            // are.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <table style=""background-color: #F8F8F8; border-collapse: collapse; border: thin solid #F4F4F4"">
                                                                <tr>
                                                                    <td style=""height: 22px; background-color: #F2F2F2; border-bottom: thin solid #E4E4E4;
                                                                        vertical-align: middle"">
                                                                        ");
            // Hands the new control and four fixed values to __PageInspector_SetTraceData;
            // throughout this file the last element is true for every literal and false for every
            // server control.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68010,
                    556,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first bold label in the table's header cell, stores it in the
        /// lblPromoAgreeEmp1 field so page code can reach it, and returns it for
        /// pnlPromoAgreeComment to add as that panel's second child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPromoAgreeEmp1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is reassigned on every call, so if the builder runs again the field points
            // to the newest instance and no longer to the one rendered earlier.
            this.lblPromoAgreeEmp1 = @__ctrl;
            // ApplyStyleSheetSkin runs before the explicit settings below, so Font.Bold and Text
            // override any value the page's style sheet theme skin supplies; moving the call after
            // them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPromoAgreeEmp1";
            @__ctrl.Font.Bold = true;
            // The text starts empty, so the label shows nothing until page code assigns a value.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68566,
                    86,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation between the two header labels; a browser
        /// collapses this whitespace into one space, which is what separates their text on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control296() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68652,
                    74,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second bold label in the same header cell, configured the same way as lblPromoAgreeEmp1
        /// and added directly after the whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPromoAgreeEmp2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPromoAgreeEmp2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPromoAgreeEmp2";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68726,
                    86,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, adds a spacer row whose only cell has 2px top padding,
        /// then opens the cell that lblPromoGr_code_new is placed into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control297() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-top: 2px\">\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    68812,
                    679,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that takes its look from the PMSPromoDisp CSS class and sets no Text, so its
        /// content comes only from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPromoGr_code_new() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPromoGr_code_new = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Because the skin is applied first, this CssClass replaces any class the skin might
            // set.
            @__ctrl.CssClass = "PMSPromoDisp";
            @__ctrl.ID = "lblPromoGr_code_new";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    69491,
                    87,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding lblPromoGr_code_new and opens the next row and cell, which will
        /// hold lblPromoEmp_code_sucr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control298() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    69578,
                    364,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with only an ID set, so apart from the skin it renders with default styling and
        /// empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPromoEmp_code_sucr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPromoEmp_code_sucr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPromoEmp_code_sucr";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    69942,
                    65,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the previous cell and opens a row whose cell has 4px top padding for the remark
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control299() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-top: 4px\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    70007,
                    389,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Remark label fixed at 425 pixels wide; Unit(425D, Pixel) is rendered as a width of 425px
        /// in the element's style, so longer text wraps inside that width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPromoRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPromoRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPromoRemark";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(425D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    70396,
                    80,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the last row and the table opened by __BuildControl__control295,
        /// completing the markup inside pnlPromoAgreeComment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control300() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    70476,
                    274,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlPromoAgreeComment and fills it with eleven children that alternate literal and
        /// label: control295, lblPromoAgreeEmp1, control296, lblPromoAgreeEmp2, control297,
        /// lblPromoGr_code_new, control298, lblPromoEmp_code_sucr, control299, lblPromoRemark,
        /// control300.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlPromoAgreeComment() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPromoAgreeComment = @__ctrl;
            // Sets this page as the panel's TemplateControl before any children are added.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPromoAgreeComment";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control295();
            // The panel is cast once and the same accessor is reused; AddParsedSubObject appends
            // each child, so the sequence of calls below is the render sequence, and changing it
            // would split the table tags around the wrong labels.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblPromoAgreeEmp1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control296();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblPromoAgreeEmp2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblPromoGr_code_new();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control298();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblPromoEmp_code_sucr();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control299();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblPromoRemark();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl11);
            // Traced after all eleven children are attached, so the panel is complete when it is
            // passed along.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    67958,
                    2804,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that enclose the promotion content; it is the last child
        /// added by __BuildControl__control269 and is tied to this page through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control301() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    70762,
                    210,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the promotion tab's content template: it receives the container control and
        /// appends 51 children, alternating literal markup with controls, mostly caption labels
        /// each followed by a drop-down list, plus a check box, a remark text box and the
        /// pnlPromoAgreeComment panel. Each call builds fresh instances, and the builders it calls
        /// that assign page fields, such as pnlPromoAgreeComment's, repoint those fields to the new
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control269(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control270();
            // Children are added to the container passed in by the template, not to this page, so
            // they become part of whatever control the tab panel instantiates the template into.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            // drpPromoFlag follows Label10 and its literal, so in the rendered table the caption
            // comes before the selector; the remaining label and drop-down pairs repeat this
            // layout.
            __ctrl4 = this.__BuildControldrpPromoFlag();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control272();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CheckBox __ctrl6;
            // The key-employee check box sits between the promotion flag selector and the grade
            // caption.
            __ctrl6 = this.__BuildControlchkIsKeyEmp();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control273();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblDispPromoGrade();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control274();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.DropDownList __ctrl10;
            __ctrl10 = this.__BuildControldrpGr_code_new();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control275();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblDispPromoBranch();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control276();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.DropDownList __ctrl14;
            // The new branch, department, designation, division, group, unit and category
            // selectors follow in that order, each preceded by its display label and a literal.
            __ctrl14 = this.__BuildControldrpBr_code_new();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control277();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblDispPromoDept();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control278();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.DropDownList __ctrl18;
            __ctrl18 = this.__BuildControldrpDept_new();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control279();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDispPromoDesig();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control280();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.DropDownList __ctrl22;
            __ctrl22 = this.__BuildControldrpDesigId_New();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control281();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblDispPromoDiv();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control282();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.DropDownList __ctrl26;
            __ctrl26 = this.__BuildControldrpDivisionId_New();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control283();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblDispPromoGroup();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control284();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.DropDownList __ctrl30;
            __ctrl30 = this.__BuildControldrpGroupId_New();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control285();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblDispPromoUnit();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control286();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.DropDownList __ctrl34;
            __ctrl34 = this.__BuildControldrpUnitId_New();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control287();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblDispPromoCategory();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control288();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.DropDownList __ctrl38;
            __ctrl38 = this.__BuildControldrpCategoryId_New();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control289();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.Label __ctrl40;
            __ctrl40 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control290();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.DropDownList __ctrl42;
            // drpEmp_code_sucr is introduced by Label14, and its selected value is separate from
            // lblPromoEmp_code_sucr, which lives in the agreement panel.
            __ctrl42 = this.__BuildControldrpEmp_code_sucr();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.TextBox __ctrl46;
            // txtPromoRemark is the editable remark field, while lblPromoRemark inside
            // pnlPromoAgreeComment is a read-only label.
            __ctrl46 = this.__BuildControltxtPromoRemark();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControllblDispPromoAgree();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Panel __ctrl50;
            // The agreement panel is added after lblDispPromoAgree and its literal, so its
            // bordered table renders below the remark input.
            __ctrl50 = this.__BuildControlpnlPromoAgreeComment();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            // Added last, because its markup closes the table that the earlier literals in this
            // template left open.
            __ctrl51 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(__ctrl51);
        }
        
        /// <summary>
        /// Creates the promotion tab with the header text "Promotion Information"; its body is not
        /// built here but only when the tab instantiates ContentTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControltabPromotion() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.tabPromotion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder turns __BuildControl__control269 into an ITemplate;
            // InstantiateIn calls that method with the target container, which is how the 51
            // promotion children get attached.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control269));
            @__ctrl.ID = "tabPromotion";
            @__ctrl.HeaderText = "Promotion Information";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    59478,
                    11565,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows tabPromotion as the last child of TabContainer1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control302() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71043,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds TabContainer1 with five tab panels, each preceded by a literal; the tab panel
        /// builders called here create and configure each tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            // Children are appended in call order, so tabs appear as tabPanel3, tabPanel1,
            // tabPanel4, tabPanel2, tabPromotion; that sequence, not the digits in the names,
            // decides their position.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControltabPanel3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControltabPanel1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl5);
            AjaxControlToolkit.TabPanel __ctrl6;
            __ctrl6 = this.__BuildControltabPanel4();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(__ctrl7);
            AjaxControlToolkit.TabPanel __ctrl8;
            __ctrl8 = this.__BuildControltabPanel2();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control268();
            __parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.TabPanel __ctrl10;
            // The promotion tab is added fifth and is therefore the last tab in the container.
            __ctrl10 = this.__BuildControltabPromotion();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(__ctrl11);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    25282,
                    45814,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows TabContainer1 as the last child of Panel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control303() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71096,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel1, which holds only the tab container framed by two literals: control41
        /// before it and control303 after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            // Unit(100D, Percentage) renders as width:100%, so the panel stretches to the full
            // width of its parent.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // LeftToRight makes the panel render with dir="ltr", which fixes text direction for
            // everything inside it, including all tabs.
            @__ctrl.Direction = System.Web.UI.WebControls.ContentDirection.LeftToRight;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.TabContainer __ctrl2;
            __ctrl2 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    25150,
                    45988,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal closing the update panel's template content, tied to this page
        /// through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control304() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71138,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: adds control40, Panel1 and control304 to the container
        /// it receives, so the whole tab set, including the promotion tab, is inside the update
        /// panel and is re-rendered with it on partial postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel1; it sets TemplateControl, the content template and the ID, and
        /// unlike most builders in this file it does not call ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is not run here; the update panel calls __BuildControl__control39 when
            // it instantiates its content, which in turn triggers building Panel1 and the tab
            // container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39));
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    25027,
                    46195,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that closes the cell and row around the update panel region and opens a new row
        /// and cell for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control305() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71222,
                    104,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a borderless table 750px wide and its first cell, 22px tall, which holds the Goal
        /// Definition caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table border=\"0\" style=\"width: 750px\">\r\n                            <tr>\r\n                                <td style=\"height: 22px;\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71392,
                    197,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label "Goal Definition :" 20px tall and 98% of its cell's width; these values
        /// are set after the skin and so take precedence over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Goal Definition :";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71589,
                    101,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a cell spanning three columns with class style2 for
        /// the goal definition value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"3\" style=\"height: 22px;\" class=\"style2\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71690,
                    164,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold 19px-tall label with no Text set, so the goal definition appears only once page
        /// code fills it in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGoalDef() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGoalDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalDef";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(19D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71854,
                    85,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the second row with a top-aligned, left-aligned cell 15% wide and 28px tall for
        /// the description caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control308() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"vertical-align: top; width: 15%; height: 28px; text-align: left;\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    71939,
                    257,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Goal Description :"; Font.Bold is set to false explicitly, which overrides a
        /// bold setting from the skin because it runs after ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Goal Description :";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Font.Bold = false;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    72196,
                    161,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a three-column-wide, top-aligned cell with class style1 for the description value;
        /// the attribute line break inside the string is emitted as-is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control309() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"3\" style=\"height: 28px; vertical-align: top; width: 15%; text-align: left;\"\r\n                                    class=\"style1\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    72357,
                    252,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-bold 21px-tall label for the goal description with its text color set to white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGoalDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGoalDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalDesc";
            @__ctrl.Font.Bold = false;
            // ForeColor is written into the element's style as the text color, and because it
            // follows the skin call it replaces any color the skin sets.
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    72609,
                    105,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description row and opens a third row whose first cell is 15% wide and 13px
        /// tall for the approver caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"width: 15%; height: 13px\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    72714,
                    217,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "HOD Name :" with bold and italic both turned off, 20px tall and 98% wide within
        /// its 15% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCap1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCap1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCap1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "HOD Name :";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    72931,
                    174,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 35% wide cell with class style2; with the 15% caption cell, this row has used
        /// 50% of the table width so far.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control311() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 35%; height: 13px\" class=\"style2\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    73105,
                    163,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label that fills 100% of its 35% cell at 20px tall and carries no Text, so page
        /// code supplies the approver's name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeadApprover() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeadApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeadApprover";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    73268,
                    103,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the approver name cell and opens another 15% wide, 13px tall cell, bringing the
        /// row to 65% of the width; the row stays open for whatever control is added next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control312() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 15%; height: 13px\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    73371,
                    148,
                    true});
            return @__ctrl;
        }
    }
}
