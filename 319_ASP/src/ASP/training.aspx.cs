#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// training_training_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class training_training_aspx : global::Training, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// DebuggerNonUserCode lets Just My Code debugging step over this builder, as it does for
        /// every builder here. The method returns a whitespace literal that
        /// __BuildControl__control6 adds just before hdnPreQsheetId, so the browser gets the same
        /// line break and indentation the markup had between the previous element and that hidden
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The text is emitted verbatim. Changing it only alters whitespace in the response,
            // but dropping the literal would also shift the child positions of every later sibling
            // in the container.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 367 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Setting TemplateControl to this page makes the page the owner used for resolving
            // relative paths and template context for the literal, rather than leaving the owner
            // unset.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 367 "C:\SpineUAT\SpineClient\training\training.aspx"
 // Passes the finished control and a fixed set of values to __PageInspector_SetTraceData before
 // returning it. Every builder here ends with a call of this shape, with values specific to that
 // control.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94198, 42, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnPreQsheetId hidden field. Its value travels to the browser and back in
        /// the form post, so server code can read on postback what the page or script last put into
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPreQsheetId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 368 "C:\SpineUAT\SpineClient\training\training.aspx"
            // This assignment fills the page's hdnPreQsheetId field. Code-behind reaches the
            // control only through this field, so it must run before any handler reads the field's
            // Value.
            this.hdnPreQsheetId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 368 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Same owner assignment as for the literals. The owner is set before the ID, so the
            // control is fully attached to this page before it is named.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 368 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The ID becomes the basis of the posted field name and the rendered client id.
            // Renaming it changes the key the posted value is matched against, and any script that
            // looks the element up by id.
            @__ctrl.ID = "hdnPreQsheetId";
            
            #line default
            #line hidden
#line 368 "C:\SpineUAT\SpineClient\training\training.aspx"
 // Unlike the literal builders, the trace call for this hidden field passes false as its last
 // value. Every server-control builder here passes false and every literal builder passes true.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94240, 54, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that separates hdnPreQsheetId from hdnPreQAS in the
        /// content template's child list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control294() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 369 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 369 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94294, 42, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnPreQAS. It is the only hidden field in this part that has a server-side
        /// handler attached, so changes to its value can drive server logic on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPreQAS() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 370 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Fills the hdnPreQAS page field so hdnPreQAS_ValueChanged and other page code can
            // read the same instance that received the posted value.
            this.hdnPreQAS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 370 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 370 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The ID must stay stable between requests. The posted value is matched to this
            // control by its name, and that match is what lets the ValueChanged comparison take
            // place.
            @__ctrl.ID = "hdnPreQAS";
            
            #line default
            #line hidden
            
            #line 370 "C:\SpineUAT\SpineClient\training\training.aspx"
            // ASP.NET raises ValueChanged during postback processing when the posted value differs
            // from the value the field held before the post. Script that writes a new value into
            // this field and then posts back therefore runs hdnPreQAS_ValueChanged before the
            // click handlers. An unchanged value raises nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnPreQAS_ValueChanged);
            
            #line default
            #line hidden
#line 370 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94336, 89, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between hdnPreQAS and hdnIsLocked. It only keeps the rendered
        /// indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control295() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 371 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 371 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94425, 42, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnIsLocked. The builder sets the ID and registers no event, so the field's
        /// value is read or written only by code that reaches it through the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsLocked() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 372 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Stores the instance in hdnIsLocked on the page. This builder runs when the template
            // is instantiated, so the field is null until then.
            this.hdnIsLocked = @__ctrl;
            
            #line default
            #line hidden
            
            #line 372 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 372 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The ID ties the posted value back to this control on postback, as with the other
            // hidden fields.
            @__ctrl.ID = "hdnIsLocked";
            
            #line default
            #line hidden
