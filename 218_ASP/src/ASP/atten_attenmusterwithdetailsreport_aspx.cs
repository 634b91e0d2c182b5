/*
 * Builds the control tree of the muster report writer page. Each builder method creates one
 * control and sets its ID, styles and text. Where the page has a field of the same name, the
 * method stores the control there and wires its events to the page's handlers. Container builders
 * call their child builders in markup order and pass each result to AddParsedSubObject, so raw
 * HTML fragments held in literal controls interleave with server controls into well-nested tags.
 * Two parallel Settings File UIs are built: a visible dropdown of four link buttons, and a
 * vertical Menu with the same four items inside a table row hidden with display: none.
 */
namespace ASP {

    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the given container with six literal controls, returned by
        /// __BuildControl__control2 through __BuildControl__control7, appending them in that order.
        /// Because AddParsedSubObject appends to the container's child list, the call order here is
        /// also the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control2();
            // The cast is needed because Control implements AddParsedSubObject as an explicit
            // IParserAccessor member, so it cannot be called through a plain Control reference.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        /// <summary>
        /// Returns a whitespace-only literal (a line break plus four spaces) whose TemplateControl
        /// is set to this page, tying the literal to the page as its owning template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and assigns it to ScriptManager1 before setting its ID,
        /// so page code can reach it through the field. ASP.NET AJAX allows only one ScriptManager
        /// per page, so no other builder should create a second one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same whitespace literal as __BuildControl__control8: a line break plus four spaces,
        /// owned by this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with deeper indentation, also tied to this page through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px-wide SpineTabBody table, its first row and a SpineTD cell, leaving them
        /// unclosed. The closing &lt;/td&gt;&lt;/tr&gt; comes at the start of
        /// __BuildControl__control13, which then opens the next row and cell, so the fragments
        /// depend on being added in sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form header label and stores it in lblFormHeader. ApplyStyleSheetSkin runs
        /// first, so the theme skin's values are set before the explicit ID and Text below, which
        /// then take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFormHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFormHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFormHeader";
            // The data-newfeature attribute goes through IAttributeAccessor, so it is written
            // verbatim as an HTML attribute instead of being mapped to a Label property.
            @__ctrl.Text = "Muster Report Writer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "attenMusterRptWriter");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the import button, stores it in btnImport and subscribes btnImport_Click, so a
        /// click posts the form back and runs that handler on the server. The skin is applied
        /// before the explicit properties so those properties win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnImport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
            // float: right is passed above as a raw attribute, while the input1 class supplies the
            // rest of the button's look.
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Import for Edit with Recalculation";
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row that holds the button and opens the next row and cell. Its text is
        /// identical to __BuildControl__control13 and __BuildControl__control18, because each of
        /// them closes one row and opens the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the note heading: the word Note followed by an asterisk, wrapped in line breaks
        /// and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Note *\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the NoteHead div and stores it in divHead. Because it is an HtmlGenericControl
        /// with an ID, it renders as a plain div that page code can also reach through the field.
        /// Its only child is the Note * literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHead() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHead = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteHead");
            @__ctrl.ID = "divHead";
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal holding a blank line followed by indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the NoteBody div and stores it in divNote. Its only child from these builders is
        /// a whitespace literal, so as built it renders as an empty note body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
            @__ctrl.ID = "divNote";
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note row and opens the next row and cell of the SpineTabBody table, matching
        /// __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the dropdown cell, placed before the ul.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Bootstrap dropdown. It creates a list item whose anchor has
        /// data-toggle=dropdown and href="#", so clicking Settings File opens the dropdown-menu div
        /// on the client without a postback. It then opens the first cLnkDDL wrapper. These tags
        /// stay open until __BuildControl__control32 closes the wrapper, the menu div and the list
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <li class=\"nav-item dropdown\">\r\n                                                <a class=\"cExportBtn dropdown-toggle btn themeColor\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n                                                    <i class=\"glyphicon glyphicon-file\"></i>Settings File\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu cExportDDL\" aria-labelledby=\"navbarDropdown\" style=\"min-width: 80px; padding: 4px; background: white !important;\">\r\n                                                    <div class=\"cLnkDDL\">\r\n                                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible text of the New link, added as the link button's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("New");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the New link button and stores it in lnkNew. Clicking it posts back and raises
        /// lnkNew_Click. The leading space in CssClass does not change how browsers split class
        /// names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkNew() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkNew";
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl.Click += new System.EventHandler(this.lnkNew_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cLnkDDL wrapper around one link and opens the wrapper for the next one.
        /// __BuildControl__control28 and __BuildControl__control30 repeat the same markup between
        /// the later links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"cLnkDDL\">\r\n                                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible text of the Open link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Open");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Open link button and stores it in lnkOpen. Unlike the New, Save and Save As
        /// links, no server Click handler is attached to it here, so its behaviour rests on the
        /// client script set below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkOpen() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkOpen = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The rendered onclick returns the value of the lnkOpen_Click script function. When
            // that function returns false, the browser cancels the link's postback navigation;
            // when it returns true, the postback proceeds.
            @__ctrl.OnClientClick = "return lnkOpen_Click();";
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkOpen";
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl14);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the Open and Save wrappers: it closes one cLnkDDL div and opens the
        /// next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"cLnkDDL\">\r\n                                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible text of the Save link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Save");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save link button and stores it in lnkSave. Clicking it posts back and raises
        /// lnkSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkSave() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkSave";
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl.Click += new System.EventHandler(this.lnkSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between the Save and Save As wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"cLnkDDL\">\r\n                                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible text of the Save As link. The space inside it is part of the displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Save As");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save As link button and stores it in lnkSaveAs. Clicking it posts back and
        /// raises lnkSaveAs_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkSaveAs() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkSaveAs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkSaveAs";
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control31();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl.Click += new System.EventHandler(this.lnkSaveAs_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cLnkDDL wrapper, then the dropdown-menu div, then the list item opened
        /// by __BuildControl__control24, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </li>\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the dropdown ul and stores it in btnExportMain. It adds nine children in
        /// strict order: the opening markup, then the four link buttons, each followed by a literal
        /// that closes its wrapper, with the last literal closing the whole dropdown. Reordering
        /// these calls breaks tag nesting, because each literal closes tags that the previous
        /// literal opened. For example, swapping __BuildControl__control24 and
        /// __BuildControl__control26 would emit &lt;/div&gt; before any div is open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbtnExportMain() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.btnExportMain = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "navbar-nav cExport btn btn-outline");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0;");
            @__ctrl.ID = "btnExportMain";
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.LinkButton @__ctrl18;
            @__ctrl18 = this.__BuildControllnkNew();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.LinkButton @__ctrl20;
            @__ctrl20 = this.__BuildControllnkOpen();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.LinkButton @__ctrl22;
            @__ctrl22 = this.__BuildControllnkSave();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.LinkButton @__ctrl24;
            @__ctrl24 = this.__BuildControllnkSaveAs();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl25);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table cell for the Settings File dropdown: indentation, then the
        /// btnExportMain ul, then closing indentation, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl27;
            @__ctrl27 = this.__BuildControlbtnExportMain();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with its single dropdown cell. It receives the
        /// collection instead of returning a cell because HtmlTableRow owns its Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl29;
            @__ctrl29 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl29);
        }
        
        /// <summary>
        /// Builds the table row that holds the Settings File dropdown. It sets no style, unlike the
        /// Menu row from __BuildControl__control34, so this row is the visible one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div around the Menu inside its cell. __BuildControl__control52 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Menu's StaticSelectedStyle: the themeColor class with white text. The Settings
        /// File item is built with Selected set to true, so it shows this style at first render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "themeColor";
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Fills StaticMenuItemStyle: 5px horizontal and 5px vertical padding around each top-level
        /// item, plus the themeColor class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "themeColor";
            __ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Fills DynamicHoverStyle: white bold text with themeColor while the pointer is over a
        /// fly-out item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "themeColor";
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Fills DynamicMenuStyle for the fly-out panel: a white background with a solid 1px
        /// border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.WebControls.SubMenuStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "themeColor";
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Fills DynamicSelectedStyle: a white background for a selected fly-out item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Fills DynamicMenuItemStyle for each fly-out item: a white background, 5px horizontal and
        /// 2px vertical padding, and two CSS classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "MenuItemDisplay themeColor";
            __ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Fills StaticHoverStyle: white text when the pointer is over a top-level item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Child item New. Its Value equals its Text, and Value is what Menu2_MenuItemClick can
        /// read from the clicked item to tell the actions apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control48() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "New";
            @__ctrl.Value = "New";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child item Open, whose Value is also Open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control49() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Open";
            @__ctrl.Value = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child item Save, whose Value is also Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control50() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Save";
            @__ctrl.Value = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child item Save As, whose Value keeps the space, so a comparison on Value must match
        /// Save As exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control51() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Save As";
            @__ctrl.Value = "Save As";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four actions under Settings File in the order New, Open, Save, Save As, which
        /// is also their display order in the fly-out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl30;
            @__ctrl30 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.MenuItem @__ctrl31;
            @__ctrl31 = this.__BuildControl__control49();
            __ctrl.Add(@__ctrl31);
            System.Web.UI.WebControls.MenuItem @__ctrl32;
            @__ctrl32 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl32);
            System.Web.UI.WebControls.MenuItem @__ctrl33;
            @__ctrl33 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl33);
        }
        
        /// <summary>
        /// Builds the single top-level item. Its Text is Settings File, but its Value is File, so
        /// code that reads Value sees File for this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control46() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "Settings File";
            @__ctrl.Value = "File";
            this.__BuildControl__control47(@__ctrl.ChildItems);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the Settings File item into the Menu's root collection, making it the only root
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl34;
            @__ctrl34 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl34);
        }
        
        /// <summary>
        /// Builds the vertical Menu and stores it in Menu2. The skin is applied first, then the
        /// explicit properties, then the style helpers, which write into the Menu's own style
        /// objects rather than replacing them. Items are filled before MenuItemClick is wired to
        /// Menu2_MenuItemClick. With the default of one static level, only Settings File shows
        /// statically, and its four children open as a fly-out offset 2 pixels horizontally from
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu2() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu2";
            @__ctrl.CssClass = "themeColor applyGroup";
            @__ctrl.DynamicHorizontalOffset = 2;
            // Sets a dark grey text colour: red 61, green 60, blue 60.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(61, 60, 60);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control38(@__ctrl.StaticSelectedStyle);
            this.__BuildControl__control39(@__ctrl.StaticMenuItemStyle);
            this.__BuildControl__control40(@__ctrl.DynamicHoverStyle);
            this.__BuildControl__control41(@__ctrl.DynamicMenuStyle);
            this.__BuildControl__control42(@__ctrl.DynamicSelectedStyle);
            this.__BuildControl__control43(@__ctrl.DynamicMenuItemStyle);
            this.__BuildControl__control44(@__ctrl.StaticHoverStyle);
            this.__BuildControl__control45(@__ctrl.Items);
            // A click on any menu item posts back and runs Menu2_MenuItemClick, which receives the
            // clicked item through its event arguments.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu2_MenuItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control37 and indents the end of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds Menu2, wrapped in the div from __BuildControl__control37 and
        /// __BuildControl__control52, with the children added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control37();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Menu @__ctrl36;
            @__ctrl36 = this.__BuildControlMenu2();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Menu cell as the only cell of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl38;
            @__ctrl38 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl38);
        }
        
        /// <summary>
        /// Builds the row that holds Menu2. The display: none style hides it in the browser, but
        /// the Menu is still built, rendered into the HTML and wired to its click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            this.__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal with deep indentation. Unlike __BuildControl__control8, it does
        /// not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
    }
}
