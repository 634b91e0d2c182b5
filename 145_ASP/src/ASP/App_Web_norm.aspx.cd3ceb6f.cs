/*
 * Builds part of the control tree for a page class that derives from norm: a selection View with
 * filter inputs and action buttons, a note panel about correction factors, a hidden error-log row,
 * and the seventeen columns and several item styles of a data grid. Most builder methods create
 * one control, store the named ones in page fields, set properties, and attach children through
 * IParserAccessor.AddParsedSubObject in render order, with LiteralControl instances carrying the
 * static HTML between server controls. Container builders call their children's builders, so
 * __BuildControlpnlNote also builds btn_info and spCFNote. The void builders fill a collection or
 * style object they are handed instead of returning a new control. Markup opened in one literal,
 * such as the table in __control66, is continued or closed by later literals such as __control72
 * and __control73, so those literals must stay in sequence for the HTML to balance.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method like every other builder
        /// here. The method creates selectView and assigns it to the page field before adding
        /// anything. It then attaches 65 children that strictly alternate: odd-numbered ones are
        /// literal markup and even-numbered ones are server controls, ending with a literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlselectView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.selectView = @__ctrl;
            @__ctrl.ID = "selectView";
            // AddParsedSubObject on this accessor appends each child to the view's control
            // collection in call order. That order is the order the children render, so moving a
            // pair of calls moves that control and its surrounding markup on the page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal attached before each control supplies the HTML that positions it.
            // Inserting a control without its neighbouring literal places it outside the intended
            // layout.
            __ctrl1 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblDispPMSCategory();
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControllPMSCategory();
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlimgPmsCategory();
            @__parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblBaseOnLabel();
            @__parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.DropDownList __ctrl10;
            // The drop-down sits between the lblBaseOnLabel and lblBaseOn labels in the render
            // sequence, each separated by its own literal.
            __ctrl10 = this.__BuildControldrpApprFormRptOnBases();
            @__parser.AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblBaseOn();
            @__parser.AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl13);
            
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblCompany();
            @__parser.AddParsedSubObject(__ctrl14);
            
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl15);
            
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(__ctrl16);
            
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl17);
            
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(__ctrl18);
            
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl19);
            
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(__ctrl20);
            
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl21);
            
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(__ctrl22);
            
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl23);
            
            System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(__ctrl24);
            
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl25);
            
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(__ctrl26);
            
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl27);
            
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(__ctrl28);
            
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl29);
            
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(__ctrl30);
            
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl31);
            
            System.Web.UI.WebControls.TextBox __ctrl32;
            __ctrl32 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(__ctrl32);
            
            global::System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl33);
            
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(__ctrl34);
            
            global::System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl35);
            
            System.Web.UI.WebControls.TextBox __ctrl36;
            __ctrl36 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(__ctrl36);
            
            global::System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl37);
            
            System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(__ctrl38);
            
            global::System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl39);
            
            System.Web.UI.WebControls.TextBox __ctrl40;
            __ctrl40 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(__ctrl40);
            
            global::System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl41);
            
            System.Web.UI.WebControls.Label __ctrl42;
            __ctrl42 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(__ctrl42);
            
            global::System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl43);
            
            System.Web.UI.WebControls.TextBox __ctrl44;
            __ctrl44 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(__ctrl44);
            
            global::System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl45);
            
            System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(__ctrl46);
            
            global::System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl47);
            
            System.Web.UI.WebControls.RadioButtonList __ctrl48;
            // The radio list and the hdnEmpStatus hidden field are adjacent in the sequence. A
            // HiddenField renders as an input of type hidden, so its value travels back with each
            // postback without being displayed.
            __ctrl48 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(__ctrl48);
            
            global::System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl49);
            
            System.Web.UI.WebControls.HiddenField __ctrl50;
            __ctrl50 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(__ctrl50);
            
            global::System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl51);
            
            System.Web.UI.WebControls.Label __ctrl52;
            __ctrl52 = this.__BuildControllblEmployee();
            @__parser.AddParsedSubObject(__ctrl52);
            
            global::System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl53);
            
            System.Web.UI.WebControls.TextBox __ctrl54;
            __ctrl54 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(__ctrl54);
            
            global::System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl55);
            
            System.Web.UI.WebControls.Panel __ctrl56;
            // The panel is attached as one child, so everything built inside pnlHRRatingFilter
            // renders at this point as a unit.
            __ctrl56 = this.__BuildControlpnlHRRatingFilter();
            @__parser.AddParsedSubObject(__ctrl56);
            
            global::System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(__ctrl57);
            
            global::ASP.usercontrols_extragroupfilter_ascx __ctrl58;
            // The user control is typed as ASP.usercontrols_extragroupfilter_ascx and is attached
            // like any built-in control, rendering between the __control60 and __control61 markup.
            __ctrl58 = this.__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(__ctrl58);
            
            global::System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl59);
            
            System.Web.UI.WebControls.Button __ctrl60;
            // The three buttons btnView, btnReset and btnImport are attached in that order, each
            // followed by its own literal, so they render left to right or top to bottom in that
            // order depending on the literal markup.
            __ctrl60 = this.__BuildControlbtnView();
            @__parser.AddParsedSubObject(__ctrl60);
            
            global::System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl61);
            
            System.Web.UI.WebControls.Button __ctrl62;
            __ctrl62 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(__ctrl62);
            
            global::System.Web.UI.LiteralControl __ctrl63;
            __ctrl63 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl63);
            
            System.Web.UI.WebControls.Button __ctrl64;
            __ctrl64 = this.__BuildControlbtnImport();
            @__parser.AddParsedSubObject(__ctrl64);
            
            global::System.Web.UI.LiteralControl __ctrl65;
            __ctrl65 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl65);
            
            // The trace call runs only after all 65 children are attached, so the view it receives
            // is complete. In every shown call the last array element is false for server controls
            // and true for literals.
            __PageInspector_SetTraceData(new object[] { this.selectView, null, 21564, 14633, false });
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Holds only a line break and indentation, which are written to the response
            // unchanged.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36197, 26, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens a full-width table, a row and a top-aligned cell. The cell and row are closed
            // by __control72, which also opens the second row.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td style=\"vertical-align: top;\">\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36262, 201, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the NoteHead div with the "Note *" text and stops inside it. This lets
            // btn_info be inserted inside the header before __control69 closes the div.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"NoteHead\">\r\n                                                Note *\r\n                                                 ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36502, 175, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The two string pieces are joined into one constant. The title attribute gives the
            // icon a hover tooltip, and the icon element is the only visible content of btn_info.
            __ctrl = new global::System.Web.UI.LiteralControl("<i class=\"fa fa-exclamation-circle\" title=\"More info about correction factor\">" +
                    "</i>");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36764, 82, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtn_info() {
            // The new link button is stored in the page's btn_info field before its properties are
            // set, so the field and the returned reference are the same instance.
            global::System.Web.UI.WebControls.LinkButton btn_info;
            btn_info = new global::System.Web.UI.WebControls.LinkButton();
            this.btn_info = btn_info;
            // ApplyStyleSheetSkin applies the page's style-sheet theme skin for LinkButton first.
            // The explicit property values set on the following lines then take precedence over
            // anything the skin set.
            btn_info.ApplyStyleSheetSkin(this);
            // This script runs in the browser before the postback. If showCFFormula returns false
            // the postback is cancelled; if it returns true the LinkButton posts back as usual.
            btn_info.OnClientClick = "return showCFFormula();";
            btn_info.ID = "btn_info";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(btn_info));
            
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control68();
            // The icon literal becomes the link's only child, so the rendered anchor wraps the
            // icon markup and has no separate text.
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(new object[] { btn_info, null, 36677, 186, false });
            return btn_info;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the NoteHead div that __control67 opened and opens the NoteBody div. The
            // NoteBody div is closed later by __control71.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                            <div class=\"NoteBody\">\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36863, 170, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl __ctrl;
            // This sentence and the line break are children of spCFNote. They therefore appear
            // only when that span is rendered.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                system will show correction factor for KRA/Goal Of HOD 1 to 5 If formula is defined.\r\n                                                <br />\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37084, 244, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspCFNote() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl spCFNote;
            // An HtmlGenericControl built with the tag name "span" renders a span element carrying
            // the ID set below.
            spCFNote = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spCFNote = spCFNote;
            spCFNote.ID = "spCFNote";
            // With Visible false on the server, the span and its text are left out of the response
            // entirely rather than hidden with CSS. They appear only after Visible is set to true
            // before rendering.
            spCFNote.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(spCFNote));
            
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(new object[] { spCFNote, null, 37033, 302, false });
            return spCFNote;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl __ctrl;
            // This sentence sits outside spCFNote, so it is shown whenever pnlNote renders. The
            // literal also closes the NoteBody div.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                 Dynamic Data (As per formula) will display for all the below Correction factor.\r\n                                            </div>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37335, 224, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlNote() {
            // A Panel renders as a div. It is stored in the pnlNote field so its visibility can be
            // controlled as a whole.
            global::System.Web.UI.WebControls.Panel pnlNote;
            pnlNote = new global::System.Web.UI.WebControls.Panel();
            this.pnlNote = pnlNote;
            // The skin is applied before ID and children are set, so explicit values still win
            // over skin values.
            pnlNote.ApplyStyleSheetSkin(this);
            pnlNote.ID = "pnlNote";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(pnlNote));
            
            // The children are attached in the order header markup, info link, middle markup,
            // optional span, closing markup. This matches how the div tags in those literals open
            // and close.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControlbtn_info();
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlspCFNote();
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl5);
            
            __PageInspector_SetTraceData(new object[] { pnlNote, null, 36463, 1108, false });
            return pnlNote;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the first cell and row that __control66 opened, then opens a second
            // top-aligned row and cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"vertical-align: top;\">\r\n                                   ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37571, 228, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the second cell and row opened by __control72.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                       \r\n                                    </td>\r\n                                </tr>\r\n                                 ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38197, 158, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Static caption markup written into the same cell just before lnkErrlog.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <asp:Label CssClass=\"TSImpFileLink\"  style=\"font-size:17px;\" > To check log file.  </asp:Label>   \r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38471, 182, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkErrlog() {
            global::System.Web.UI.WebControls.HyperLink lnkErrlog;
            // No NavigateUrl or Text is set here. Unless they are assigned before rendering, the
            // anchor has no href and no visible text.
            lnkErrlog = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkErrlog = lnkErrlog;
            lnkErrlog.ApplyStyleSheetSkin(this);
            lnkErrlog.ID = "lnkErrlog";
            lnkErrlog.CssClass = "TSImpFileLink";
            ((System.Web.UI.IAttributeAccessor)(lnkErrlog)).SetAttribute("style", "font-size:17px;");
            __PageInspector_SetTraceData(new object[] { lnkErrlog, null, 38653, 111, false });
            return lnkErrlog;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38764, 38, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control75() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The HtmlTableCell is built with "td", so it renders a normal data cell rather than a
            // header cell.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding: 10px;");
            // Children render in order inside the padded cell: caption literal, link, then
            // trailing whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControllnkErrlog();
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38444, 363, false });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            __ctrl.Add(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrErrorLog() {
            global::System.Web.UI.HtmlControls.HtmlTableRow trErrorLog;
            // The row is stored in the trErrorLog field so its Visible flag can be changed later
            // in the request.
            trErrorLog = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trErrorLog = trErrorLog;
            trErrorLog.ID = "trErrorLog";
            // While Visible is false, the row, its cell and lnkErrlog are omitted from the output
            // together.
            trErrorLog.Visible = false;
            // The cells are built into the row's own Cells collection rather than through
            // AddParsedSubObject, because HtmlTableRow holds its cells in that collection.
            __BuildControl__control74(trErrorLog.Cells);
            __PageInspector_SetTraceData(new object[] { trErrorLog, null, 38355, 491, false });
            return trErrorLog;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens a new row and cell after the error-log row. The wrapper divs from __control79
            // go inside this cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38846, 124, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens three nested divs whose CSS classes style the grid container. They are left
            // open so the grid can be placed inside them.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39031, 302, true });
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control81() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 0 shows Emp_t_code unformatted. Each DataField must name a column or property
            // of the bound data items, or data binding fails when it cannot be found.
            __ctrl.DataField = "Emp_t_code";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control82() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 1 shows Emp_name as plain text with no format string.
            __ctrl.DataField = "Emp_name";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control83() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 2 shows NormFormVal. The format "{0:n}" uses the standard N format with group
            // separators and the current culture's default decimal digits, so 1234.5 shows as
            // "1,234.50" under en-US.
            __ctrl.DataField = "NormFormVal";
            __ctrl.DataFormatString = "{0:n}";
            // Right alignment keeps the formatted numbers lined up at the decimal point, since N
            // pads every value to the same number of decimals.
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control84() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 3 shows Emp_code. It comes after NormFormVal, so any code that reaches cells
            // by position has to use index 3 for it.
            __ctrl.DataField = "Emp_code";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control85() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 4 shows CalcHRRating. A null or DBNull value shows NullDisplayText, empty by
            // default, instead of being formatted.
            __ctrl.DataField = "CalcHRRating";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control86() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 5 shows CalCorrFactorforKRA with the same N formatting. A string value is
            // printed as-is, because the n specifier only affects formattable types such as
            // numbers.
            __ctrl.DataField = "CalCorrFactorforKRA";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control87() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 6 shows CalCorrFactorforGoal. From here on, KRA and Goal columns alternate in
            // pairs.
            __ctrl.DataField = "CalCorrFactorforGoal";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control88() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 7 shows CalCorrFactorforKRAHOD1, starting the five HOD pairs. Each KRA column
            // at an odd index is followed by the matching Goal column.
            __ctrl.DataField = "CalCorrFactorforKRAHOD1";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control89() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 8 shows CalCorrFactorforGoalHOD1 and completes the first HOD pair.
            __ctrl.DataField = "CalCorrFactorforGoalHOD1";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control90() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 9 shows CalCorrFactorforKRAHOD2, formatted and right-aligned like the other
            // factor columns.
            __ctrl.DataField = "CalCorrFactorforKRAHOD2";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control91() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 10 shows CalCorrFactorforGoalHOD2. For example, a value of 0.875 renders as
            // "0.88" under a culture with two default decimals.
            __ctrl.DataField = "CalCorrFactorforGoalHOD2";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control92() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 11 shows CalCorrFactorforKRAHOD3.
            __ctrl.DataField = "CalCorrFactorforKRAHOD3";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control93() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 12 shows CalCorrFactorforGoalHOD3.
            __ctrl.DataField = "CalCorrFactorforGoalHOD3";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control94() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 13 shows CalCorrFactorforKRAHOD4.
            __ctrl.DataField = "CalCorrFactorforKRAHOD4";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control95() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 14 shows CalCorrFactorforGoalHOD4.
            __ctrl.DataField = "CalCorrFactorforGoalHOD4";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control96() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 15 shows CalCorrFactorforKRAHOD5.
            __ctrl.DataField = "CalCorrFactorforKRAHOD5";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control97() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Column 16 shows CalCorrFactorforGoalHOD5, the last of the 17 columns.
            __ctrl.DataField = "CalCorrFactorforGoalHOD5";
            __ctrl.DataFormatString = "{0:n}";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            
            global::System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control85();
            __ctrl.Add(__ctrl5);
            
            System.Web.UI.WebControls.BoundField __ctrl6;
            __ctrl6 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl6);
            
            System.Web.UI.WebControls.BoundField __ctrl7;
            __ctrl7 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl7);
            
            System.Web.UI.WebControls.BoundField __ctrl8;
            __ctrl8 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl8);
            
            System.Web.UI.WebControls.BoundField __ctrl9;
            __ctrl9 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl9);
            
            System.Web.UI.WebControls.BoundField __ctrl10;
            __ctrl10 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl10);
            
            System.Web.UI.WebControls.BoundField __ctrl11;
            __ctrl11 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl11);
            
            System.Web.UI.WebControls.BoundField __ctrl12;
            __ctrl12 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl12);
            
            System.Web.UI.WebControls.BoundField __ctrl13;
            __ctrl13 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl13);
            
            System.Web.UI.WebControls.BoundField __ctrl14;
            __ctrl14 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl14);
            
            System.Web.UI.WebControls.BoundField __ctrl15;
            __ctrl15 = this.__BuildControl__control95();
            __ctrl.Add(__ctrl15);
            
            System.Web.UI.WebControls.BoundField __ctrl16;
            __ctrl16 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl16);
            
            System.Web.UI.WebControls.BoundField __ctrl17;
            __ctrl17 = this.__BuildControl__control97();
            __ctrl.Add(__ctrl17);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // White background. FromArgb(0, 0, 102) sets red and green to 0 and blue to 102 with
            // full opacity, giving a dark blue text colour.
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Sets only a CSS class, so this style's look comes entirely from the tablerow rule in
            // the stylesheet.
            __ctrl.CssClass = "tablerow";
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Same white background and dark blue text as __control98, with left alignment added.
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Sets only the SpineSelectorRowstyle CSS class and leaves colours and alignment to
            // the stylesheet.
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Combines the SpineTDLight class with bold white text. The ForeColor set in code
            // renders as an inline style, which normally takes precedence over a colour from the
            // class.
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
    }
}