#line 372 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94467, 51, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final literal of the UpdatePanel content. It closes the open cell, row and
        /// table that the earlier markup opened around the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control296() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The closing tags here must stay balanced with the opening tags spread across the
            // earlier literals in the template. Editing one side without the other produces broken
            // table markup in the browser.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                " +
                    "</tr>\r\n                            </table>\r\n                        ");
            
            #line 373 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 373 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94518, 146, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel1. The container passed in is the panel's content
        /// container. The method builds 142 children, literal text and server controls alternately,
        /// and appends them one by one. Their order decides the rendered HTML order and each
        /// control's position in the container's Controls collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // One local per child, __ctrl1 to __ctrl142, each typed to its builder's return type.
            // If a builder's return type changes, its local must change with it. The locals are
            // used only to hand each result to AddParsedSubObject.
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.LiteralControl __ctrl4;
            global::System.Web.UI.WebControls.Panel __ctrl5;
            global::System.Web.UI.LiteralControl __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.Label __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.Label __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::System.Web.UI.LiteralControl __ctrl12;
            global::System.Web.UI.WebControls.DropDownList __ctrl13;
            global::System.Web.UI.LiteralControl __ctrl14;
            global::System.Web.UI.WebControls.DropDownList __ctrl15;
            global::System.Web.UI.LiteralControl __ctrl16;
            global::System.Web.UI.LiteralControl __ctrl17;
            global::System.Web.UI.WebControls.Label __ctrl18;
            global::System.Web.UI.LiteralControl __ctrl19;
            global::System.Web.UI.WebControls.DropDownList __ctrl20;
            global::System.Web.UI.LiteralControl __ctrl21;
            global::System.Web.UI.WebControls.Label __ctrl22;
            global::System.Web.UI.LiteralControl __ctrl23;
            global::System.Web.UI.WebControls.Label __ctrl24;
            global::System.Web.UI.LiteralControl __ctrl25;
            global::System.Web.UI.WebControls.DropDownList __ctrl26;
            global::System.Web.UI.LiteralControl __ctrl27;
            global::System.Web.UI.WebControls.Label __ctrl28;
            global::System.Web.UI.LiteralControl __ctrl29;
            global::System.Web.UI.WebControls.DropDownList __ctrl30;
            global::System.Web.UI.LiteralControl __ctrl31;
            global::System.Web.UI.WebControls.Label __ctrl32;
            global::System.Web.UI.LiteralControl __ctrl33;
            global::System.Web.UI.WebControls.TextBox __ctrl34;
            global::System.Web.UI.LiteralControl __ctrl35;
            global::System.Web.UI.WebControls.Label __ctrl36;
            global::System.Web.UI.LiteralControl __ctrl37;
            global::System.Web.UI.WebControls.TextBox __ctrl38;
            global::System.Web.UI.LiteralControl __ctrl39;
            global::System.Web.UI.LiteralControl __ctrl40;
            global::System.Web.UI.WebControls.Label __ctrl41;
            global::System.Web.UI.LiteralControl __ctrl42;
            global::System.Web.UI.WebControls.TextBox __ctrl43;
            global::System.Web.UI.LiteralControl __ctrl44;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl45;
            global::System.Web.UI.LiteralControl __ctrl46;
            global::System.Web.UI.WebControls.Label __ctrl47;
            global::System.Web.UI.LiteralControl __ctrl48;
            global::System.Web.UI.WebControls.TextBox __ctrl49;
            global::System.Web.UI.LiteralControl __ctrl50;
            global::System.Web.UI.WebControls.Label __ctrl51;
            global::System.Web.UI.LiteralControl __ctrl52;
            global::System.Web.UI.WebControls.DropDownList __ctrl53;
            global::System.Web.UI.LiteralControl __ctrl54;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl55;
            global::System.Web.UI.LiteralControl __ctrl56;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl57;
            global::System.Web.UI.LiteralControl __ctrl58;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl59;
            global::System.Web.UI.LiteralControl __ctrl60;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl61;
            global::System.Web.UI.LiteralControl __ctrl62;
            global::System.Web.UI.LiteralControl __ctrl63;
            global::System.Web.UI.WebControls.TextBox __ctrl64;
            global::System.Web.UI.LiteralControl __ctrl65;
            global::System.Web.UI.LiteralControl __ctrl66;
            global::System.Web.UI.WebControls.Label __ctrl67;
            global::System.Web.UI.LiteralControl __ctrl68;
            global::System.Web.UI.WebControls.DropDownList __ctrl69;
            global::System.Web.UI.LiteralControl __ctrl70;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl71;
            global::System.Web.UI.LiteralControl __ctrl72;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl73;
            global::System.Web.UI.LiteralControl __ctrl74;
            global::System.Web.UI.WebControls.Label __ctrl75;
            global::System.Web.UI.LiteralControl __ctrl76;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl77;
            global::System.Web.UI.LiteralControl __ctrl78;
            global::System.Web.UI.WebControls.Label __ctrl79;
            global::System.Web.UI.LiteralControl __ctrl80;
            global::System.Web.UI.WebControls.TextBox __ctrl81;
            global::System.Web.UI.LiteralControl __ctrl82;
            global::System.Web.UI.WebControls.Label __ctrl83;
            global::System.Web.UI.LiteralControl __ctrl84;
            global::System.Web.UI.LiteralControl __ctrl85;
            global::System.Web.UI.WebControls.Label __ctrl86;
            global::System.Web.UI.LiteralControl __ctrl87;
            global::System.Web.UI.WebControls.TextBox __ctrl88;
            global::System.Web.UI.LiteralControl __ctrl89;
            AjaxControlToolkit.CalendarExtender __ctrl90;
            global::System.Web.UI.LiteralControl __ctrl91;
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl92;
            global::System.Web.UI.LiteralControl __ctrl93;
            global::System.Web.UI.WebControls.Label __ctrl94;
            global::System.Web.UI.LiteralControl __ctrl95;
            global::System.Web.UI.WebControls.TextBox __ctrl96;
            global::System.Web.UI.LiteralControl __ctrl97;
            AjaxControlToolkit.CalendarExtender __ctrl98;
            global::System.Web.UI.LiteralControl __ctrl99;
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl100;
            global::System.Web.UI.LiteralControl __ctrl101;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl102;
            global::System.Web.UI.LiteralControl __ctrl103;
            global::System.Web.UI.LiteralControl __ctrl104;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl105;
            global::System.Web.UI.LiteralControl __ctrl106;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl107;
            global::System.Web.UI.LiteralControl __ctrl108;
            global::System.Web.UI.WebControls.Label __ctrl109;
            global::System.Web.UI.LiteralControl __ctrl110;
            global::System.Web.UI.WebControls.TextBox __ctrl111;
            global::System.Web.UI.LiteralControl __ctrl112;
            global::System.Web.UI.WebControls.Label __ctrl113;
            global::System.Web.UI.LiteralControl __ctrl114;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl115;
            global::System.Web.UI.LiteralControl __ctrl116;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl117;
            global::System.Web.UI.LiteralControl __ctrl118;
            global::System.Web.UI.WebControls.HiddenField __ctrl119;
            global::System.Web.UI.LiteralControl __ctrl120;
            global::System.Web.UI.WebControls.HiddenField __ctrl121;
            global::System.Web.UI.LiteralControl __ctrl122;
            global::System.Web.UI.WebControls.HiddenField __ctrl123;
            global::System.Web.UI.LiteralControl __ctrl124;
            global::System.Web.UI.WebControls.HiddenField __ctrl125;
            global::System.Web.UI.LiteralControl __ctrl126;
            global::System.Web.UI.WebControls.HiddenField __ctrl127;
            global::System.Web.UI.LiteralControl __ctrl128;
            global::System.Web.UI.WebControls.HiddenField __ctrl129;
            global::System.Web.UI.LiteralControl __ctrl130;
            global::System.Web.UI.WebControls.HiddenField __ctrl131;
            global::System.Web.UI.LiteralControl __ctrl132;
            global::System.Web.UI.WebControls.HiddenField __ctrl133;
            global::System.Web.UI.LiteralControl __ctrl134;
            global::System.Web.UI.WebControls.HiddenField __ctrl135;
            global::System.Web.UI.LiteralControl __ctrl136;
            global::System.Web.UI.WebControls.HiddenField __ctrl137;
            global::System.Web.UI.LiteralControl __ctrl138;
            global::System.Web.UI.WebControls.HiddenField __ctrl139;
            global::System.Web.UI.LiteralControl __ctrl140;
            global::System.Web.UI.WebControls.HiddenField __ctrl141;
            global::System.Web.UI.LiteralControl __ctrl142;
            // The first child is built before the parser cast. Building a control does not touch
            // the container; only the AddParsedSubObject calls attach anything.
            __ctrl1 = this.__BuildControl__control7();
            // Children go through IParserAccessor.AddParsedSubObject rather than Controls.Add.
            // That is the path parsed markup takes, so a container that handles parsed content
            // specially treats these children the same way.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Each call appends to the end of the container, so the call order below is the render
            // order. Moving a pair of lines moves that control and its surrounding text in the
            // output.
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblCaption();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl4);
            // pnlCount is added as a single child. Whatever the panel holds is built inside its
            // own builder, not in this method.
            __ctrl5 = this.__BuildControlpnlCount();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl7);
            // lblErrMsg and then lblMsg sit near the top of the template, ahead of the input
            // fields.
            __ctrl8 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl12);
            // ddlTrainingType and ddlTrainingMode are the first dropdowns in the form, separated
            // only by a literal.
            __ctrl13 = this.__BuildControlddlTrainingType();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControlddlTrainingMode();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlLabel22();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl19);
            // cboTopics is followed by lblTopicRemark and then by lblSubTopic with ddlSubTopic.
            // These topic-related controls stay adjacent in the child list.
            __ctrl20 = this.__BuildControlcboTopics();
            __parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControllblTopicRemark();
            __parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControllblSubTopic();
            __parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.__BuildControlddlSubTopic();
            __parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl27);
            __ctrl28 = this.__BuildControlLabel30();
            __parser.AddParsedSubObject(__ctrl28);
            __ctrl29 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl29);
            __ctrl30 = this.__BuildControlddlTrainingCategory();
            __parser.AddParsedSubObject(__ctrl30);
            __ctrl31 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl31);
            __ctrl32 = this.__BuildControlLabel23();
            __parser.AddParsedSubObject(__ctrl32);
            __ctrl33 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl33);
            // txtCode, txtName and txtAlias are added in that order, each preceded by its label
            // control and surrounding literal text.
            __ctrl34 = this.__BuildControltxtCode();
            __parser.AddParsedSubObject(__ctrl34);
            __ctrl35 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl35);
            __ctrl36 = this.__BuildControllblFrom();
            __parser.AddParsedSubObject(__ctrl36);
            __ctrl37 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl37);
            __ctrl38 = this.__BuildControltxtName();
            __parser.AddParsedSubObject(__ctrl38);
            __ctrl39 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl39);
            __ctrl40 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl40);
            __ctrl41 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl41);
            __ctrl42 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl42);
            __ctrl43 = this.__BuildControltxtAlias();
            __parser.AddParsedSubObject(__ctrl43);
            __ctrl44 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl44);
            // Whole table rows built as HtmlTableRow server controls, such as this one,
            // trVisibility, trQas, trPreQas and trQasNote, each count as one child here. Their
            // cells and inner controls come from each row's own builder, so showing or hiding a
            // row affects everything inside it.
            __ctrl45 = this.__BuildControltr_TrainingLevel_CredMin();
            __parser.AddParsedSubObject(__ctrl45);
            __ctrl46 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl46);
            __ctrl47 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl47);
            __ctrl48 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl48);
            __ctrl49 = this.__BuildControltxtConductBy();
            __parser.AddParsedSubObject(__ctrl49);
            __ctrl50 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl50);
            __ctrl51 = this.__BuildControlLabel21();
            __parser.AddParsedSubObject(__ctrl51);
            __ctrl52 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl52);
            // cboType comes after txtConductBy and its label, and ends the run of plain fields
            // before the group of conditional rows.
            __ctrl53 = this.__BuildControlcboType();
            __parser.AddParsedSubObject(__ctrl53);
            __ctrl54 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl54);
            __ctrl55 = this.__BuildControltrVisibility();
            __parser.AddParsedSubObject(__ctrl55);
            __ctrl56 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl56);
            __ctrl57 = this.__BuildControltrQas();
            __parser.AddParsedSubObject(__ctrl57);
            __ctrl58 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl58);
            __ctrl59 = this.__BuildControltrPreQas();
            __parser.AddParsedSubObject(__ctrl59);
            __ctrl60 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl60);
            __ctrl61 = this.__BuildControltrQasNote();
            __parser.AddParsedSubObject(__ctrl61);
            __ctrl62 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl62);
            __ctrl63 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl63);
            // txtPresentationOrder is framed by literals on both sides. The two consecutive
            // literals before it close one cell or row and open the next.
            __ctrl64 = this.__BuildControltxtPresentationOrder();
            __parser.AddParsedSubObject(__ctrl64);
            __ctrl65 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl65);
            __ctrl66 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl66);
            __ctrl67 = this.__BuildControllblTrainingGroup();
            __parser.AddParsedSubObject(__ctrl67);
            __ctrl68 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl68);
            __ctrl69 = this.__BuildControlddlTrainingGroup();
            __parser.AddParsedSubObject(__ctrl69);
            __ctrl70 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl70);
            // trHeaderAddInfo and trOnlineGroup are whole rows. trOnlineGroup is followed by
            // Label9, which sits in markup outside those rows.
            __ctrl71 = this.__BuildControltrHeaderAddInfo();
            __parser.AddParsedSubObject(__ctrl71);
            __ctrl72 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl72);
            __ctrl73 = this.__BuildControltrOnlineGroup();
            __parser.AddParsedSubObject(__ctrl73);
            __ctrl74 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl74);
            __ctrl75 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl75);
            __ctrl76 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl76);
            __ctrl77 = this.__BuildControltrStatus();
            __parser.AddParsedSubObject(__ctrl77);
            __ctrl78 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl78);
            __ctrl79 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl79);
            __ctrl80 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl80);
            // txtTiming is followed by lblTimingDisp. A label is added next to the timing textbox
            // in the same stretch of markup.
            __ctrl81 = this.__BuildControltxtTiming();
            __parser.AddParsedSubObject(__ctrl81);
            __ctrl82 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl82);
            __ctrl83 = this.__BuildControllblTimingDisp();
            __parser.AddParsedSubObject(__ctrl83);
            __ctrl84 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl84);
            __ctrl85 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl85);
            __ctrl86 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl86);
            __ctrl87 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl87);
            // txtStartDate, then a literal, then its CalendarExtender, then a literal, then
            // RequiredFieldStartDate. The extender and validator follow the textbox in child
            // order, mirroring their placement in the markup.
            __ctrl88 = this.__BuildControltxtStartDate();
            __parser.AddParsedSubObject(__ctrl88);
            __ctrl89 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl89);
            __ctrl90 = this.__BuildControltxtStartDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl90);
            __ctrl91 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl91);
            __ctrl92 = this.__BuildControlRequiredFieldStartDate();
            __parser.AddParsedSubObject(__ctrl92);
            __ctrl93 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl93);
            __ctrl94 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl94);
            __ctrl95 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl95);
            // The end-date group repeats the start-date pattern: txtEndDate, a literal,
            // txtEndDate_CalendarExtender, a literal, then RequiredFieldEndDate.
            __ctrl96 = this.__BuildControltxtEndDate();
            __parser.AddParsedSubObject(__ctrl96);
            __ctrl97 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl97);
            __ctrl98 = this.__BuildControltxtEndDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl98);
            __ctrl99 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl99);
            __ctrl100 = this.__BuildControlRequiredFieldEndDate();
            __parser.AddParsedSubObject(__ctrl100);
            __ctrl101 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(__ctrl101);
            // trPropLastEnroll, trDurationBatch and trPerheadCost are whole-row children. Each is
            // separated from the next by literal text.
            __ctrl102 = this.__BuildControltrPropLastEnroll();
            __parser.AddParsedSubObject(__ctrl102);
            __ctrl103 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl103);
            __ctrl104 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl104);
            __ctrl105 = this.__BuildControltrDurationBatch();
            __parser.AddParsedSubObject(__ctrl105);
            __ctrl106 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl106);
            __ctrl107 = this.__BuildControltrPerheadCost();
            __parser.AddParsedSubObject(__ctrl107);
            __ctrl108 = this.__BuildControl__control237();
            __parser.AddParsedSubObject(__ctrl108);
            __ctrl109 = this.__BuildControllblTraininghrs();
            __parser.AddParsedSubObject(__ctrl109);
            __ctrl110 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl110);
            // txtTrainingHrs sits between lblTraininghrs and Label16.
            __ctrl111 = this.__BuildControltxtTrainingHrs();
            __parser.AddParsedSubObject(__ctrl111);
            __ctrl112 = this.__BuildControl__control239();
            __parser.AddParsedSubObject(__ctrl112);
            __ctrl113 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(__ctrl113);
            __ctrl114 = this.__BuildControl__control240();
            __parser.AddParsedSubObject(__ctrl114);
            // trVenuHeader and trVenuBody are added as two separate rows, each one child.
            __ctrl115 = this.__BuildControltrVenuHeader();
            __parser.AddParsedSubObject(__ctrl115);
            __ctrl116 = this.__BuildControl__control245();
            __parser.AddParsedSubObject(__ctrl116);
            __ctrl117 = this.__BuildControltrVenuBody();
            __parser.AddParsedSubObject(__ctrl117);
            __ctrl118 = this.__BuildControl__control284();
            __parser.AddParsedSubObject(__ctrl118);
            // From txtHFld on, the template ends with a run of hidden fields, each separated by a
            // whitespace literal: hdnQsheetId, hdnQAS, hdnTrId, hdnTrn, hdnTrCall, hdnBackPageMnu,
            // hdnUploadedFile, hdnCalfrom, hdnPreQsheetId, hdnPreQAS and hdnIsLocked.
            __ctrl119 = this.__BuildControltxtHFld();
            __parser.AddParsedSubObject(__ctrl119);
            __ctrl120 = this.__BuildControl__control285();
            __parser.AddParsedSubObject(__ctrl120);
            __ctrl121 = this.__BuildControlhdnQsheetId();
            __parser.AddParsedSubObject(__ctrl121);
            __ctrl122 = this.__BuildControl__control286();
            __parser.AddParsedSubObject(__ctrl122);
            __ctrl123 = this.__BuildControlhdnQAS();
            __parser.AddParsedSubObject(__ctrl123);
            __ctrl124 = this.__BuildControl__control287();
            __parser.AddParsedSubObject(__ctrl124);
            __ctrl125 = this.__BuildControlhdnTrId();
            __parser.AddParsedSubObject(__ctrl125);
            __ctrl126 = this.__BuildControl__control288();
            __parser.AddParsedSubObject(__ctrl126);
            __ctrl127 = this.__BuildControlhdnTrn();
            __parser.AddParsedSubObject(__ctrl127);
            __ctrl128 = this.__BuildControl__control289();
            __parser.AddParsedSubObject(__ctrl128);
            __ctrl129 = this.__BuildControlhdnTrCall();
            __parser.AddParsedSubObject(__ctrl129);
            __ctrl130 = this.__BuildControl__control290();
            __parser.AddParsedSubObject(__ctrl130);
            __ctrl131 = this.__BuildControlhdnBackPageMnu();
            __parser.AddParsedSubObject(__ctrl131);
            __ctrl132 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl132);
            __ctrl133 = this.__BuildControlhdnUploadedFile();
            __parser.AddParsedSubObject(__ctrl133);
            __ctrl134 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(__ctrl134);
            __ctrl135 = this.__BuildControlhdnCalfrom();
            __parser.AddParsedSubObject(__ctrl135);
            __ctrl136 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl136);
            __ctrl137 = this.__BuildControlhdnPreQsheetId();
            __parser.AddParsedSubObject(__ctrl137);
            __ctrl138 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(__ctrl138);
            __ctrl139 = this.__BuildControlhdnPreQAS();
            __parser.AddParsedSubObject(__ctrl139);
            __ctrl140 = this.__BuildControl__control295();
            __parser.AddParsedSubObject(__ctrl140);
            __ctrl141 = this.__BuildControlhdnIsLocked();
            __parser.AddParsedSubObject(__ctrl141);
            // The closing literal from __BuildControl__control296 must be the last child. Adding
            // anything after it would render outside the table it closes.
            __ctrl142 = this.__BuildControl__control296();
            __parser.AddParsedSubObject(__ctrl142);
        }
        
        /// <summary>
        /// Builds the PostBackTrigger for UpdatePanel1. A PostBackTrigger makes its target control
        /// submit the whole page in a normal postback instead of the panel's asynchronous partial
        /// update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger __BuildControl__control298() {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();
            
            #line 13 "C:\SpineUAT\SpineClient\training\training.aspx"
            // ControlID is matched by string against a control's ID when the trigger is resolved.
            // Renaming that control without updating this string leaves the trigger pointing at
            // nothing.
            @__ctrl.ControlID = "btnUpdate";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the trigger collection passed in, which the UpdatePanel builder supplies as its
        /// own Triggers collection. Currently this adds a single PostBackTrigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control297(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.PostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control298();
            // Adding to the collection registers the trigger with the owning panel. A trigger that
            // is built but never added has no effect.
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdatePanel1. The panel does not build its content here; it keeps a template and
        /// a trigger list, and its content is created later from __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 9 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Fills the UpdatePanel1 page field so page code can reach the panel, for example to
            // read its properties or request a refresh.
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 9 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            // CompiledTemplateBuilder wraps __BuildControl__control6 as a BuildTemplateMethod
            // delegate. The panel calls it when it instantiates its content, passing its content
            // container as the argument that method receives.
            global::System.Web.UI.CompiledTemplateBuilder __template;
            __template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            // Assigning ContentTemplate stores the delegate only. None of the 142 children exist
            // yet, so the page fields they fill, such as hdnIsLocked, are still null at this
            // point.
            @__ctrl.ContentTemplate = __template;
            
            #line 9 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The panel's ID becomes part of the naming container prefix used by the
            // partial-update protocol to find the panel again on asynchronous postbacks.
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            // Triggers are registered after the template and ID are set, by handing the panel's
            // Triggers collection to the helper that adds the btnUpdate PostBackTrigger.
            this.__BuildControl__control297(@__ctrl.Triggers);
