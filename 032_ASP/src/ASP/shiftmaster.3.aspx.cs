/*
 * Builds part of the shift master page's control tree. Each private method creates one control or
 * literal markup fragment, sets its properties, stores server controls in the page's fields and
 * returns the result. Container methods call these builders in a fixed order and append each
 * result with AddParsedSubObject, so the rendered order follows the call order. The General tab,
 * TabPanel1, takes its body from a compiled template that places UpdatePanel2, whose own template
 * lays out a run of settings checkboxes between HTML fragments. A slab settings section sets up a
 * type drop-down with four fixed items, a scrolling panel holding a paged, selectable grid bound
 * by ID to SqlDataSource2, and a time-from text box. Template builders run only when the owning
 * control instantiates its template, not when the template delegate is assigned.
 */
namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns the fragment that closes the current settings row, adds a spacer row holding a
        /// non-breaking space, and closes the table. control137 appends it after tdCoEncashment, so
        /// the tags it closes must be opened by earlier fragments in that same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        private System.Web.UI.LiteralControl __BuildControl__control171()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </tr>
                                                                        <tr>
                                                                            <td>&nbsp;
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                    ");
            // Setting TemplateControl ties the literal to this page as its containing template.
            // Most builders here set it right after construction.
            @__ctrl.TemplateControl = this;
            // Passes the new control and four further values, unchanged, to the page's trace-data
            // hook. In this file the final flag is true for every literal and false for every
            // server control.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    80503,
                    555,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace-only literal that control137 appends last, after control171. It
        /// adds no tags and only keeps the indentation of the surrounding markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81079,
                    66,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for UpdatePanel2's content. The panel calls it with its content
        /// container, and it appends 49 children in a fixed order. AddParsedSubObject always
        /// appends to the end, so moving a call moves where that control renders relative to the
        /// literal HTML around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control138();
            // The container is cast once to IParserAccessor and reused for every append. For an
            // ordinary container control, AddParsedSubObject adds the object to its Controls
            // collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            // From here the sequence alternates one literal fragment with one CheckBox, for twenty
            // checkboxes up to chkIsAvlShiftChange. The pattern breaks only at three consecutive
            // literals after chkAvailableForAutoShift and at Label35.
            @__ctrl3 = this.__BuildControlchkReduceLunchHr();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.__BuildControlchkConvertWOPtoCo();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.__BuildControlchkConvertPHPtoCo();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.CheckBox @__ctrl9;
            @__ctrl9 = this.__BuildControlchkRemoveSwipeOndayOfApp();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.CheckBox @__ctrl11;
            @__ctrl11 = this.__BuildControlchkODLeave();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.CheckBox @__ctrl13;
            @__ctrl13 = this.__BuildControlchkLeave_PL();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.CheckBox @__ctrl15;
            @__ctrl15 = this.__BuildControlchkLeave_CL();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.CheckBox @__ctrl17;
            @__ctrl17 = this.__BuildControlchkLeave_SL();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.__BuildControlchkLeave_OL();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlchkLeave_CO();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.CheckBox @__ctrl23;
            @__ctrl23 = this.__BuildControlchkLeave_LWP();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.CheckBox @__ctrl25;
            // chkLeave_L1 to chkLeave_L5 follow chkLeave_LWP in the same literal-then-checkbox
            // pattern. Each checkbox comes from its own builder.
            @__ctrl25 = this.__BuildControlchkLeave_L1();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.CheckBox @__ctrl27;
            @__ctrl27 = this.__BuildControlchkLeave_L2();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.CheckBox @__ctrl29;
            @__ctrl29 = this.__BuildControlchkLeave_L3();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.CheckBox @__ctrl31;
            @__ctrl31 = this.__BuildControlchkLeave_L4();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.CheckBox @__ctrl33;
            @__ctrl33 = this.__BuildControlchkLeave_L5();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.CheckBox @__ctrl35;
            @__ctrl35 = this.__BuildControlchkCalcCompensation();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.CheckBox @__ctrl37;
            @__ctrl37 = this.__BuildControlchkAvailableForAutoShift();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            // control157, control158 and control159 are appended back to back with no server
            // control between them.
            @__ctrl38 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.CheckBox @__ctrl41;
            @__ctrl41 = this.__BuildControlchkRestrictHalfDayLeave();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.Label @__ctrl43;
            // Label35 is the only Label in this template. It sits between chkRestrictHalfDayLeave
            // and chkIsAvlShiftChange.
            @__ctrl43 = this.__BuildControlLabel35();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.CheckBox @__ctrl45;
            @__ctrl45 = this.__BuildControlchkIsAvlShiftChange();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl47;
            // tdCoEncashment is a server-side HtmlTableCell rather than literal markup, so the
            // page can reach that table cell as an object. Its contents come from its own builder.
            @__ctrl47 = this.__BuildControltdCoEncashment();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            // control171 and control172 finish the markup and have to stay after the cell, because
            // control171 closes the row and table that the cell sits in.
            @__ctrl48 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl49);
        }
        
        /// <summary>
        /// Creates UpdatePanel2 and returns it to control135, which adds it to TabPanel1's body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // The page field is assigned before any other setup, so the UpdatePanel2 member refers
            // to this instance from the moment it exists.
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The panel's content is not built here. ContentTemplate wraps control137 in a
            // CompiledTemplateBuilder, and the panel calls that method on its content container
            // only when it instantiates the template. Until then none of the settings checkboxes
            // exist.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137));
            // Server-side FindControl lookups use this ID. The rendered client ID also includes
            // the IDs of any naming containers above it.
            @__ctrl.ID = "UpdatePanel2";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    64151,
                    17092,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that control135 appends after UpdatePanel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81243,
                    58,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for TabPanel1. It appends a literal, UpdatePanel2 and another literal,
        /// in that order, so UpdatePanel2 is the only server control directly in the tab body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control136();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl2;
            // Building UpdatePanel2 here only assigns its template. The checkboxes inside it are
            // created later, when the panel instantiates that template.
            @__ctrl2 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the tab captioned General. Its header and body are both templates, whose builder
        /// methods run when the tab instantiates them; control135 supplies the body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel1()
        {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            // The field is assigned before the stylesheet theme is applied on the next line.
            // Applying the theme first lets the property values set afterwards in this method
            // override values from the skin.
            this.TabPanel1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // Both templates are wrapped as CompiledTemplateBuilder delegates. Assigning them here
            // runs neither method yet.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control133));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control135));
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).TabIndex = ((short)(0));
            @__ctrl.HeaderText = "General";
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel1";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    63718,
                    17670,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns an indentation-only literal for whichever container appends it. It carries no
        /// tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81388,
                    54,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal holding the word Slab surrounded by whitespace. control175 uses it as a
        /// template's entire content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            Slab
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81578,
                    124,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder that fills the given container with just the Slab literal. It creates
        /// no server controls, so the container renders plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control176();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Whitespace-only literal that adds no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81794,
                    62,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, indented one level deeper than control178.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    81989,
                    70,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the slab settings section with a legend captioned Slab Settings and a table with
        /// no cell padding or spacing. The first row's cell spans two columns and is left open; the
        /// markup at the start of control182 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <legend>Slab Settings</legend>
                                                                    <table cellpadding=""0"" cellspacing=""0"">
                                                                        <tr>
                                                                            <td colspan=""2"">
                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    82079,
                    463,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsgSlab with no initial text, so it renders an empty span until code sets
        /// its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgSlab()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgSlab = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applying the theme skin before the ID and other properties means any skin settings
            // act as defaults that the page can still override.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsgSlab";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    82542,
                    57,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the spanning cell and its row, then opens a new row. The first cell of that row
        /// is a fixed 300px box with a white background, a 1px light border and 15px padding.
        /// Inside the box it opens a nested table and leaves that table's first cell open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""width: 300px; border: solid 1px #ccc; background-color: #fff; padding: 15px;"">
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    82599,
                    774,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label8 with the caption "Type *". The asterisk is only part of the text; this
        /// Label does not itself require that a type be chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Type *";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    83373,
                    64,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the neighbouring cell in the same row, leaving it open
        /// for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    83437,
                    283,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal at the indentation of the cell content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    83743,
                    94,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First drop-down item. The user sees the Text, while the Value "C" is what SelectedValue
        /// returns after a post-back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control186()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Coming Time - LateMark";
            @__ctrl.Value = "C";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item. Choosing "Going Time - LateMark" gives SelectedValue "G".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control187()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Going Time - LateMark";
            @__ctrl.Value = "G";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third item. Its value letter "S" does not match the first letter of its text, so code
        /// that tests SelectedValue for Compensation Hours must compare with "S", not "C".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control188()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Compensation Hours";
            @__ctrl.Value = "S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth item. Roundoff OT Hours maps to SelectedValue "T".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control189()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Roundoff OT Hours";
            @__ctrl.Value = "T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the drop-down's Items collection in display order C, G, S, T. No item is marked
        /// selected, so on first load the DropDownList shows the first item and SelectedValue is
        /// "C". The four values are distinct, so each selection maps to exactly one letter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control186();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control187();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control188();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control189();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Type drop-down, stores it in the cboTimeType field, fills it with the four
        /// fixed items and wires its change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboTimeType()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboTimeType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboTimeType";
            // AutoPostBack makes every change in the browser submit the form at once. Without it,
            // cboTimeType_SelectedIndexChanged would wait until some other control caused a
            // post-back.
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached. Adding items never raises
            // SelectedIndexChanged, which fires only when a posted selection differs from the
            // previous one. For example, switching from Coming Time to Compensation Hours posts
            // back, and the handler then sees SelectedValue "S".
            this.__BuildControl__control185(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboTimeType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    83837,
                    899,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drop-down's cell and row, then opens a row whose single cell spans two
        /// columns and is left open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td colspan=""2"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    84736,
                    476,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that pnl4 adds as its first child, before GridView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    85432,
                    98,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Changes the GridView's existing FooterStyle in place: white background and a foreground
        /// from the three-argument FromArgb, which always yields a fully opaque colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// Data rows take their look from the tablerow CSS class rather than from inline colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control193(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Builds the select column. ShowSelectButton renders a push button labelled "..." in each
        /// row. Clicking it sends the Select command, which sets SelectedIndex to that row and
        /// raises SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control195()
        {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ShowSelectButton = true;
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            // ControlStyle applies to the button itself and fixes its height at 30px.
            // ItemStyle.Font.Bold applies to the table cell holding it.
            @__ctrl.ControlStyle.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.Font.Bold = true;
            @__ctrl.SelectText = "...";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the select column as the grid's only declared field. AutoGenerateColumns is not set
        /// here and defaults to true for GridView, so columns taken from the data are added after
        /// this select column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl)
        {
            System.Web.UI.WebControls.CommandField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control195();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Styles the pager row: white background, opaque foreground colour and left-aligned page
        /// links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Marks the row picked with the select button through the SpineSelectorRowstyle CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control197(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Header row uses the SpineTDLight CSS class with bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control198(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates GridView2, the slab list. It takes its data from SqlDataSource2 by ID, pages
        /// that data itself and exposes each row's SrNo key to the page's handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2()
        {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The four-argument FromArgb takes alpha first, so this border colour has alpha 0. The
            // next line sets BorderStyle to None for the control's own border.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(14)), ((int)(238)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 1;
            // A second variable refers to the same grid and is used only to assign DataKeyNames.
            // Both variables point to one object.
            System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = @__ctrl;
            string[] @__ctrl2 = new string[] {
                    "SrNo"};
            // DataKeyNames "SrNo" makes the grid keep each row's SrNo value in DataKeys. After a
            // select post-back, code can read DataKeys[SelectedIndex].Value without querying
            // again.
            @__ctrl1.DataKeyNames = @__ctrl2;
            // DataSourceID is resolved by ID when the grid data-binds, not here. SqlDataSource2 is
            // created after the grid inside pnl4, which works because binding happens later in the
            // page life cycle. Renaming either ID breaks the link.
            @__ctrl.DataSourceID = "SqlDataSource2";
            // A 1px height only gives the table a minimum height, so it still grows with its rows.
            // pnl4's 133px scroll area holds it.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // After the width, the next line adds a silver 1px inline border on all four sides
            // through the style attribute.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid");
            // Each style builder receives the grid's existing style object and changes it in
            // place, so the calls can run in any order without replacing one another's settings.
            this.__BuildControl__control192(@__ctrl.FooterStyle);
            this.__BuildControl__control193(@__ctrl.RowStyle);
            this.__BuildControl__control194(@__ctrl.Columns);
            this.__BuildControl__control196(@__ctrl.PagerStyle);
            this.__BuildControl__control197(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control198(@__ctrl.HeaderStyle);
            // RowDataBound runs once for each row, including header, footer and pager rows, as
            // data is bound. Code in the handler that uses data fields therefore has to check the
            // row type first.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            // SelectedIndexChanged runs after the "..." button's Select command has updated
            // SelectedIndex. The handler can then use SelectedIndex with DataKeys to find the
            // chosen SrNo.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView2_SelectedIndexChanged);
            // With AllowPaging and a DataSourceID, a pager click sets the new PageIndex and the
            // grid binds again from SqlDataSource2. PageIndexChanged runs after that index change.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    85530,
                    2293,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between GridView2 and SqlDataSource2 inside pnl4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    87823,
                    98,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2 with only its ID set in this builder. GridView2 finds it through
        /// that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    87921,
                    74,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that pnl4 appends last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    87995,
                    94,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the grid in a 351x133px panel with a thin border. ScrollBars.Auto lets the browser
        /// show scroll bars only when the content overflows, so a page of rows taller than 133px
        /// scrolls inside the panel instead of pushing the layout down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnl4()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnl4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl4";
            // All three channels are 238 in the three-argument FromArgb, giving an opaque light
            // grey border.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // At 351px, the panel is one pixel wider than GridView2's 350px width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(351, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(133, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            // Children are appended in this order: whitespace, GridView2, whitespace,
            // SqlDataSource2, whitespace.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control191();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The data source renders no markup, so placing it after the grid changes only its
            // place in the control tree, not the layout.
            System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    85212,
                    2889,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid's cell, its row, the nested table and the 300px box cell. It then opens
        /// the right-hand cell with another nested table, whose first row is a blank spacer. The
        /// second row's cell is top-aligned with no left padding and is left open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            </td>
                                                                            <td>
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>&nbsp;
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td style=""padding-left: 0px; vertical-align: text-top;"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    88101,
                    1237,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table and its first cell, leaving the cell open for the caption that
        /// follows in its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                <table width=""100%"">
                                                                                                    <tr>
                                                                                                        <td>
                                                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    89396,
                    444,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label6 with the caption "Time From *". As with Label8, the asterisk is only text
        /// and enforces nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Time From *";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    89840,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell beside it, at a deeper indentation than
        /// control183.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                        </td>
                                                                                                        <td>
                                                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    89909,
                    331,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the time-from input box and stores it in the txtTimeFrom field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTimeFrom()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTimeFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTimeFrom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // The input is 70px wide, right-aligned through its inline style and styled by the
            // input1 class.
            @__ctrl.CssClass = "input1";
            // MaxLength 8 is rendered as the input's maxlength, so the browser stops typing after
            // 8 characters; the server does not enforce that limit on posted values. The
            // onkeypress attribute returns the result of the page script OnlyNumber, and a false
            // result makes the browser drop the key. Which keys get through therefore depends on
            // that script, and pasted text does not pass through keypress at all.
            @__ctrl.MaxLength = 8;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    90240,
                    277,
                    false});
            return @__ctrl;
        }
    }
}
