/*
 * Builds part of the candidate form's server control tree, one private builder per control. Each
 * builder creates a control and sets its ID, text and styling; server controls are also stored in
 * page fields. Every builder then reports the control through __PageInspector_SetTraceData and
 * returns it. The PreferenceTab builder is the assembling step shown here: it calls a chain of
 * builders and appends each result to a div through IParserAccessor.AddParsedSubObject, so the
 * order of those calls is the render order. The resume slot and the first two document slots each
 * have a label, a FileUpload, a HyperLink whose body is a bracketed placeholder literal, and a
 * 14-pixel remove ImageButton with its own click handler, plus whitespace and row-markup literals
 * between them.
 */
namespace ASP
{
    public partial class candidate_candidatemaster_aspx : CandidateMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds a whitespace-only LiteralControl that PreferenceTab appends as its next-to-last
        /// child, so it shapes only the emitted HTML text and not the page's behaviour.
        /// DebuggerNonUserCode, used on every builder here, makes the debugger step over these
        /// methods by default when Just My Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control282()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            
        #line 165 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // Passes the new control, a null and a fixed set of values to the Page Inspector hook. The
 // surrounding #line directives attribute this statement to the markup file, so errors and
 // breakpoints point there. The final argument is true for every LiteralControl in this file and
 // false for the server controls and the PreferenceTab div.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96160, 32, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the last child that PreferenceTab appends: a line break and indentation that end
        /// the div's inner content before the div's closing tag is written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control283()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
        #line 174 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96207, 26, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the PreferenceTab div and fills it by calling the child builders one after
        /// another, appending each result with AddParsedSubObject, so reordering the calls reorders
        /// the rendered form. Labels and TextBoxes alternate, separated by LiteralControls that
        /// carry the markup between them. The pairs cover experience years and months, skill set,
        /// notice period, previous organisation, last position, last and expected salary, preferred
        /// location, two remarks, emergency contact name, number and relation, and languages known.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlPreferenceTab()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl renders whatever tag name it is given, so this becomes a plain
            // div element carrying the attributes added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
        #line 175 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // The field is assigned before any property is set, so page code that reads PreferenceTab gets
 // this same instance. Each run of this builder creates a new div and overwrites the field.
 this.PreferenceTab = @__ctrl;
            
            #line default
            #line hidden

            // Records this class as the div's template owner. Among the builders shown, only this
            // div and the literal from control284 get a TemplateControl assignment.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "PreferenceTab";
            // HtmlGenericControl has no CssClass property, so the class goes through Attributes
            // and is written verbatim as the div's class attribute; both class names must exist in
            // the site's stylesheet for the styling to apply.
            @__ctrl.Attributes["class"] = "form-steps job-application-form";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control247();
            // All children go through the div's IParserAccessor, the same entry point the markup
            // parser uses. Each AddParsedSubObject call appends to the div's Controls collection,
            // so the first call produces the first rendered child.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each builder call returns a freshly created control. Calling a builder twice would
            // therefore add two separate children, and skipping a call drops that piece of markup
            // from the output.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control248();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control249();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control250();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Server controls are appended exactly like the literals around them. The literal
            // between a label and the next control is what keeps their markup apart in the
            // rendered page.
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLblTotalexp();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control251();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLblyear();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control252();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Each TextBox that follows comes from its own builder and is appended right after the
            // literal that precedes it. Inserting a new field means adding its label, literal and
            // box calls in the same interleaved pattern.
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtYears();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control253();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControlLblmonth();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control254();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtMonths();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control255();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControlLblSkillSets();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control256();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControltxtSkillSet();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control257();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControlLblNoticeperoid();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control258();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtNoticePeriod();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control259();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblPrveOrg();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control260();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.TextBox @__ctrl25;
            @__ctrl25 = this.@__BuildControltxtPrevOrg();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control261();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblLastPosition();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control262();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtLastPosition();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control263();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.@__BuildControllblLastSal();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control264();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.TextBox @__ctrl33;
            @__ctrl33 = this.@__BuildControltxtLastSal();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control265();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.@__BuildControllblExpectedSal();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control266();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.TextBox @__ctrl37;
            @__ctrl37 = this.@__BuildControltxtExpectedSal();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control267();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.@__BuildControllbl_PrefLocation();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control268();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.@__BuildControltxt_PrefLocation();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control269();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.Label @__ctrl43;
            @__ctrl43 = this.@__BuildControlLblRefRemark();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control270();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.TextBox @__ctrl45;
            @__ctrl45 = this.@__BuildControltxtRefRemark();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control271();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.@__BuildControlLblMediRemark();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control272();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.@__BuildControltxtMediRemark();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control273();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.@__BuildControllblEmergCPName();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control274();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.TextBox @__ctrl53;
            @__ctrl53 = this.@__BuildControltxtEmergCPName();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control275();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.Label @__ctrl55;
            @__ctrl55 = this.@__BuildControllblEmergCPNo();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control276();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl57;
            @__ctrl57 = this.@__BuildControltxtEmergCPNo();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control277();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59;
            @__ctrl59 = this.@__BuildControllblEmergCPRelation();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control278();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.TextBox @__ctrl61;
            @__ctrl61 = this.@__BuildControltxtEmergCPRelation();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control279();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63;
            @__ctrl63 = this.@__BuildControllblLanguagesKnwn();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control280();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.TextBox @__ctrl65;
            @__ctrl65 = this.@__BuildControltxtLanguagesKnwn();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control281();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl67;
            // The two closing literals come from builders defined just below this method's callers
            // in this file. They are added last so their whitespace sits right before the div's
            // end tag.
            @__ctrl67 = this.@__BuildControl__control282();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control283();
            @__parser.AddParsedSubObject(@__ctrl68);
            