#line 9 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29395, 65327, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that follows the panel's region. It closes the current cell and row,
        /// adds a row holding a horizontal rule, and opens a new row and cell that stay open for
        /// the next child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The cell opened at the end of this text stays open and must be closed by later
            // literal text. Here __BuildControl__control300 begins by closing a cell and row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n              " +
                    "  <td>\r\n                    <hr />\r\n                </td>\r\n            </tr" +
                    ">\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 375 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 375 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94722, 214, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnSave. Its click first runs client script and validation group checks, then
        /// posts back to btnSave_Click on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            // ApplyStyleSheetSkin applies the page's style sheet theme skin for buttons before the
            // explicit settings below. Properties set after it, such as CssClass, override the
            // skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            // With ValidationGroup set to groupSave, only validators in that same group are
            // evaluated for this button. Validators with a different or empty group do not block a
            // Save.
            @__ctrl.ValidationGroup = "groupSave";
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The client handler runs in the browser on click. If ValidateForm returns false the
            // browser cancels the submit, so no postback reaches the server. A true result lets
            // the form submit.
            @__ctrl.OnClientClick = "return ValidateForm();";
            
            #line default
            #line hidden
            
            #line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
            // btnSave_Click runs on the server only when a postback identifies this button as the
            // one clicked. If the client script blocks the submit, the handler never runs.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
