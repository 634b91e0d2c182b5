/*
 * Builds the server-side control tree of a master page whose layout is a form holding a scrolling
 * panel. That panel holds buttons, message labels, a panel of link cells, a content panel with a
 * placeholder, and a row of hidden fields. Each builder method creates one control, stores it in a
 * same-named field where one exists, sets its properties, attaches its children in order through
 * IParserAccessor.AddParsedSubObject, passes the finished control to the page-inspector hook, and
 * returns it to its parent's builder. __BuildControlTree is the root: it adds the head and form1,
 * then hands child rendering to a render delegate. The fields are the state shared with page code,
 * and the order of the attach calls is the order in which the children render.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///startcoc_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class startcoc_master : global::startcoc {
        
        /// <summary>
        ///BuildControl__control118 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control118() {
            #line 196 ""
            // Creates the third and last row of the hidden oldtbl table. Unlike a bare constructor
            // call, this builder returns a row that already has its cells, because it fills them
            // before returning.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 196 ""
            // Passes the row's own Cells collection, so __BuildControl__control119 adds cells
            // straight into this row instead of returning them. The row therefore has to exist
            // before this call.
            this.__BuildControl__control119(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Passes the finished row to the page-inspector hook. The array holds the control, a
            // null, two fixed integers and a flag. In this class the flag is false for structural
            // controls and true for the plain-text literal builders. The call comes after the
            // cells are attached, so the hook receives the complete row.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30814, 2982, false});
            // Returned to __BuildControl__control90, which appends it after the other two rows.
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control90 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            
            #line 143 ""
            // Fills oldtbl's row collection with three rows in a fixed sequence: control91,
            // control92, then control118. Each row is fully built by its own method before it is
            // appended, so the collection never holds a half-built row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl0 = this.__BuildControl__control91();
            
            #line default
            #line hidden
            
            #line 143 ""
            // HtmlTableRowCollection.Add appends at the end. The order of these Add calls is the
            // row order inside the table, and swapping two pairs swaps the rows.
            @__ctrl.Add(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 143 ""
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control92();
            
            #line default
            #line hidden
            
            #line 143 ""
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 143 ""
            // The third row comes from the builder above, which has already populated the row's
            // cells through __BuildControl__control119 by the time it reaches this Add.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControl__control118();
            
            #line default
            #line hidden
            
            #line 143 ""
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///BuildControloldtbl method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControloldtbl() {
            
            #line 142 ""
            // Creates the table that pnllinks places after its twelve link cells. The table keeps
            // three rows and is marked invisible below.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            
            #line 142 ""
            // Stores the table in the oldtbl field before any property is set, so page code that
            // reads oldtbl gets this exact instance. Running the builder again would create a new
            // table and overwrite the reference.
            this.oldtbl = @__ctrl;
            
            #line default
            #line hidden
            
            #line 142 ""
            // The ID is the server-side name of the table. It is set after the field assignment,
            // but both refer to the same object, so the order between them does not matter.
            @__ctrl.ID = "oldtbl";
            
            #line default
            #line hidden
            
            #line 142 ""
            // With Visible set to false, neither the table nor its rows are written into the
            // response. They still sit in the control tree, so server code can read them or show
            // the table later by setting Visible back to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 142 ""
            // Rows go in through the typed Rows collection rather than AddParsedSubObject. An
            // HtmlTable holds only HtmlTableRow children, and __BuildControl__control90 appends
            // its three rows to this collection.
            this.__BuildControl__control90(@__ctrl.Rows);
            #line default
            #line hidden
            // Passes the table, with its rows already attached, to the page-inspector hook. The
            // flag is false, as for every non-literal control in this class.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24547, 9279, false});
            // Returned to __BuildControlpnllinks, which adds it as a child even though it will not
            // render.
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control144 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            
            #line 113 ""
            // Builds a literal that holds only a newline and indentation. It keeps the whitespace
            // that follows oldtbl inside pnllinks, and it renders as raw text with no tag of its
            // own.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 113 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            // Literal builders pass true as the last array element, which separates them from the
            // structural builders in this class.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33826, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlpnllinks method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnllinks() {
            
            #line 112 ""
            // Creates the pnllinks panel. In order, it holds some literals, the lblApprRemarkDisp
            // label, twelve HtmlGenericControl cells from tdbtnPersonal through tdbtnVisaDetails
            // with a literal after each, one more literal, the hidden oldtbl table, and a closing
            // whitespace literal.
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 112 ""
            // The field is assigned as soon as the panel exists, so it points to the same object
            // that pnlScroll later receives as a child.
            this.pnllinks = @__ctrl;
            
            #line default
            #line hidden
            
            #line 112 ""
            // Applies the page theme's stylesheet skin first. CssClass and ID are assigned
            // afterwards, so for those two properties the values written below replace anything
            // the skin set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 112 ""
            // Puts the pnllinks CSS class on the rendered element. Because this comes after
            // ApplyStyleSheetSkin, a skin cannot override it.
            @__ctrl.CssClass = "pnllinks";
            
            #line default
            #line hidden
            
            #line 112 ""
            @__ctrl.ID = "pnllinks";
            
            #line default
            #line hidden
            
            #line 114 ""
            global::System.Web.UI.LiteralControl @__ctrl0 = this.__BuildControl__control38();
            
            #line default
            #line hidden
            // The panel is cast to IParserAccessor once, and that reference is reused for every
            // child. Each AddParsedSubObject call appends to the end of the panel's children, so
            // the call order below is the render order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 114 ""
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 115 ""
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 115 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 116 ""
            // The approval-remark label comes after the first two literals and before any link
            // cell. It renders ahead of all twelve cells in the panel's output.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblApprRemarkDisp();
            
            #line default
            #line hidden
            
            #line 116 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 117 ""
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 117 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 118 ""
            // The first of the twelve link cells. Each cell is followed by its own literal, so the
            // cells and their literals alternate until the visa-details cell.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControltdbtnPersonal();
            
            #line default
            #line hidden
            
            #line 118 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 119 ""
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 119 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 120 ""
            // Each cell builder returns a new HtmlGenericControl that is attached here. Moving a
            // builder call together with its AddParsedSubObject call moves that cell in the
            // output, but leaves its neighbouring literals where they were.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.__BuildControltdbtnContact();
            
            #line default
            #line hidden
            
            #line 120 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 121 ""
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 121 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 122 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.__BuildControltdbtnImmigration();
            
            #line default
            #line hidden
            
            #line 122 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 123 ""
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 123 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 124 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.__BuildControltdbtnDriving();
            
            #line default
            #line hidden
            
            #line 124 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 125 ""
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 125 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 126 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.__BuildControltdbtnFamily();
            
            #line default
            #line hidden
            
            #line 126 ""
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 127 ""
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 127 ""
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 128 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.__BuildControltdbtnNominee();
            
            #line default
            #line hidden
            
            #line 128 ""
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 129 ""
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 129 ""
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 130 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl16 = this.__BuildControltdbtnSkills();
            
            #line default
            #line hidden
            
            #line 130 ""
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 131 ""
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control68();
            
            #line default
            #line hidden
            
            #line 131 ""
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 132 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18 = this.__BuildControltdbtnLanguages();
            
            #line default
            #line hidden
            
            #line 132 ""
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 133 ""
            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control72();
            
            #line default
            #line hidden
            
            #line 133 ""
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 134 ""
            // Cells keep the same pattern all the way through: build, then attach immediately. No
            // cell is built ahead of time or held back, so the tree always matches the order of
            // the calls.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl20 = this.__BuildControltdbtnMyDocuments();
            
            #line default
            #line hidden
            
            #line 134 ""
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 135 ""
            global::System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control76();
            
            #line default
            #line hidden
            
            #line 135 ""
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 136 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl22 = this.__BuildControltdbtnPrvJobExp();
            
            #line default
            #line hidden
            
            #line 136 ""
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 137 ""
            global::System.Web.UI.LiteralControl @__ctrl23 = this.__BuildControl__control80();
            
            #line default
            #line hidden
            
            #line 137 ""
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            
            #line 138 ""
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl24 = this.__BuildControltdbtnQualificationDetails();
            
            #line default
            #line hidden
            
            #line 138 ""
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            
            #line 139 ""
            global::System.Web.UI.LiteralControl @__ctrl25 = this.__BuildControl__control84();
            
            #line default
            #line hidden
            
            #line 139 ""
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            
            #line 140 ""
            // The last link cell. After it come two literals in a row, control88 and control89,
            // and then the hidden table.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl26 = this.__BuildControltdbtnVisaDetails();
            
            #line default
            #line hidden
            
            #line 140 ""
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            
            #line 141 ""
            global::System.Web.UI.LiteralControl @__ctrl27 = this.__BuildControl__control88();
            
            #line default
            #line hidden
            
            #line 141 ""
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            
            #line 142 ""
            global::System.Web.UI.LiteralControl @__ctrl28 = this.__BuildControl__control89();
            
            #line default
            #line hidden
            
            #line 142 ""
            @__parser.AddParsedSubObject(@__ctrl28);
            
            #line default
            #line hidden
            
            #line 143 ""
            // oldtbl is attached like any visible child. Its Visible flag keeps it out of the
            // output but does not remove it from the Controls collection, so FindControl and the
            // field both still reach it.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl29 = this.__BuildControloldtbl();
            
            #line default
            #line hidden
            
            #line 143 ""
            @__parser.AddParsedSubObject(@__ctrl29);
            
            #line default
            #line hidden
            
            #line 144 ""
            // Trailing whitespace literal, the last child of pnllinks.
            global::System.Web.UI.LiteralControl @__ctrl30 = this.__BuildControl__control144();
            
            #line default
            #line hidden
            
            #line 144 ""
            @__parser.AddParsedSubObject(@__ctrl30);
            
            #line default
            #line hidden
            // Passes pnllinks to the page-inspector hook only after all thirty-one children are
            // attached, so the hook receives the full subtree.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13979, 19877, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control145 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            
            #line 145 ""
            // Whitespace literal that pnlScroll places between pnllinks and pnlContent, so the two
            // panels are separated in the markup by a newline and indentation.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 145 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33856, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control146 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            
            #line 146 ""
            // Leading whitespace inside pnlContent, added before the content placeholder.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 146 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33956, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control147 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            
            #line 163 ""
            // Default content for BodyContentPlaceHolder. It is used only when no content template
            // is found, and it holds nothing but a newline and indentation, so the placeholder
            // then renders as blank space.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 163 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34045, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlBodyContentPlaceHolder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlBodyContentPlaceHolder() {
            
            #line 161 ""
            // Creates the placeholder into which the page content registered under the key
            // BodyContentPlaceHolder is instantiated. If none is registered, the placeholder gets
            // the default literal instead.
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 161 ""
            // Stores the placeholder in the BodyContentPlaceHolder field before its children are
            // decided, so code reading the field gets the same instance.
            this.BodyContentPlaceHolder = @__ctrl;
            
            #line default
            #line hidden
            
            #line 161 ""
            // The ID and the dictionary key below are the same string. A content page's
            // ContentPlaceHolderID must match it for its content to land here. Renaming one
            // without the others sends the page to the default branch.
            @__ctrl.ID = "BodyContentPlaceHolder";
            
            #line default
            #line hidden
            
            #line 161 ""
            // ContentTemplates may be null. This guard skips the lookup in that case, so the
            // indexer is never called on a null dictionary.
            if ((this.ContentTemplates != null)) {
                
                #line default
                #line hidden
                
                #line 161 ""
                // Looks up the template by name and casts it to ITemplate. A null entry stays null
                // through the cast. A stored value that is not an ITemplate would throw
                // InvalidCastException here.
                this.__Template_BodyContentPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BodyContentPlaceHolder"]));
                
                #line default
                #line hidden
            }
            
            #line 161 ""
            // Picks page content or the default. When ContentTemplates was null, the field was not
            // reassigned above, so this test sees whatever the field already held. That may be a
            // template left by an earlier assignment rather than null.
            if ((this.__Template_BodyContentPlaceHolder != null)) {
                
                #line default
                #line hidden
                
                #line 161 ""
                // Uses the master-page helper to instantiate the content template's controls
                // inside the placeholder. In this branch the default literal is never created, so
                // the two kinds of content never appear together.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_BodyContentPlaceHolder);
                
                #line default
                #line hidden
            }
            else {
                
                #line default
                #line hidden
                
                #line 164 ""
                // Fallback path: builds the whitespace literal from __BuildControl__control147. It
                // is added only when no template is available.
                global::System.Web.UI.LiteralControl @__ctrl0 = this.__BuildControl__control147();
                
                #line default
                #line hidden
                // The parser cast happens only in this branch, because the template branch adds
                // children through InstantiateInContentPlaceHolder rather than AddParsedSubObject.
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                
                #line 164 ""
                @__parser.AddParsedSubObject(@__ctrl0);
                
                #line default
                #line hidden
            }
            #line default
            #line hidden
            // Passes the placeholder to the page-inspector hook with either branch's children
            // already in place.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33978, 114, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control148 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control148() {
            
            #line 165 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 165 ""
            // Opens a div with class custProcessNote and centred text. The div is closed by the
            // literal from __BuildControl__control149, and lblProcessNote is attached between the
            // two. These three children must stay adjacent and in this order, or the label leaves
            // the div and the HTML no longer nests.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <div class=""custProcessNote"" style=""text-align: center;"">
                        ");
            
            #line default
            #line hidden
            // The flag is true as for all literals. The text includes markup, but it is still
            // emitted verbatim as a LiteralControl.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34092, 105, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblProcessNote method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProcessNote() {
            
            #line 166 ""
            // Creates the label that renders inside the centred process-note div.
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 166 ""
            this.lblProcessNote = @__ctrl;
            
            #line default
            #line hidden
            
            #line 166 ""
            // The skin is applied before the font size and ID are set, so the size assigned next
            // overrides any font size the skin gave the label.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 166 ""
            // Sets the font size to 20 pixels. The Unit is created with value 20 and
            // UnitType.Pixel and then wrapped in a FontUnit. Changing either argument changes the
            // rendered font-size style.
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel));
            
            #line default
            #line hidden
            
            #line 166 ""
            // No Text is assigned in this builder, so the label starts empty until something else
            // sets it.
            @__ctrl.ID = "lblProcessNote";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34197, 75, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control149 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            
            #line 167 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 167 ""
            // Closes the custProcessNote div opened by the literal from
            // __BuildControl__control148. Without it that div would swallow whatever follows in
            // pnlContent's output.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </div>
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34272, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlpnlContent method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlContent() {
            
            #line 154 ""
            // Creates pnlContent, the scrollable region that holds, in order, a whitespace
            // literal, the BodyContentPlaceHolder, and the three-part process-note block.
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 154 ""
            this.pnlContent = @__ctrl;
            
            #line default
            #line hidden
            
            #line 154 ""
            // As with pnllinks, the skin comes first, so the ID, ScrollBars and CssClass set
            // afterwards take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 154 ""
            @__ctrl.ID = "pnlContent";
            
            #line default
            #line hidden
            
            #line 154 ""
            // ScrollBars.Auto makes the panel render an overflow style that shows scroll bars only
            // when its content is larger than the panel's box.
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            
            #line 154 ""
            // CssClass is assigned last among the properties, after the scroll setting. The class
            // and the scroll setting are independent, so their order does not affect the result.
            @__ctrl.CssClass = "pnlContent";
            
            #line default
            #line hidden
            
            #line 155 ""
            global::System.Web.UI.LiteralControl @__ctrl0 = this.__BuildControl__control146();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 155 ""
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 161 ""
            // The placeholder goes in before the process-note block, so page content always
            // renders above the note.
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlBodyContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 161 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 165 ""
            global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control148();
            
            #line default
            #line hidden
            
            #line 165 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 166 ""
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblProcessNote();
            
            #line default
            #line hidden
            
            #line 166 ""
            // The label is attached between the two literals that open and close the note div,
            // which puts it inside that div in the output.
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 167 ""
            global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control149();
            
            #line default
            #line hidden
            
            #line 167 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            // Passes pnlContent to the page-inspector hook once all five children are attached.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33874, 456, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control150 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            
            #line 168 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 168 ""
            // Whitespace literal that follows pnlContent in pnlScroll and precedes the first
            // hidden field.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34330, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnAgree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAgree() {
            
            #line 169 ""
            // Creates hdnAgree, the first of twelve hidden fields that pnlScroll places at its
            // end. A HiddenField sends its Value to the browser and reads it back on postback.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 169 ""
            // No Value is set here. Whatever the field holds comes from other code or from the
            // posted form.
            this.hdnAgree = @__ctrl;
            
            #line default
            #line hidden
            
            #line 169 ""
            // The ID is the server-side name. The rendered id and name may also carry prefixes
            // from the naming containers above this control.
            @__ctrl.ID = "hdnAgree";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34348, 48, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control151 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            
            #line 170 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 170 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34396, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnAgreeDate method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAgreeDate() {
            
            #line 171 ""
            // hdnAgreeDate follows the same build pattern as hdnAgree: create, store in the field,
            // set the ID, trace, return. No skin call and no Value are involved.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 171 ""
            this.hdnAgreeDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 171 ""
            @__ctrl.ID = "hdnAgreeDate";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34414, 52, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control152 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            
            #line 172 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 172 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34466, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnSubmit method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSubmit() {
            
            #line 173 ""
            // hdnSubmit is built the same way. Only its ID and field differ from the other hidden
            // fields.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 173 ""
            this.hdnSubmit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 173 ""
            @__ctrl.ID = "hdnSubmit";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34484, 49, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control153 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            
            #line 174 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 174 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34533, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnCallFrm method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            
            #line 175 ""
            // Creates hdnCallFrm. Its builder, like the other hidden-field builders, sets no
            // properties besides ID.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 175 ""
            this.hdnCallFrm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 175 ""
            @__ctrl.ID = "hdnCallFrm";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34551, 50, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control154 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154() {
            
            #line 176 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 176 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34601, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnEmpEmail method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpEmail() {
            
            #line 177 ""
            // Creates hdnEmpEmail. Its Value is sent to the browser in the page output and comes
            // back on postback, as HiddenField does for every instance.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 177 ""
            this.hdnEmpEmail = @__ctrl;
            
            #line default
            #line hidden
            
            #line 177 ""
            @__ctrl.ID = "hdnEmpEmail";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34619, 51, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control155 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            
            #line 178 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 178 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34670, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnEmpTCode method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpTCode() {
            
            #line 179 ""
            // Creates hdnEmpTCode, stored in a field of the same name so page code can read and
            // write its Value.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 179 ""
            this.hdnEmpTCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 179 ""
            @__ctrl.ID = "hdnEmpTCode";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34688, 51, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control156 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            
            #line 180 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 180 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34739, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnEmpName method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpName() {
            
            #line 181 ""
            // Creates hdnEmpName, following the same create, store, ID, trace sequence.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 181 ""
            this.hdnEmpName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 181 ""
            @__ctrl.ID = "hdnEmpName";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34757, 50, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control157 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            
            #line 182 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 182 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34807, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnEmpMobile method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpMobile() {
            
            #line 183 ""
            // Creates hdnEmpMobile. Its place among the hidden fields is fixed by pnlScroll's
            // attach order, not by anything in this builder.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 183 ""
            this.hdnEmpMobile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 ""
            @__ctrl.ID = "hdnEmpMobile";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34825, 52, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control158 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            
            #line 184 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 184 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34877, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnValidationInfo method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnValidationInfo() {
            
            #line 185 ""
            // Creates hdnValidationInfo. Its Value round-trips with each postback like the other
            // hidden fields.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 185 ""
            this.hdnValidationInfo = @__ctrl;
            
            #line default
            #line hidden
            
            #line 185 ""
            @__ctrl.ID = "hdnValidationInfo";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34895, 57, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control159 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            
            #line 186 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 186 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34952, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnIsPopoverHide method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsPopoverHide() {
            
            #line 187 ""
            // Creates hdnIsPopoverHide, one of the twelve hidden fields in the row that closes
            // pnlScroll.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 187 ""
            this.hdnIsPopoverHide = @__ctrl;
            
            #line default
            #line hidden
            
            #line 187 ""
            @__ctrl.ID = "hdnIsPopoverHide";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34970, 56, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control160 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            
            #line 188 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 188 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35026, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnVisaModuleMand method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnVisaModuleMand() {
            
            #line 189 ""
            // Creates hdnVisaModuleMand. As with its siblings, the builder sets only the field and
            // the ID.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 189 ""
            this.hdnVisaModuleMand = @__ctrl;
            
            #line default
            #line hidden
            
            #line 189 ""
            @__ctrl.ID = "hdnVisaModuleMand";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35044, 57, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control161 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            
            #line 190 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 190 ""
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35101, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhdnIsOnboardHr method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsOnboardHr() {
            
            #line 191 ""
            // Creates hdnIsOnboardHr, the last of the twelve hidden fields. It is followed only by
            // the final whitespace literal.
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 191 ""
            this.hdnIsOnboardHr = @__ctrl;
            
            #line default
            #line hidden
            
            #line 191 ""
            @__ctrl.ID = "hdnIsOnboardHr";
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35119, 54, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control162 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            
            #line 192 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 192 ""
            // Final literal of pnlScroll. Its indentation is shallower than the other whitespace
            // literals, matching the end of the panel's markup.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35173, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlpnlScroll method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlScroll() {
            
            #line 43 ""
            // Creates pnlScroll, the single panel that form1 holds between its title span and its
            // closing literal. Almost every other control in this class sits somewhere beneath it.
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 43 ""
            this.pnlScroll = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 ""
            // The skin is applied before ID and ScrollBars are set, so those two assignments take
            // precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 43 ""
            @__ctrl.ID = "pnlScroll";
            
            #line default
            #line hidden
            
            #line 43 ""
            // Auto scroll bars appear only when the content overflows. Unlike pnlContent and
            // pnllinks, this panel gets no CssClass here.
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            
            #line 44 ""
            global::System.Web.UI.LiteralControl @__ctrl0 = this.__BuildControl__control25();
            
            #line default
            #line hidden
            // One IParserAccessor reference to the panel serves for all forty-one children
            // attached below. Each call appends at the end of the panel's children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 44 ""
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 45 ""
            // lblTitle comes right after the opening literal, so it renders before the action
            // buttons.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblTitle();
            
            #line default
            #line hidden
            
            #line 45 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 46 ""
            global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 46 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 47 ""
            // btnSubmit is a LinkButton, attached after the title and before btnBack. The two
            // buttons render in that order.
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.__BuildControlbtnSubmit();
            
            #line default
            #line hidden
            
            #line 47 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 48 ""
            global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 48 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 49 ""
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.__BuildControlbtnBack();
            
            #line default
            #line hidden
            
            #line 49 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 50 ""
            global::System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 50 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 51 ""
            // lblMsg and lblErrMsg are attached one after the other, with a literal between them.
            // The two message labels sit together above pnlBtn.
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllblMsg();
            
            #line default
            #line hidden
            
            #line 51 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 52 ""
            global::System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 52 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 53 ""
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControllblErrMsg();
            
            #line default
            #line hidden
            
            #line 53 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 54 ""
            global::System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 54 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 105 ""
            // pnlBtn comes from its own builder and goes in after the message labels and before
            // pnllinks.
            global::System.Web.UI.WebControls.Panel @__ctrl11 = this.__BuildControlpnlBtn();
            
            #line default
            #line hidden
            
            #line 105 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 111 ""
            global::System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 111 ""
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 112 ""
            // pnllinks brings its whole subtree with it: twelve link cells and the hidden oldtbl
            // table.
            global::System.Web.UI.WebControls.Panel @__ctrl13 = this.__BuildControlpnllinks();
            
            #line default
            #line hidden
            
            #line 112 ""
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 144 ""
            global::System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control145();
            
            #line default
            #line hidden
            
            #line 144 ""
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 154 ""
            // pnlContent, which holds the content placeholder, comes after pnllinks. Page content
            // therefore renders below the link cells.
            global::System.Web.UI.WebControls.Panel @__ctrl15 = this.__BuildControlpnlContent();
            
            #line default
            #line hidden
            
            #line 154 ""
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 167 ""
            global::System.Web.UI.LiteralControl @__ctrl16 = this.__BuildControl__control150();
            
            #line default
            #line hidden
            
            #line 167 ""
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 169 ""
            // From here on, hidden fields alternate with whitespace literals, starting at hdnAgree
            // and ending at hdnIsOnboardHr. Every hidden field goes through this same attach
            // pattern.
            global::System.Web.UI.WebControls.HiddenField @__ctrl17 = this.__BuildControlhdnAgree();
            
            #line default
            #line hidden
            
            #line 169 ""
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 170 ""
            global::System.Web.UI.LiteralControl @__ctrl18 = this.__BuildControl__control151();
            
            #line default
            #line hidden
            
            #line 170 ""
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 171 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl19 = this.__BuildControlhdnAgreeDate();
            
            #line default
            #line hidden
            
            #line 171 ""
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 172 ""
            global::System.Web.UI.LiteralControl @__ctrl20 = this.__BuildControl__control152();
            
            #line default
            #line hidden
            
            #line 172 ""
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 173 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl21 = this.__BuildControlhdnSubmit();
            
            #line default
            #line hidden
            
            #line 173 ""
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 174 ""
            global::System.Web.UI.LiteralControl @__ctrl22 = this.__BuildControl__control153();
            
            #line default
            #line hidden
            
            #line 174 ""
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 175 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl23 = this.__BuildControlhdnCallFrm();
            
            #line default
            #line hidden
            
            #line 175 ""
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            
            #line 176 ""
            global::System.Web.UI.LiteralControl @__ctrl24 = this.__BuildControl__control154();
            
            #line default
            #line hidden
            
            #line 176 ""
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            
            #line 177 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl25 = this.__BuildControlhdnEmpEmail();
            
            #line default
            #line hidden
            
            #line 177 ""
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            
            #line 178 ""
            global::System.Web.UI.LiteralControl @__ctrl26 = this.__BuildControl__control155();
            
            #line default
            #line hidden
            
            #line 178 ""
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            
            #line 179 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl27 = this.__BuildControlhdnEmpTCode();
            
            #line default
            #line hidden
            
            #line 179 ""
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            
            #line 180 ""
            global::System.Web.UI.LiteralControl @__ctrl28 = this.__BuildControl__control156();
            
            #line default
            #line hidden
            
            #line 180 ""
            @__parser.AddParsedSubObject(@__ctrl28);
            
            #line default
            #line hidden
            
            #line 181 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl29 = this.__BuildControlhdnEmpName();
            
            #line default
            #line hidden
            
            #line 181 ""
            @__parser.AddParsedSubObject(@__ctrl29);
            
            #line default
            #line hidden
            
            #line 182 ""
            global::System.Web.UI.LiteralControl @__ctrl30 = this.__BuildControl__control157();
            
            #line default
            #line hidden
            
            #line 182 ""
            @__parser.AddParsedSubObject(@__ctrl30);
            
            #line default
            #line hidden
            
            #line 183 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl31 = this.__BuildControlhdnEmpMobile();
            
            #line default
            #line hidden
            
            #line 183 ""
            @__parser.AddParsedSubObject(@__ctrl31);
            
            #line default
            #line hidden
            
            #line 184 ""
            global::System.Web.UI.LiteralControl @__ctrl32 = this.__BuildControl__control158();
            
            #line default
            #line hidden
            
            #line 184 ""
            @__parser.AddParsedSubObject(@__ctrl32);
            
            #line default
            #line hidden
            
            #line 185 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl33 = this.__BuildControlhdnValidationInfo();
            
            #line default
            #line hidden
            
            #line 185 ""
            @__parser.AddParsedSubObject(@__ctrl33);
            
            #line default
            #line hidden
            
            #line 186 ""
            global::System.Web.UI.LiteralControl @__ctrl34 = this.__BuildControl__control159();
            
            #line default
            #line hidden
            
            #line 186 ""
            @__parser.AddParsedSubObject(@__ctrl34);
            
            #line default
            #line hidden
            
            #line 187 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl35 = this.__BuildControlhdnIsPopoverHide();
            
            #line default
            #line hidden
            
            #line 187 ""
            @__parser.AddParsedSubObject(@__ctrl35);
            
            #line default
            #line hidden
            
            #line 188 ""
            global::System.Web.UI.LiteralControl @__ctrl36 = this.__BuildControl__control160();
            
            #line default
            #line hidden
            
            #line 188 ""
            @__parser.AddParsedSubObject(@__ctrl36);
            
            #line default
            #line hidden
            
            #line 189 ""
            global::System.Web.UI.WebControls.HiddenField @__ctrl37 = this.__BuildControlhdnVisaModuleMand();
            
            #line default
            #line hidden
            
            #line 189 ""
            @__parser.AddParsedSubObject(@__ctrl37);
            
            #line default
            #line hidden
            
            #line 190 ""
            global::System.Web.UI.LiteralControl @__ctrl38 = this.__BuildControl__control161();
            
            #line default
            #line hidden
            
            #line 190 ""
            @__parser.AddParsedSubObject(@__ctrl38);
            
            #line default
            #line hidden
            
            #line 191 ""
            // Last hidden field in the sequence. Adding another one here would also need its own
            // field assignment in a new builder.
            global::System.Web.UI.WebControls.HiddenField @__ctrl39 = this.__BuildControlhdnIsOnboardHr();
            
            #line default
            #line hidden
            
            #line 191 ""
            @__parser.AddParsedSubObject(@__ctrl39);
            
            #line default
            #line hidden
            
            #line 192 ""
            global::System.Web.UI.LiteralControl @__ctrl40 = this.__BuildControl__control162();
            
            #line default
            #line hidden
            
            #line 192 ""
            @__parser.AddParsedSubObject(@__ctrl40);
            
            #line default
            #line hidden
            // Passes pnlScroll to the page-inspector hook after its whole subtree, including all
            // hidden fields, is attached.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10726, 24473, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control163 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            
            #line 193 ""
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 193 ""
            // Emits a closing div tag. The opening tag must come from text rendered earlier in
            // form1, so removing this literal leaves that element unclosed.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </div>
    ");
            
            #line default
            #line hidden
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35199, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlform1 method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            
            #line 24 ""
            // Creates the server-side form. ASP.NET allows one visible server form per page, so
            // content pages built on this master place their server controls inside it through the
            // placeholder nested in pnlScroll.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 24 ""
            // Stores the form in the form1 field before its children are built, so the field and
            // the tree hold the same object.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 ""
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 25 ""
            global::System.Web.UI.LiteralControl @__ctrl0 = this.__BuildControl__control23();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 25 ""
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 26 ""
            // spnTitle is an HtmlGenericControl attached between two literals, ahead of pnlScroll,
            // so it renders before the scrolling area.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlspnTitle();
            
            #line default
            #line hidden
            
            #line 26 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 27 ""
            global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 27 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 43 ""
            // pnlScroll, the main body of the form, is attached after the title span and before
            // the closing literal.
            global::System.Web.UI.WebControls.Panel @__ctrl3 = this.__BuildControlpnlScroll();
            
            #line default
            #line hidden
            
            #line 43 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 192 ""
            // The closing literal is attached last, so its div-closing tag comes after pnlScroll
            // in the output.
            global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control163();
            
            #line default
            #line hidden
            
            #line 192 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            // Passes form1 to the page-inspector hook once the entire form subtree is complete.
            @__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10535, 24693, false});
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(startcoc_master @__ctrl) {
            
            #line 14 ""
            // Builds the head element first, so it becomes the first child of the master control.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl0 = this.__BuildControl__control2();
            
            #line default
            #line hidden
            // Children are attached to the @__ctrl parameter, while the builders write fields on
            // this. The two agree only when the method is called with the same instance it runs
            // on.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 ""
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            
            #line 22 ""
            // form1 is the second and last child attached here. Every control built above is
            // reached through it.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 22 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 31 ""
            // Sets __Render__control1 as the render delegate. Once a delegate is set, the
            // framework renders the children through it instead of walking them directly, so the
            // head and form appear in the output only where that method writes them.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
