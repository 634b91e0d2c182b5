#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// candidate_candidatemaster_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Fills the container passed in as __ctrl with two literal children, from
        /// __BuildControl__control2 and then __BuildControl__control3. Nothing is returned, because
        /// the caller already owns the container and only its child list changes.
        /// AddParsedSubObject appends in call order, so swapping the two calls would swap their
        /// rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control2();
            // The cast to IParserAccessor lets children be added the same way the page parser adds
            // markup content. One accessor is reused for both adds, so both literals land in the
            // same container.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        #line default
        /// <summary>
        /// Opens the outer wrapper, the container, the first row and its offset column as raw HTML.
        /// The matching closing tags for the column and row arrive later in
        /// __BuildControl__control8, so the markup is only well-formed when the literals render in
        /// their intended sequence around the back link and save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div class=""ugf-wrapper"">
        <div class=""container containerstyle"">
            <div class='row rowCss'>
                <div class=""col-lg-5 offset-lg-1"">
                ");

            // Setting TemplateControl ties this literal to the page as its owning template before
            // it is handed to the trace call and returned.
            @__ctrl.TemplateControl = this;
            #pragma warning disable 1023 
            // The array carries the built control at index 0, followed by fixed values. In this
            // document the last entry is true for every LiteralControl and false for every other
            // control, including labels, text boxes, drop-downs, buttons, the link and the HTML
            // controls.
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39010, // 2
                187, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Holds the back link's visible content: a left-arrow icon followed by the word Step.
        /// lnkPrevious adds it as its own content, so it never renders as a sibling on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"fas fa-arrow-left\"></i>Step");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39344, // 2
                37, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the back link, stores it in the lnkPrevious field so page code can show or
        /// inspect it, and wires its Click to lnkPrevious_Click. Visible is false, so the link is
        /// neither rendered nor able to raise Click until code sets Visible to true during some
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkPrevious() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = this.lnkPrevious = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            // Skin values from the page's style sheet theme are applied first. The CssClass, Text
            // and Visible assignments below therefore override any skin setting for the same
            // property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkPrevious";
            @__ctrl.CssClass = "prevlnkbtn";
            // Text is empty because the link's shown content is the icon-and-Step literal added
            // below. Rendering writes that content in place of the empty Text.
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line 59 "candidatemaster.aspx"
            // The handler is attached while the tree is built, before postback events are raised.
            // A click posted from a rendered link can therefore reach lnkPrevious_Click in the
            // same request.
            @__ctrl.Click += new System.EventHandler(this.lnkPrevious_Click);
            
            #line default
            #line hidden
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39197, // 2
                201, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Only a newline and indentation, placed between the back link and the save button. It
        /// keeps the rendered spacing between those elements, which can show as a visible gap
        /// between inline items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");

            @__ctrl.TemplateControl = this;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39398, // 2
                18, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that precedes the save button inside the same column. It is returned with the
        /// same trace call as the other literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");

            @__ctrl.TemplateControl = this;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39482, // 2
                22, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the save button, stores it in btnSave and wires its Click to btnSave_Click.
        /// OnClientClick runs FunctionValidate in the browser before the postback. When that script
        /// returns false, the submit is cancelled and btnSave_Click does not run for that click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = this.btnSave = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            // As with lnkPrevious, the skin is applied before CssClass, OnClientClick and Text are
            // set, so those explicit values take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "btn btn-primary float-right";
            @__ctrl.OnClientClick = "return FunctionValidate();";
            @__ctrl.Text = "Save & Resume";
            
            #line 56 "candidatemaster.aspx"
            // Click is raised after change events such as txt_CanDob TextChanged in the same
            // postback. btnSave_Click therefore sees any state those earlier handlers set.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39504, // 2
                169, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the column and row opened in __BuildControl__control4, then opens the second row,
        /// the application wrapper and a progress bar. The bar's aria-valuenow starts at 0, and the
        /// current-step and total-step spans are empty. Nothing in this builder fills those spans
        /// with step numbers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </div>
            </div>
            <div class=""row rowCss"">
                <div class=""col-lg-5 offset-lg-1"">
                    <div class=""ufg-job-application-wrapper pt60"">
                        <div class=""progress"">
                            <div class=""progress-bar"" role=""progressbar"" aria-valuenow=""0"" aria-valuemin=""0"" aria-valuemax=""100""><span class=""step-text""><span class=""current-step""></span> of <span class=""total-step""></span> completed</span></div>
                        </div>
                        <div class="""">
                            ");

            @__ctrl.TemplateControl = this;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                39673, // 2
                600, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the div with the empty class attribute that was opened at the end of
        /// __BuildControl__control8, then continues the wrapper's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            
                        </div>
                        ");

            @__ctrl.TemplateControl = this;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                40393, // 2
                88, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Heading for the personal-information fields that follow: title, gender, name parts,
        /// candidate code and date of birth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <h2 class=""border-bottom tabTitle"">Personal Information</h2>
                            ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                40565, // 2
                120, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation-only literal placed after the heading and before the first field row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                40739, // 2
                30, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a row with a half-width column for the Title caption and drop-down.
        /// __BuildControl__control22 closes that half and opens the second one for Gender. The two
        /// selectors therefore sit side by side on medium and wider screens and stack on narrower
        /// ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div class='row'>
                                <div class='col-md-6'>

                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                41154, // 2
                143, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the title drop-down, kept in the lblTitle field. The for attribute is
        /// written through IAttributeAccessor. It is rendered exactly as given on the label's
        /// element and is not translated into any control's client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.lblTitle = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            @__ctrl.Text = "Title";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                41297, // 2
                90, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the Title caption and its drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                41387, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Blank first option with empty text and value. As the first item, it is the default
        /// selection, so the drop-down shows no title until the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value is what page code receives as SelectedValue after a postback, while Text is what
        /// the user sees. Here both are Mr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Mr.";
            @__ctrl.Value = "Mr.";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Ms.";
            @__ctrl.Value = "Ms.";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Mrs.";
            @__ctrl.Value = "Mrs.";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text is Shri but Value is Shri. with a trailing period, so SelectedValue and
        /// SelectedItem.Text differ for this option. Every other title option uses the same string
        /// for both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Shri";
            @__ctrl.Value = "Shri.";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Smt.";
            @__ctrl.Value = "Smt.";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Dr.";
            @__ctrl.Value = "Dr.";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the seven title options to the list passed in, in display order: blank, Mr., Ms.,
        /// Mrs., Shri, Smt., Dr. Position matters because index 0 is the default selection, and any
        /// code that uses SelectedIndex depends on this order. For example, index 4 is Shri.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.ListItem @__ctrl21;
            @__ctrl21 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl21);
        }

        #line default
        /// <summary>
        /// Creates the title drop-down, stores it in dp_CanTitle and fills its Items through
        /// __BuildControl__control14. AutoPostBack is true, so choosing a different option submits
        /// the form at once instead of waiting for Save &amp; Resume.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldp_CanTitle() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = this.dp_CanTitle = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dp_CanTitle";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            // Items are filled while the tree is built on every request. The list therefore exists
            // before posted data is loaded, and the submitted choice can be matched against these
            // same values.
            this.__BuildControl__control14(@__ctrl.Items);
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                41425, // 2
                810, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the Title half-column and opens the second col-md-6 for the Gender caption and
        /// drop-down in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                                <div class='col-md-6'>
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                42235, // 2
                134, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for dp_Gender, kept in the LblGender field. The field name starts with a capital
        /// L, unlike lblTitle, and code must use it exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblGender() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.LblGender = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblGender";
            @__ctrl.Text = "Gender";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                42369, // 2
                92, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the Gender caption and its drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                42461, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Gender options store a one-letter code as Value and the full word as Text. Page code
        /// that reads SelectedValue gets M for this option, not Male.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Male";
            @__ctrl.Value = "M";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Female";
            @__ctrl.Value = "F";
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Others";
            @__ctrl.Value = "O";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds three gender options in order: Male (M), Female (F), Others (O). There is no blank
        /// entry, so Male is selected by default, and a form submitted without touching this field
        /// carries M.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl25;
            @__ctrl25 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.ListItem @__ctrl26;
            @__ctrl26 = this.__BuildControl__control26();
            __ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.ListItem @__ctrl27;
            @__ctrl27 = this.__BuildControl__control27();
            __ctrl.Add(@__ctrl27);
        }

        #line default
        /// <summary>
        /// Built the same way as dp_CanTitle: stored in dp_Gender, filled by
        /// __BuildControl__control24, with AutoPostBack so a change of gender submits the form
        /// immediately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldp_Gender() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = this.dp_Gender = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dp_Gender";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control24(@__ctrl.Items);
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                42499, // 2
                432, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }

        #line default
        /// <summary>
        /// Closes the Gender column and the title/gender row, then opens a full-width col-md-12 row
        /// for the first name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                </div>
                            </div>

                            <div class='row'>
                                <div class='col-md-12'>
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                42931, // 2
                222, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The caption Name * marks the first name as required in the text shown to the user. This
        /// builder attaches no validator, so the asterisk is display text only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_CanName() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.lbl_CanName = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_CanName";
            @__ctrl.Text = "Name *";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43153, // 2
                94, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the Name caption and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43247, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// First-name box stored in txt_CanName. MaxLength 40 is rendered as the input's maxlength
        /// attribute, so the browser stops typing at 40 characters. On its own, the server neither
        /// trims nor rejects a longer posted value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_CanName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = this.txt_CanName = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_CanName";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "form-control";
            // ReadOnly is false, so posted text is loaded back into Text on postback. A read-only
            // TextBox ignores posted changes and keeps its earlier value.
            @__ctrl.ReadOnly = false;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43285, // 2
                115, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the first-name row and opens another full-width row for the middle name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43400, // 2
                218, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The Middle Name caption has no asterisk, unlike Name *, so the field is shown as
        /// optional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_CanMiddleName() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.lbl_CanMiddleName = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_CanMiddleName";
            @__ctrl.Text = "Middle Name";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43618, // 2
                105, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the Middle Name caption and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43723, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Middle-name box stored in txt_CanMiddleName. It has the same 40-character browser limit
        /// and editable setting as txt_CanName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_CanMiddleName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = this.txt_CanMiddleName = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_CanMiddleName";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43761, // 2
                121, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the middle-name row and opens a full-width row for the last name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                43882, // 2
                218, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The caption is Text exactly as given, including its leading space, and has no asterisk,
        /// so the last name is shown as optional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_CanLastName() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.lbl_CanLastName = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_CanLastName";
            @__ctrl.Text = " Last Name";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44100, // 2
                102, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the Last Name caption and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44202, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Last-name box stored in txt_CanLastName, limited to 40 characters in the browser and
        /// editable like the other name boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_CanLastName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = this.txt_CanLastName = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_CanLastName";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44240, // 2
                119, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }

        #line default
        /// <summary>
        /// Closes the last-name row. The candidate-code block built by __BuildControltrCanCode
        /// comes next in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44359, // 2
                106, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// First child of trCanCode, opening a row and a full-width column for the candidate code.
        /// Because it sits inside trCanCode, it renders only when that container is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class='row'>
                                    <div class='col-md-12'>
                                        ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44516, // 2
                154, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption for the candidate code, stored in lbl_CanCode. It is hidden along with its
        /// parent container while trCanCode is not visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_CanCode() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = this.lbl_CanCode = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_CanCode";
            @__ctrl.Text = " Candidate Code";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", " Candidate Code\"");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44670, // 2
                101, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the candidate-code caption and its box, also inside trCanCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44771, // 2
                42, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Candidate-code box stored in txt_CanCode, with the same 40-character limit as the name
        /// boxes. While trCanCode is hidden, this box is not rendered and no value for it is
        /// posted, so its Text is not updated from the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_CanCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = this.txt_CanCode = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_CanCode";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44813, // 2
                115, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the candidate-code column and row. It is the last child of trCanCode, so the
        /// div's contents nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </div>
                            ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44928, // 2
                114, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }

        #line default
        /// <summary>
        /// Server-side div that groups the candidate-code caption and box, so page code can show or
        /// hide them together through the trCanCode field. Visible false hides the whole subtree,
        /// whatever its children's own Visible values are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltrCanCode() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = this.trCanCode = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "trCanCode";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control35();
            // Children are appended in markup order: opening literal, label, spacing literal, text
            // box, closing literal. AddParsedSubObject appends, so the closing literal has to be
            // added last for the HTML to nest properly.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Label @__ctrl44;
            @__ctrl44 = this.__BuildControllbl_CanCode();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.TextBox @__ctrl46;
            @__ctrl46 = this.__BuildControltxt_CanCode();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl37);
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                44465, // 2
                583, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the date-of-birth row with a five-of-twelve column for the caption and box.
        /// __BuildControl__control41 then opens a one-column slot for the calendar icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            
                            <div class='row'>
                                <div class=""col-md-5"">
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45048, // 2
                171, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// DOB caption built as a Label with no ID and no page field. Page code has no direct
        /// reference to it and can reach it only by walking the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "DOB *";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45219, // 2
                66, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the DOB caption and the date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45285, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Date-of-birth box stored in txt_CanDob. With AutoPostBack true, the browser submits the
        /// form when the text has changed and the box loses focus. It has no MaxLength, unlike the
        /// other text boxes here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_CanDob() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = this.txt_CanDob = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_CanDob";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "form-control";
            
            #line 213 "candidatemaster.aspx"
            // TextChanged fires on any postback where the posted date differs from the previous
            // value, including one raised by Save & Resume. Change events run before the button's
            // Click, so txt_CanDob_TextChanged can run ahead of btnSave_Click in the same request.
            @__ctrl.TextChanged += new System.EventHandler(this.txt_CanDob_TextChanged);
            
            #line default
            #line hidden
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45323, // 2
                129, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the five-column DOB column and opens a col-md-1 slot for the icon. The widths add
        /// up to 5 + 1 = 6 of 12, so this row uses half the available width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                                <div class=""col-md-1"">
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45452, // 2
                134, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Calendar icon rendered as an i element with icon classes. Its ID and the imgDOB field
        /// let page code hide it or change its attributes. The class is set through
        /// IAttributeAccessor, so it is written into the tag as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgDOB() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = this.imgDOB = new System.Web.UI.HtmlControls.HtmlGenericControl("i");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fas fa-calendar-alt fa-2x");
            @__ctrl.ID = "imgDOB";
            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45586, // 2
                68, // 3
                false}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Newline and indentation that follow the calendar icon inside the col-md-1 slot, returned
        /// with the same trace call as the other literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #pragma warning disable 1023 
            object[] __context = new object[] {
                @__ctrl, // 0
                null, // 1
                45654, // 2
                38, // 3
                true}; // 4
            this.__PageInspector_SetTraceData(__context);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