#line 381 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94936, 188, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnClear. Its text reads Cancel while its field and handler use the Clear name,
        /// and it has no client script or validation group of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            this.btnClear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Same theme skin step as for btnSave. The skin is applied first, and the CssClass
            // assignment that follows then overrides it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
#line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ID = "btnClear";
            
            #line default
            #line hidden
#line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The visible caption is Cancel. Code that finds this button by ID or field still uses
            // btnClear.
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Clicks go to btnClear_Click on the server through a normal postback.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            
            #line default
            #line hidden
#line 382 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95124, 129, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the button row and opens a new row with one cell spanning two
        /// columns. That cell holds lblErrMsg2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n           " +
                    "     <td colspan=\"2\">\r\n                    ");
            
            #line 385 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 385 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95253, 116, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg2, a second error label placed below the buttons, separate from
        /// lblErrMsg inside the UpdatePanel content. It has only an ID and the theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 386 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Fills the lblErrMsg2 page field so handlers can write messages into it.
            this.lblErrMsg2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 386 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 386 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
#line 386 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ID = "lblErrMsg2";
            
            #line default
            #line hidden
#line 386 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95369, 54, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the error-label row, adds a fixed 20-pixel spacer row, and then
        /// closes the table and the enclosing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control301() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This text closes the table and div opened earlier in the page. It has to stay
            // balanced with those opening tags.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n              " +
                    "  <td style=\"height: 20px\"></td>\r\n            </tr>\r\n        </table>\r\n   " +
                    " </div>\r\n    ");
            
            #line 389 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 389 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95423, 163, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before QList1 inside Panel3. Unlike most literal builders
        /// here, it sets no TemplateControl and only traces and returns the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
