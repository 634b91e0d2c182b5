/*
 * Builds part of a candidate form page's control tree, one control per private builder method.
 * Each builder creates a text box, label, div or literal chunk of HTML, sets its ID, CSS class,
 * length limit, read-only flag or raw client attributes, and returns it; builders for server
 * controls first store the instance in the page's typed field. __BuildControlExperienceTab creates
 * the experience div and calls builders in markup order, appending each result through
 * IParserAccessor.AddParsedSubObject, so the order of calls is the order of rendering. Literal
 * controls carry the fixed HTML between server controls, such as row and column divs, line breaks
 * and section headings.
 */
namespace ASP {
    
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {

        /// <summary>
        /// Builds txtTMonths, the months box of the T-prefixed block in the experience tab.
        /// __BuildControlExperienceTab appends it right after lblTMonths and the literal from
        /// __control239, so it sits in the same column as that label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTMonths() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            // The page field is set before any property so that code reading txtTMonths gets
            // exactly the instance that ends up in the tree; the builder does not check or replace
            // an earlier value.
            this.txtTMonths = ctrl;
            // The stylesheet skin is applied first, so the ID, MaxLength and CssClass set below
            // win over any value the skin supplies for the same property.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtTMonths";
            // MaxLength renders as the HTML maxlength attribute, so it limits typing in the
            // browser only: with digits, two characters allow 0 through 99, e.g. "12" fits but
            // "123" cannot be typed. The posted value is not cut to this length on the server.
            ctrl.MaxLength = 2;
            // form-control is the Bootstrap input class used by every text box here; the
            // onkeypress handler set next is written raw, and because it returns the result of the
            // client function CheckNumber, a false result cancels the keystroke in the browser.
            ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86391, 131, false });
            // The caller, not this method, adds the box to the ExperienceTab div.
            return ctrl;
        }
        
        /// <summary>
        /// Closes the column and row that hold the T months box and opens a new row with one
        /// full-width col-md-12 column, in which lblTRemark and txtTRemark are placed next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            // Literal text is emitted exactly as given, line breaks and indentation included; it
            // must match the open and close tags of the neighbouring literals or the div nesting
            // of the tab breaks.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86522, 218, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblTRemark, the caption "Remark" shown above txtTRemark; a Label renders as a
        /// span holding its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTRemark() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblTRemark = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblTRemark";
            // The for attribute set next goes out verbatim through IAttributeAccessor; the server
            // does not link it to any control, and the same value is written on every label in
            // this document.
            ctrl.Text = "Remark";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("for", "exampleInputEmail1");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86740, 93, false });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace only, between lblTRemark and txtTRemark; in HTML a line break between inline
        /// elements renders as a small gap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86833, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds txtTRemark, the free-text remark box of the T block, and stores it in the page
        /// field before setting its properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTRemark() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTRemark = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtTRemark";
            // 255 characters is a browser-side limit through the maxlength attribute; a longer
            // value sent in a post is not shortened by this setting.
            ctrl.MaxLength = 255;
            ctrl.CssClass = "form-control";
            // Set after the skin, so a skin cannot make the box read-only; a read-only TextBox
            // does not take posted changes, so false lets edits to the remark reach the server on
            // postback.
            ctrl.ReadOnly = false;
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86871, 115, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the remark column and its row, which ends the third block's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 86986, 106, true });
            return ctrl;
        }
        
        /// <summary>
        /// Inserts a line break after the three experience blocks, before the remaining literals
        /// that close the tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            <br />\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 87743, 68, true });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace only, kept so the rendered indentation matches the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 87861, 32, true });
            return ctrl;
        }
        
        /// <summary>
        /// Last child appended to the ExperienceTab div; it is only the whitespace before the div's
        /// closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 87909, 26, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds the ExperienceTab div and fills it with every control of the experience section.
        /// Children are appended strictly in call order, so moving or inserting a builder call
        /// changes where that control renders; each server control also gets its page field set by
        /// its own builder during this call. The section holds three blocks, introduced by Label4,
        /// Label5 and Label6, and each block repeats the same sequence: organisation name,
        /// designation, from date with image and calendar, to date with image and calendar, CTC
        /// amount, total experience as years and months, and a remark.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlExperienceTab() {
            // An HtmlGenericControl built with "div" renders as a div tag carrying the attributes
            // and children given below.
            System.Web.UI.HtmlControls.HtmlGenericControl ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.ExperienceTab = ctrl;
            // Ties the div to this page as its template control, as is done for the other
            // containers the page builds.
            ctrl.TemplateControl = this;
            // The ID lets code-behind and scripts find the tab; the class attribute set next is
            // written raw, so both classes reach the browser unchanged.
            ctrl.ID = "ExperienceTab";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "form-steps job-application-form");
            // AddParsedSubObject on a container appends the object to its Controls collection,
            // which is how every child below joins the div.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // One LiteralControl variable is reused for all the fixed HTML chunks, while each
            // server control gets its own typed variable.
            System.Web.UI.LiteralControl __ctrl;
            // The first four literals open the tab's markup before the first block's heading.
            __ctrl = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(__ctrl);
            // First block: Label4 is its heading, followed by the C-prefixed labels and boxes in
            // the order described for this method.
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCOrgName();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtCOrgName();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblCDesignation();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltxtCDesigName();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(__ctrl);
            // From-date of the first block: the box, then the image built by
            // __BuildControlimgCFromDate, then CalendarExtender2, each separated by literal
            // markup.
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControltxtCFromDate();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlimgCFromDate();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(__ctrl);
            // The Ajax Control Toolkit CalendarExtender adds a pop-up calendar to another control;
            // it is appended in the same div, right after the date box and image, so it is in the
            // tree when they render.
            AjaxControlToolkit.CalendarExtender __ctrl9;
            __ctrl9 = this.__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(__ctrl);
            // The label from __control174 has no page field; it stands before the to-date box the
            // same way the label from __control168 stands before the from-date box.
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControltxtCToDate();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            __ctrl12 = this.__BuildControlimgCToDate();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(__ctrl);
            // CalendarExtender3 follows the to-date box and its image, mirroring CalendarExtender2
            // for the from-date.
            AjaxControlToolkit.CalendarExtender __ctrl13;
            __ctrl13 = this.__BuildControlCalendarExtender3();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(__ctrl);
            // CTC caption and amount box for the first block.
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblCDispCTC();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl15;
            __ctrl15 = this.__BuildControltxtCCTCAmt();
            @__parser.AddParsedSubObject(__ctrl15);
            __ctrl = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl);
            // Total experience for the first block is entered as two boxes, years then months,
            // each with its own label.
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblCTotExp();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControllblCYears();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControltxtCYears();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControllblCMonths();
            @__parser.AddParsedSubObject(__ctrl19);
            __ctrl = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControltxtCMonths();
            @__parser.AddParsedSubObject(__ctrl20);
            __ctrl = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(__ctrl);
            // Remark caption and box close the first block; the two literals that follow end its
            // markup and lead into the next heading.
            System.Web.UI.WebControls.Label __ctrl21;
            __ctrl21 = this.__BuildControllblCRemark();
            @__parser.AddParsedSubObject(__ctrl21);
            __ctrl = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControltxtCRemark();
            @__parser.AddParsedSubObject(__ctrl22);
            __ctrl = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control189();
            @__parser.AddParsedSubObject(__ctrl);
            // Second block: Label5 is its heading and the S-prefixed controls follow in the same
            // order as the first block, with CalendarExtender4 on the from-date and
            // CalendarExtender5 on the to-date.
            System.Web.UI.WebControls.Label __ctrl23;
            __ctrl23 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(__ctrl23);
            __ctrl = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblSOrgName();
            @__parser.AddParsedSubObject(__ctrl24);
            __ctrl = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl25;
            __ctrl25 = this.__BuildControltxtSOrgName();
            @__parser.AddParsedSubObject(__ctrl25);
            __ctrl = this.__BuildControl__control192();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblSDesignation();
            @__parser.AddParsedSubObject(__ctrl26);
            __ctrl = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl27;
            __ctrl27 = this.__BuildControltxtSDesigName();
            @__parser.AddParsedSubObject(__ctrl27);
            __ctrl = this.__BuildControl__control194();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(__ctrl28);
            __ctrl = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control197();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl29;
            __ctrl29 = this.__BuildControltxtSFromDate();
            @__parser.AddParsedSubObject(__ctrl29);
            __ctrl = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl30;
            __ctrl30 = this.__BuildControlimgSFromDate();
            @__parser.AddParsedSubObject(__ctrl30);
            __ctrl = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(__ctrl);
            AjaxControlToolkit.CalendarExtender __ctrl31;
            __ctrl31 = this.__BuildControlCalendarExtender4();
            @__parser.AddParsedSubObject(__ctrl31);
            __ctrl = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(__ctrl32);
            __ctrl = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control203();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl33;
            __ctrl33 = this.__BuildControltxtSToDate();
            @__parser.AddParsedSubObject(__ctrl33);
            __ctrl = this.__BuildControl__control204();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl34;
            __ctrl34 = this.__BuildControlimgSToDate();
            @__parser.AddParsedSubObject(__ctrl34);
            __ctrl = this.__BuildControl__control205();
            @__parser.AddParsedSubObject(__ctrl);
            AjaxControlToolkit.CalendarExtender __ctrl35;
            __ctrl35 = this.__BuildControlCalendarExtender5();
            @__parser.AddParsedSubObject(__ctrl35);
            __ctrl = this.__BuildControl__control206();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblSDispCTC();
            @__parser.AddParsedSubObject(__ctrl36);
            __ctrl = this.__BuildControl__control207();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl37;
            __ctrl37 = this.__BuildControltxtSCTCAmt();
            @__parser.AddParsedSubObject(__ctrl37);
            __ctrl = this.__BuildControl__control208();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControllblSTotExp();
            @__parser.AddParsedSubObject(__ctrl38);
            __ctrl = this.__BuildControl__control209();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControllblSYears();
            @__parser.AddParsedSubObject(__ctrl39);
            __ctrl = this.__BuildControl__control210();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl40;
            __ctrl40 = this.__BuildControltxtSYears();
            @__parser.AddParsedSubObject(__ctrl40);
            __ctrl = this.__BuildControl__control211();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl41;
            __ctrl41 = this.__BuildControllblSMonths();
            @__parser.AddParsedSubObject(__ctrl41);
            __ctrl = this.__BuildControl__control212();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl42;
            __ctrl42 = this.__BuildControltxtSMonths();
            @__parser.AddParsedSubObject(__ctrl42);
            __ctrl = this.__BuildControl__control213();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl43;
            __ctrl43 = this.__BuildControllblSRemark();
            @__parser.AddParsedSubObject(__ctrl43);
            __ctrl = this.__BuildControl__control214();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl44;
            __ctrl44 = this.__BuildControltxtSRemark();
            @__parser.AddParsedSubObject(__ctrl44);
            __ctrl = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control216();
            @__parser.AddParsedSubObject(__ctrl);
            // Third block: Label6 is its heading and the T-prefixed controls follow in the same
            // order, with CalendarExtender6 and CalendarExtender7; its last controls are the
            // months and remark boxes built at the top of this document.
            System.Web.UI.WebControls.Label __ctrl45;
            __ctrl45 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(__ctrl45);
            __ctrl = this.__BuildControl__control217();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControllblTOrgName();
            @__parser.AddParsedSubObject(__ctrl46);
            __ctrl = this.__BuildControl__control218();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl47;
            __ctrl47 = this.__BuildControltxtTOrgName();
            @__parser.AddParsedSubObject(__ctrl47);
            __ctrl = this.__BuildControl__control219();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControllblTDesignation();
            @__parser.AddParsedSubObject(__ctrl48);
            __ctrl = this.__BuildControl__control220();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl49;
            __ctrl49 = this.__BuildControltxtTDesigName();
            @__parser.AddParsedSubObject(__ctrl49);
            __ctrl = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl50;
            __ctrl50 = this.__BuildControl__control222();
            @__parser.AddParsedSubObject(__ctrl50);
            __ctrl = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control224();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl51;
            __ctrl51 = this.__BuildControltxtTFromDate();
            @__parser.AddParsedSubObject(__ctrl51);
            __ctrl = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl52;
            __ctrl52 = this.__BuildControlimgTFromDate();
            @__parser.AddParsedSubObject(__ctrl52);
            __ctrl = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(__ctrl);
            AjaxControlToolkit.CalendarExtender __ctrl53;
            __ctrl53 = this.__BuildControlCalendarExtender6();
            @__parser.AddParsedSubObject(__ctrl53);
            __ctrl = this.__BuildControl__control227();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl54;
            __ctrl54 = this.__BuildControl__control228();
            @__parser.AddParsedSubObject(__ctrl54);
            __ctrl = this.__BuildControl__control229();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control230();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl55;
            __ctrl55 = this.__BuildControltxtTToDate();
            @__parser.AddParsedSubObject(__ctrl55);
            __ctrl = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl56;
            __ctrl56 = this.__BuildControlimgTToDate();
            @__parser.AddParsedSubObject(__ctrl56);
            __ctrl = this.__BuildControl__control232();
            @__parser.AddParsedSubObject(__ctrl);
            AjaxControlToolkit.CalendarExtender __ctrl57;
            __ctrl57 = this.__BuildControlCalendarExtender7();
            @__parser.AddParsedSubObject(__ctrl57);
            __ctrl = this.__BuildControl__control233();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl58;
            __ctrl58 = this.__BuildControllblTDispCTC();
            @__parser.AddParsedSubObject(__ctrl58);
            __ctrl = this.__BuildControl__control234();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl59;
            __ctrl59 = this.__BuildControltxtTCTCAmt();
            @__parser.AddParsedSubObject(__ctrl59);
            __ctrl = this.__BuildControl__control235();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl60;
            __ctrl60 = this.__BuildControllblTTotExp();
            @__parser.AddParsedSubObject(__ctrl60);
            __ctrl = this.__BuildControl__control236();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl61;
            __ctrl61 = this.__BuildControllblTYears();
            @__parser.AddParsedSubObject(__ctrl61);
            __ctrl = this.__BuildControl__control237();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl62;
            __ctrl62 = this.__BuildControltxtTYears();
            @__parser.AddParsedSubObject(__ctrl62);
            __ctrl = this.__BuildControl__control238();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl63;
            __ctrl63 = this.__BuildControllblTMonths();
            @__parser.AddParsedSubObject(__ctrl63);
            __ctrl = this.__BuildControl__control239();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl64;
            __ctrl64 = this.__BuildControltxtTMonths();
            @__parser.AddParsedSubObject(__ctrl64);
            __ctrl = this.__BuildControl__control240();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl65;
            __ctrl65 = this.__BuildControllblTRemark();
            @__parser.AddParsedSubObject(__ctrl65);
            __ctrl = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.TextBox __ctrl66;
            __ctrl66 = this.__BuildControltxtTRemark();
            @__parser.AddParsedSubObject(__ctrl66);
            __ctrl = this.__BuildControl__control242();
            @__parser.AddParsedSubObject(__ctrl);
            // Three trailing literals: a line break and whitespace that close the tab's markup.
            __ctrl = this.__BuildControl__control243();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control244();
            @__parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control245();
            @__parser.AddParsedSubObject(__ctrl);
            // The div is reported to the trace hook only after all children are appended.
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 68725, 19216, false });
            // The finished div, with its whole subtree, is returned for the caller to add to its
            // own parent.
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace literal; unlike the literals inside the tab, this one sets TemplateControl to
        /// the page, as the ExperienceTab div does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control246() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 87941, 26, true });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88046, 30, true });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88168, 30, true });
            return ctrl;
        }
        
        /// <summary>
        /// Starts the next section with the heading "Preference's", styled by the border-bottom and
        /// tabTitle classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control249() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            <h2 class=\"border-bottom tabTitle\">Preference's</h2>\r\n                            ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88291, 112, true });
            return ctrl;
        }
        
        /// <summary>
        /// Opens a row with one full-width column that holds the LblTotalexp caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88457, 142, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds LblTotalexp, the "Total Experience:" caption over the years and months boxes
        /// built below; its field is set before its properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblTotalexp() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.LblTotalexp = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "LblTotalexp";
            ctrl.Text = "Total Experience:";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("for", "exampleInputEmail1");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88599, 105, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the caption's row and opens a new row split into two col-md-6 columns; in the
        /// 12-column Bootstrap grid each takes half, so years sit on the left and months on the
        /// right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control251() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n\r\n                            <div class='row'>\r\n                                <div class='col-md-6'>\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88704, 219, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds Lblyear, the "Years" caption placed in the left half-width column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblyear() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.Lblyear = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Lblyear";
            ctrl.Text = "Years";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("for", "exampleInputEmail1");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 88923, 89, false });
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control252() {
            // Whitespace between the years caption and its box.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89012, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds txtYears, the years part of total experience; its field is set before its
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtYears() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtYears = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtYears";
            // Two characters in the browser, so with digits only at most "99" years can be typed;
            // the posted value is not shortened on the server.
            ctrl.MaxLength = 2;
            // Same form-control class and raw onkeypress CheckNumber handler as the other numeric
            // boxes; returning false from the handler cancels the key.
            ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            // Set after the skin so the box stays editable and its posted value is processed on
            // postback.
            ctrl.ReadOnly = false;
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89050, 146, false });
            return ctrl;
        }
        
        /// <summary>
        /// Closes the left column and opens the right col-md-6 column for the months caption and
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control253() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class='col-md-6'>\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89196, 134, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds Lblmonth, the "Month" caption in the right half-width column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblmonth() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.Lblmonth = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Lblmonth";
            ctrl.Text = "Month";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("for", "exampleInputEmail1");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89330, 90, false });
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace between the month caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89420, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// Builds txtMonths, the months part of total experience, configured the same way as
        /// txtYears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonths() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonths = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtMonths";
            // With digits, two characters admit 0 through 99, e.g. "11" fits; this setting alone
            // does not keep the value below 12.
            ctrl.MaxLength = 2;
            ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            // Set after the skin, so the box is never made read-only by it and typed months post
            // back to the server.
            ctrl.ReadOnly = false;
            @__PageInspector_SetTraceData(new object[] { ctrl, null, 89458, 147, false });
            return ctrl;
        }
    }
}
