/*
 * Builds part of an employee-details update page as a tree of ASP.NET controls. Each builder
 * method creates one control, sets its ID, text, style and click handler, passes it to
 * __PageInspector_SetTraceData and returns it. Container builders call their children's builders
 * in a fixed order and attach each result through IParserAccessor.AddParsedSubObject. Literal
 * controls carry raw HTML that opens and closes table rows and cells across sibling controls, so
 * the child order is what keeps the rendered markup well formed. Server controls are also stored
 * in page fields such as lblSKL and drpLanguage, which is how the page's click handlers reach
 * them.
 */
namespace ASP {
    
    
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder, as on every method here.
        /// The literal closes the current cell and row, then opens a 5px-high row and a cell.
        /// pnlSkillList adds lblSKL right after it, so the label lands inside that new cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control291() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 5px\">\r\n                                                        <td>\r\n                                                            ");
            // The trace call takes a five-element array: the control, null, two numbers and a
            // flag. Literal controls throughout this class pass true as the flag, and server
            // controls such as labels, buttons and panels pass false.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120448,
                        324,
                        true});
            // The caller, not this method, attaches the literal to its parent, so building alone
            // does not place it in the page.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Manager Remark:" label that sits in the 5px row opened by control291, just
        /// ahead of the remark text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSKL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set. Page code that reads lblSKL
            // therefore sees this same instance once the tree is built.
            this.lblSKL = @__ctrl;
            // ApplyStyleSheetSkin applies the page's StyleSheetTheme skin for Label, if one
            // exists, before ID and Text are set. Values assigned after this call take precedence
            // over values from the skin.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblSKL";
            @__ctrl.Text = "Manager Remark:";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120772,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed between lblSKL and txtSKLAppRemark. It adds only line
        /// breaks and indentation to the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120845,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remark text box that follows the "Manager Remark:" label. Its text is what
        /// page code can read through the txtSKLAppRemark field when one of the three buttons after
        /// it posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSKLAppRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSKLAppRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtSKLAppRemark";
            // Width and look come from the input350 CSS class. The builder sets no size of its
            // own.
            @__ctrl.CssClass = "input350";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120907,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates the remark box from the Accept button in the rendered
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control293() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120990,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Accept button in the skill list panel. It is the first of three buttons
        /// placed in the same cell after the remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSKLAccept() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // Stored in btnSKLAccept so page code can show, hide or disable this button by field.
            this.btnSKLAccept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSKLAccept";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Accept";
            // A postback from this button runs btnAccept1_Click. The handler is attached while the
            // tree is built, so it is already in place when ASP.NET raises postback events later
            // in the request.
            @__ctrl.Click += new System.EventHandler(this.btnAccept1_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121052,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Accept and Reject buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control294() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121158,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reject button next to Accept. Unlike btnLangSave it sets no OnClientClick, so
        /// a click posts back straight away with no browser-side check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSKLReject() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSKLReject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSKLReject";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Reject";
            // A postback from this button runs btnReject1_Click, a handler separate from the
            // Accept button's.
            @__ctrl.Click += new System.EventHandler(this.btnReject1_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121220,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Reject and Finish buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control295() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121326,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third button in the remark cell. Its ID is btnSKLViewCancel, but the text
        /// shown to the user is "Finish".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSKLViewCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSKLViewCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSKLViewCancel";
            // Text is assigned before CssClass here, the reverse of the other two buttons. The
            // order of these two assignments does not change the output.
            @__ctrl.Text = "Finish";
            @__ctrl.CssClass = "input1";
            // A postback from this button runs btnCancelView_Click.
            @__ctrl.Click += new System.EventHandler(this.btnCancelView_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121388,
                        178,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that hold the remark controls, then closes the table. This ends
        /// the skill list panel's markup, so it must stay the panel's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control296() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121566,
                        226,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the skill list panel from 21 children added in a fixed order. Eleven literals
        /// alternate with ten server controls: lblSKLListErrMsg, lblSKLListMsg, mnuSkill, gvSkill,
        /// SqlDataSource4, lblSKL, txtSKLAppRemark and the three buttons. Moving a child changes
        /// both its position and which table cell it renders in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlSkillList() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The panel is stored in pnlSkillList so page code can toggle the whole block,
            // together with everything added to it below.
            this.pnlSkillList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlSkillList";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control266();
            // The panel is cast to IParserAccessor so each child goes through AddParsedSubObject,
            // which for a Panel appends the child to its Controls collection. The same cast and
            // add pattern is used by every container in this class.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblSKLListErrMsg();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control267();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblSKLListMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control268();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Menu __ctrl6;
            __ctrl6 = this.__BuildControlmnuSkill();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control274();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.GridView __ctrl8;
            __ctrl8 = this.__BuildControlgvSkill();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control290();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.SqlDataSource __ctrl10;
            // SqlDataSource4 is a data source control and renders no markup itself. It is still
            // added in sequence, between the literals around it, so the HTML around it is
            // unchanged.
            __ctrl10 = this.__BuildControlSqlDataSource4();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblSKL();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltxtSKLAppRemark();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.Button __ctrl16;
            __ctrl16 = this.__BuildControlbtnSKLAccept();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Button __ctrl18;
            __ctrl18 = this.__BuildControlbtnSKLReject();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control295();
            __parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.Button __ctrl20;
            __ctrl20 = this.__BuildControlbtnSKLViewCancel();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control296();
            __parser.AddParsedSubObject(__ctrl21);
            // The panel is passed to the trace call only after all 21 children are attached, so it
            // is registered complete.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        114289,
                        7515,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that follow pnlSkillList, ending the markup of the
        /// EmpSkillReq view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control297() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121804,
                        162,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the EmpSkillReq view from seven children: three literals, the fsSkill fieldset,
        /// another literal, pnlSkillList and control297. A View renders only while it is the active
        /// view of its MultiView, so none of these children appear otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlEmpSkillReq() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            // Unlike the panels and input controls, the view gets no ApplyStyleSheetSkin call;
            // only its ID is set before the children are added.
            this.EmpSkillReq = @__ctrl;
            @__ctrl.ID = "EmpSkillReq";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control246();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control247();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlfsSkill();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control265();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlpnlSkillList();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        107489,
                        14488,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal of a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control298() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121977,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with one row and one cell. The content indented inside it goes
        /// into that cell until a later literal closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control299() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        122048,
                        188,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal of a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control300() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123030,
                        46,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal of a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control301() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123442,
                        46,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that fsEmpLangReq adds as its first child, just before pnlLangEdit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control302() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123558,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the language edit table with a 40px row and a cell spanning two columns. The two
        /// message labels go into this cell, above the two-column rows for language, fluency and
        /// competency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control303() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 40px\">\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123651,
                        288,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the general message label for the language edit panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLanglblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LanglblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LanglblMsg";
            // Text starts as an empty string, so the label renders as an empty span until page
            // code assigns Text.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123939,
                        59,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control304() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123998,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label that sits in the same top cell as LanglblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLangEditErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLangEditErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLangEditErrMsg";
            @__ctrl.CssClass = "spnErrMsg";
            // ForeColor is set on top of the spnErrMsg class. It renders as an inline color on the
            // span.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        124064,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the "Language" row, with a caption cell and a value
        /// cell. drpLanguage is added next and renders in the value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control305() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Language\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        124162,
                        465,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the language drop-down list. This builder adds no items, so the list holds only
        /// what page code or data binding puts in it before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpLanguage() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpLanguage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpLanguage";
            // Unit(300, Pixel) renders as a 300px width. The same width is used for all three
            // drop-down lists so they line up in the table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        124627,
                        149,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Language row and opens the "Fluency" row with a caption cell and a value cell
        /// for drpLangFluency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Fluency\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        124776,
                        464,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fluency drop-down list. As with drpLanguage, this builder adds no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpLangFluency() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpLangFluency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpLangFluency";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        125240,
                        152,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Fluency row and opens the "Competency" row with a caption cell and a value
        /// cell for drpLangCompetency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Competency\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        125392,
                        467,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the competency drop-down list, the third of the three 300px lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpLangCompetency() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpLangCompetency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpLangCompetency";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        125859,
                        155,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Competency row and the table. This must be pnlLangEdit's last child so the
        /// table opened by control303 is closed inside the same panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control308() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        126014,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the language edit panel from 11 children in order. The literal that opens the
        /// table comes first, then the two message labels, then three caption and drop-down pairs,
        /// then the literal that closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlLangEdit() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The panel is stored in pnlLangEdit so page code can show or hide the edit fields as
            // one block.
            this.pnlLangEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlLangEdit";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control303();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLanglblMsg();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblLangEditErrMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControldrpLanguage();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control306();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.__BuildControldrpLangFluency();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.DropDownList __ctrl10;
            __ctrl10 = this.__BuildControldrpLangCompetency();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control308();
            __parser.AddParsedSubObject(__ctrl11);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123608,
                        2660,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between pnlLangEdit and pnlLangSave inside the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control309() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        126268,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the save table with a 10px spacer row holding an empty cell. It then opens a row
        /// and a cell where rdbLang is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td></td>\r\n                                                        </tr>\r\n\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        126361,
                        476,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio option, with value "0" and not selected. Its text offers to continue adding
        /// a new entry after saving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control312() {
            return new global::System.Web.UI.WebControls.ListItem() {
                        Value = "0",
                        Text = "Continue adding new entry"};
        }
        
        /// <summary>
        /// Second radio option, with value "1" and marked Selected. On first render rdbLang's
        /// SelectedValue is therefore "1". If the user picks the first option and posts back, the
        /// posted value "0" replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control313() {
            return new global::System.Web.UI.WebControls.ListItem() {
                        Value = "1",
                        Selected = true,
                        Text = "Back to list"};
        }
        
        /// <summary>
        /// Fills the collection it is given rather than returning a new one. The Add order sets the
        /// option indexes: value "0" at index 0 and value "1" at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control311(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem listItem;
            listItem = this.__BuildControl__control312();
            @__ctrl.Add(listItem);
            global::System.Web.UI.WebControls.ListItem listItem1;
            listItem1 = this.__BuildControl__control313();
            @__ctrl.Add(listItem1);
        }
        
        /// <summary>
        /// Builds the radio list that asks what to do after saving a language entry. It is the
        /// first server control in pnlLangSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdbLang() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdbLang = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rdbLang";
            // Horizontal repeat direction lays the two options side by side instead of stacking
            // them.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // The list's own Items collection is passed in, so the two options are added directly
            // to rdbLang.
            this.__BuildControl__control311(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        126837,
                        437,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the radio list's row and opens a new row and cell, where the Save and Cancel
        /// buttons are placed side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        127274,
                        326,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button for the language entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnLangSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLangSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnLangSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            // OnClientClick runs validateEntry in the browser before submitting. If it returns
            // false the submit is cancelled and btnSave_Click does not run; if it returns true the
            // postback goes ahead. validateEntry must be defined in the page's script.
            @__ctrl.OnClientClick = "return validateEntry()";
            // After a postback that gets past the browser check, btnSave_Click runs on the server.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        127600,
                        208,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        127808,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button beside Save. It has no OnClientClick, so it posts back without
        /// running validateEntry, and its postback runs btnCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnLangCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLangCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnLangCancel";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        127874,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the save table opened by control310.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        127980,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save panel from seven children: the opening literal, rdbLang, a literal,
        /// btnLangSave, a literal, btnLangCancel and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlLangSave() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // Stored in pnlLangSave so page code can show or hide the radio choice and buttons as
            // one unit, separately from pnlLangEdit.
            this.pnlLangSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlLangSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control310();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.RadioButtonList __ctrl2;
            __ctrl2 = this.__BuildControlrdbLang();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnLangSave();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control315();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnLangCancel();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control316();
            __parser.AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        126318,
                        1916,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal added as the last child of fsEmpLangReq, after pnlLangSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control317() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        128234,
                        46,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the language request container as an HtmlGenericControl with tag name "fieldset",
        /// so it renders as a fieldset element and not as a span or div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsEmpLangReq() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fsEmpLangReq = @__ctrl;
            // The style attribute is set through IAttributeAccessor and is written as given into
            // the fieldset tag. border-style: none removes the fieldset's default border.
            @__ctrl.ID = "fsEmpLangReq";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-style: none");
            // The children go in this order: literal, pnlLangEdit, literal, pnlLangSave, literal.
            // The edit fields therefore always render above the save controls.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control302();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlLangEdit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control309();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlpnlLangSave();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control317();
            __parser.AddParsedSubObject(__ctrl5);
            // The fieldset is passed to the trace call after both panels and all three literals
            // are attached.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123488,
                        4803,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a cell and row, then opens a new row whose cell has padding-left set to 0px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        128291,
                        250,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with a 40px row and a cell styled by the padTop10 and padBotm10
        /// classes. The cell stays open for whatever content follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control319() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table width=\"100%\">\r\n                                                    <tr style=\"height: 40px\">\r\n                                                        <td class=\"padTop10 padBotm10\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        128584,
                        300,
                        true});
            return @__ctrl;
        }
    }
}