#line 398 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95724, 10, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates QList1, an instance of the usercontrols_qlist_ascx user control type, which
        /// Panel3 hosts between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_qlist_ascx __BuildControlQList1() {
            usercontrols_qlist_ascx @__ctrl;
            @__ctrl = new usercontrols_qlist_ascx();
            
            #line 401 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Fills the QList1 page field so page code can call into the hosted user control.
            this.QList1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 401 "C:\SpineUAT\SpineClient\training\training.aspx"
            // A user control is set up with InitializeAsUserControl against the page instead of
            // the TemplateControl assignment used for plain controls. This connects it to the page
            // so it can build its own child controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
#line 401 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ID = "QList1";
            
            #line default
            #line hidden
#line 401 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95734, 40, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after QList1. Like __BuildControl__control302, it skips the
        /// TemplateControl assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
#line 403 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95774, 6, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Panel3. The builder gives it a hidden-by-default style, a fixed 600 by 500 pixel
        /// box with both scroll bars, and the modalPopup class, then fills it with a literal,
        /// QList1 and another literal in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 396 "C:\SpineUAT\SpineClient\training\training.aspx"
            this.Panel3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 396 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 396 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
#line 396 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The ID is set before the inline style. Directly after it, display: none is written
            // as a raw attribute, so the panel renders hidden and stays invisible in the browser
            // until something changes that style.
            @__ctrl.ID = "Panel3";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            
            #line 398 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Width and Height are fixed pixel Units. Content larger than 600 by 500 pixels is not
            // clipped away but scrolls, because of the next setting.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 398 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 398 "C:\SpineUAT\SpineClient\training\training.aspx"
            // ScrollBars.Both renders overflow scrolling on both axes, so long content inside
            // QList1 stays reachable within the fixed box.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Both;
            
            #line default
            #line hidden