            #line 234 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // The div reports itself to the Page Inspector only after every child has been added, with false
 // as the final argument like the other server controls.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 87967, 8272, false });
            
            #line default
            #line hidden
            // Returns the filled div; it renders only once the caller adds it to a parent control
            // in the page's tree.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds a whitespace literal of two line breaks with indentation. Unlike the other
        /// literals here, it is also given this class as its TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control284()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        \r\n                        ");
            @__ctrl.TemplateControl = this;
            
        #line 236 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96239, 52, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Returns another indentation-only literal; like the other spacer literals, changing its
        /// text alters only the HTML source layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control285()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
        #line 268 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96367, 30, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the upload section's heading as raw markup. LiteralControl writes its text
        /// exactly as given, so the h2 element and its border-bottom and tabTitle classes reach the
        /// browser unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control286()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <h2 class=\"border-bottom tabTitle\">Upload Resume</h2>\r\n                            ");
            
        #line 270 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96490, 113, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a row div and a col-md-12 div without closing them. The matching closing tags come
        /// from the start of control292's text, so whatever renders between these two literals sits
        /// inside that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control287()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n                            <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>\r\n                                    ");
            
        #line 272 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96657, 146, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the resume label. The field is assigned first, the skin applied next, then ID,
        /// text and attribute are set, so these explicit values override anything the skin sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_ResumeFile()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line 273 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.lbl_ResumeFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 273 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // Applies the page's stylesheet-theme skin for this control type now. Because it runs before the
 // property assignments below, those assignments win over skin values; moving it after them would
 // let the skin overwrite them.
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbl_ResumeFile";
            @__ctrl.Text = "Resume File *";
            // The for value is set through Attributes, so it is written verbatim as an HTML
            // attribute on the rendered label element instead of being resolved to a control's
            // client ID.
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
        #line 273 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96803, 104, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal placed between the resume label and its file picker in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control288()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 274 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96907, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the resume file picker, which renders as an input of type file. Page code reads
        /// the posted file on postback through the txt_ResumeFile field assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControltxt_ResumeFile()
        {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
        #line 275 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.txt_ResumeFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 275 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            // The form-control class is set after the skin is applied, so it replaces any CssClass
            // the skin supplies.
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "txt_ResumeFile";
            
        #line 275 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96945, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal that follows the resume file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control289()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 276 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97037, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the bracketed text that becomes the body of the resume link. The brackets are
        /// plain characters in the literal, not a binding expression, so the text renders exactly
        /// as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control290()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("[lnktxt_ResumeFile]");
            
        #line 278 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97223, 19, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the link for the resume file. It sets the field, applies the skin, sets font
        /// weight, colour, ID and target, and then adds the placeholder literal as its only child.
        /// No NavigateUrl is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnktxt_ResumeFile()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
        #line 279 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.lnktxt_ResumeFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 279 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 280 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // Bold is set to false explicitly, so a skin that makes links bold is overridden for this link.
 @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 281 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 // The three-argument FromArgb produces a fully opaque colour with red 0, green 102 and blue 153.
 // Each value is cast through byte to int, which keeps it in the 0 to 255 range. The link renders
 // with this colour as an inline style.
 @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            @__ctrl.ID = "lnktxt_ResumeFile";
            // A target of _blank makes the browser open the link in a new tab or window, so the
            // form page stays loaded.
            @__ctrl.Target = "_blank";
            // The placeholder literal becomes the link's child content. Because the link has no
            // Text set here, that child is what the link displays as parsed.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control290();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 282 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97075, 183, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal that separates the resume link from its remove button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control291()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 289 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97258, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the remove button next to the resume link. Clicking it posts the form back, and
        /// during postback event processing the page runs imgDelFile_Click on this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
        #line 290 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.imgDelFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 290 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // Unit.Pixel(14) fixes both height and width to 14 pixels, so the image renders as a
            // 14 by 14 icon whatever its native size.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            // The vertical-align style keeps the small icon centred against the neighbouring link
            // text on the same line.
            @__ctrl.Attributes["Style"] = "vertical-align: middle;";
            // The handler is attached while the control is built, so it is in place before
            // postback events are raised. Without this line the button would still post back, but
            // nothing would handle the click.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            
        #line 290 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97296, 237, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the resume row's column and row divs, then opens the next row and column for the
        /// first extra document slot. Its text must stay balanced with control287's opening tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control292()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>\r\n                                    ");
            
        #line 291 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97533, 218, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first extra document's label, stored in lblCanDocument1. Here
        /// exampleInputEmail1 is set as a CSS class, whereas the resume label sets it as a for
        /// attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCanDocument1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line 293 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.lblCanDocument1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 293 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblCanDocument1";
            @__ctrl.CssClass = "exampleInputEmail1";
            @__ctrl.Text = "Document 1";
            
        #line 293 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97751, 107, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal between the first document label and its file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control293()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 294 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97858, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first document's file picker, stored in fuCanDocument1 for reading the posted
        /// file; it gets the same form-control class as the resume picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuCanDocument1()
        {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
        #line 295 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.fuCanDocument1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 295 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "fuCanDocument1";
            
        #line 295 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97896, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal after the first document's file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control294()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 296 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97988, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Bracketed placeholder that becomes the body of hlCanDoc1, rendered as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control295()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("[lnktxt_CanDoc1]");
            
        #line 298 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98166, 16, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first document's link with the same bold, colour and _blank settings as the
        /// resume link. It holds the placeholder literal as its only child, and no URL is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlCanDoc1()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
        #line 299 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.hlCanDoc1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 299 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 300 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 301 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            @__ctrl.ID = "hlCanDoc1";
            @__ctrl.Target = "_blank";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control295();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 302 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98026, 172, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal between the first document's link and its remove button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control296()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 308 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98198, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first document's 14-pixel remove button; a click posts back and runs
        /// imgbtnCanDoc1_Click. The handler is wired here at build time, as for the resume button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgbtnCanDoc1()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
        #line 309 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.imgbtnCanDoc1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 309 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "imgbtnCanDoc1";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            @__ctrl.Attributes["Style"] = "vertical-align: middle;";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgbtnCanDoc1_Click);
            
        #line 309 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98236, 243, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the first document's row and column, then opens the row and column for the second
        /// document slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control297()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>\r\n                                    ");
            
        #line 310 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98479, 218, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the second document's label, stored in lblCanDocument2, with the same skin, CSS
        /// class and ordering as the first document's label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCanDocument2()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line 312 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.lblCanDocument2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 312 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblCanDocument2";
            @__ctrl.CssClass = "exampleInputEmail1";
            @__ctrl.Text = "Document 1";
            
        #line 312 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98697, 107, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal between the second document label and its file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control298()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 313 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98804, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the second document's file picker, stored in fuCanDocument2; page code reads the
        /// posted file through this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuCanDocument2()
        {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
        #line 314 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.fuCanDocument2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 314 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "fuCanDocument2";
            
        #line 314 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98842, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal after the second document's file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control299()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 315 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98934, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Bracketed placeholder that becomes the body of hlCanDoc2, rendered as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control300()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("[lnktxt_CanDoc2]");
            
        #line 317 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99112, 16, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the second document's link with the resume link's styling and a _blank target.
        /// The placeholder literal is appended as its only child through IParserAccessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlCanDoc2()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
        #line 318 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.hlCanDoc2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 318 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 319 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 320 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            @__ctrl.ID = "hlCanDoc2";
            @__ctrl.Target = "_blank";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control300();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 321 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98972, 172, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal between the second document's link and its remove button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control301()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 327 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99144, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the second document's remove button; a click posts back and runs
        /// imgbtnCanDoc2_Click, attached here while the control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgbtnCanDoc2()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
        #line 328 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.imgbtnCanDoc2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 328 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "imgbtnCanDoc2";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            @__ctrl.Attributes["Style"] = "vertical-align: middle;";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgbtnCanDoc2_Click);
            
        #line 328 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99182, 243, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the second document's row and column, then opens the row and column for the third
        /// document slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control302()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>\r\n                                    ");
            
        #line 329 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99425, 218, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third document's label, stored in lblCanDocument3, following the same
        /// skin-then-properties order as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCanDocument3()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line 331 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.lblCanDocument3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 331 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblCanDocument3";
            @__ctrl.CssClass = "exampleInputEmail1";
            @__ctrl.Text = "Document 1";
            
        #line 331 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99643, 107, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal between the third document label and its file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control303()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 332 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99750, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third document's file picker, stored in fuCanDocument3 and styled with
        /// form-control like the other pickers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuCanDocument3()
        {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
        #line 333 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 this.fuCanDocument3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 333 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "fuCanDocument3";
            
        #line 333 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99788, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Indentation literal after the third document's file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control304()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 335 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99880, 38, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the bracketed placeholder text for the third document's link body; the brackets
        /// are literal characters and render unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control305()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("[lnktxt_CanDoc3]");
            
        #line 337 "C:\2508\SpineRecruitment\Candidate\candidatemaster.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100058, 16, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