#line 398 "C:\SpineUAT\SpineClient\training\training.aspx"
            // modalPopup is the CSS class applied to the rendered element. Its look comes from
            // style sheets, not from this code.
            @__ctrl.CssClass = "modalPopup";
            
            #line default
            #line hidden

            // Panel3's children are built and attached here rather than through a separate
            // template method, so they exist as soon as this builder returns.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control302();
            // Uses the same IParserAccessor path as the UpdatePanel template. The three
            // AddParsedSubObject calls append, so the output is the literal, then QList1, then the
            // literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::usercontrols_qlist_ascx __ctrl2;
            __ctrl2 = this.__BuildControlQList1();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl3);
#line 396 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95586, 206, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates Panel3 from SqlDataSource2 in the page markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 406 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 406 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95792, 6, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2. The builder sets only the owner and ID; no connection string,
        /// command or parameters are assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 408 "C:\SpineUAT\SpineClient\training\training.aspx"
            // Fills the SqlDataSource2 page field, so page code can configure or call the data
            // source at run time.
            this.SqlDataSource2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 408 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 408 "C:\SpineUAT\SpineClient\training\training.aspx"
            // A data-bound control finds this source through its DataSourceID, which must match
            // this ID string exactly.
            @__ctrl.ID = "SqlDataSource2";
            
            #line default
            #line hidden
#line 408 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95798, 74, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between SqlDataSource2 and SqlDataSource3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 409 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 409 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95872, 6, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource3. As with SqlDataSource2, only the owner and ID are set in this
        /// builder, so it has no connection or query from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 411 "C:\SpineUAT\SpineClient\training\training.aspx"
            this.SqlDataSource3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 411 "C:\SpineUAT\SpineClient\training\training.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 411 "C:\SpineUAT\SpineClient\training\training.aspx"
            // The ID is the lookup key for any control that names this source in its DataSourceID.
            // Renaming it breaks that binding without a compile-time error.
            @__ctrl.ID = "SqlDataSource3";
            
            #line default
            #line hidden
#line 411 "C:\SpineUAT\SpineClient\training\training.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95878, 74, false }); 
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
