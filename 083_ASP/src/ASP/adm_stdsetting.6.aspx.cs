/*
 * Builds one stretch of a Web Forms page's control tree, with each builder creating a single
 * control, setting its properties and events, storing it in the matching page field where one
 * exists, and returning it to its parent builder. Parents add children one by one through
 * IParserAccessor.AddParsedSubObject, so the rendered HTML follows call order, and literal
 * fragments close tags that earlier fragments opened. View12 gathers the mobile settings controls
 * and their Save button. pnlGrid wraps the gvFiles grid in nested divs. The grid's Delete and
 * Download template columns carry each row's FileName in a link button's CommandArgument: it is
 * set while the row binds and read back by the extract methods.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adm_stdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the Save button for the mobile settings view and publishes it through the
        /// btnHRMobile field so event code can read or hide it. The skin is applied before ID and
        /// Text are set, so these explicit values win over anything the theme's skin defines for
        /// buttons. Clicks are routed to btnHRMobile_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHRMobile() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHRMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnHRMobile";
            @__ctrl.Text = "Save";
            // Without this subscription the button would still post back, but no server code would
            // run for it.
            @__ctrl.Click += new System.EventHandler(this.btnHRMobile_Click);
            // Passes the finished control to the page inspector trace hook before handing it to
            // View12. The control builders in this class do this; the field and style builders do
            // not.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453468, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing td, tr and table tags for markup that earlier View12 fragments opened.
        /// It is View12's last child, so it must stay last or the view's HTML stops nesting
        /// correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1406() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453554, 66, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View12 and fills it with 47 children in the exact order they render: literal HTML
        /// fragments alternate with the heading and message labels, the MobileSetting element, the
        /// check boxes for the fields shown on the mobile profile, the QR code option and its radio
        /// list, the modify-lock check box, a second message label and the Save button. Each child
        /// builder also stores its control in a page field. That lets handlers such as
        /// btnHRMobile_Click read the check boxes after a postback without searching the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView12() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // The field is assigned before any children are added, so the page can reach the view
            // even while it is still being filled.
            this.View12 = @__ctrl;
            @__ctrl.ID = "View12";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1351();
            // A View accepts parsed children through IParserAccessor. Each AddParsedSubObject call
            // below appends to the view's Controls collection, so swapping two of these pairs
            // swaps their rendered position.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel104();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1352();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblMobileHRMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control1353();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControlMobileSetting();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control1382();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkCompanyLogo();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control1383();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkCompanyName();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control1384();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBox __ctrl12;
            __ctrl12 = this.__BuildControlchkEmployeePhoto();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control1385();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkEmpCodeAndName();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control1386();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlchkEmployeeGender();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control1387();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.CheckBox __ctrl18;
            __ctrl18 = this.__BuildControlchkEmployeeBloodGroup();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control1388();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.CheckBox __ctrl20;
            __ctrl20 = this.__BuildControlchkEmployeeDepartment();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control1389();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.CheckBox __ctrl22;
            __ctrl22 = this.__BuildControlchkEmployeeBranch();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control1390();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.CheckBox __ctrl24;
            __ctrl24 = this.__BuildControlchkEmployeeDesignation();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control1391();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.CheckBox __ctrl26;
            __ctrl26 = this.__BuildControlchkCompanyAddress();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control1392();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.CheckBox __ctrl28;
            __ctrl28 = this.__BuildControlchkCompContactNoAndEmail();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control1393();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.CheckBox __ctrl30;
            __ctrl30 = this.__BuildControlchkEmpOfficeNo();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control1394();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.CheckBox __ctrl32;
            __ctrl32 = this.__BuildControlJoiningDate();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control1395();
            // Two literal fragments are added back to back here. Keeping them as separate children
            // does not change the output, because their text simply renders one after the other.
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control1396();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.CheckBox __ctrl35;
            __ctrl35 = this.__BuildControlchkGenerateQRCode();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control1397();
            __parser.AddParsedSubObject(__ctrl36);
            // The QR code target choices come from the radio list's own builder. This view only
            // positions the list between its surrounding fragments.
            System.Web.UI.WebControls.RadioButtonList __ctrl37;
            __ctrl37 = this.__BuildControlrdbGenerateQRCodeFor();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control1401();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControllblGenerateQRCode();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control1402();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control1403();
            __parser.AddParsedSubObject(__ctrl41);
            // The modify-lock check box sits after the QR code label and before the second message
            // label. Handler code that reads it depends only on the chkDoNotAllowToModify field,
            // not on its position here.
            System.Web.UI.WebControls.CheckBox __ctrl42;
            __ctrl42 = this.__BuildControlchkDoNotAllowToModify();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control1404();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControllblMobileHRMsg1();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control1405();
            __parser.AddParsedSubObject(__ctrl45);
            // The Save button is the last real control in the view. It follows lblMobileHRMsg1, so
            // a message written to that label renders just above the button.
            System.Web.UI.WebControls.Button __ctrl46;
            __ctrl46 = this.__BuildControlbtnHRMobile();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control1406();
            __parser.AddParsedSubObject(__ctrl47);
            // The view is traced only after all 47 children are attached. Its trace entry
            // therefore covers the whole assembled subtree.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 435718, 17913, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment. It keeps the line break and indentation between neighbouring
        /// elements in the page output and has no visual effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453631, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer SpineTabBody table and its first SpineTD cell for the template
        /// management section, where Label105 goes next. Later fragments close cells and rows of
        /// this table, but even after the fragment built by __BuildControl__control1413 a cell of
        /// this table is still open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1408() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n        <table class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453674, 118, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the section heading label with fixed text. It has no event wiring and is stored
        /// in Label105 only so code can change it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel105() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label105 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label105";
            @__ctrl.Text = "User Template Management";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453792, 84, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell after a non-breaking space, then opens a padTop10 cell for the
        /// status message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padTop10\">\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 453876, 149, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty message label with the spnMsg class. Because no Text is set here, it
        /// renders as an empty span until handler code assigns a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel106() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label106 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label106";
            @__ctrl.CssClass = "spnMsg";
            // Each byte literal is cast to int only to match FromArgb's int parameters. For
            // example, (int)(byte)102 is 102, giving RGB 0, 102, 153 with full opacity.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454025, 90, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row, then opens a nested SpineTabBody table whose first cell holds
        /// the module selector. This inner table is the one the fragment from
        /// __BuildControl__control1413 closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table class=\"SpineTabBody\">\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px;\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454115, 257, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the module drop-down, including a trailing space that separates it from
        /// the list in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel107() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label107 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label107";
            @__ctrl.Text = "Select Module ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454372, 74, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1411() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454446, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the module selector. AutoPostBack makes the browser submit the form as soon as
        /// the selection changes, and the server then raises SelectedIndexChanged into
        /// drpUserDataMngmt_SelectedIndexChanged. No items are added here, so the list is empty
        /// until code or data binding fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpUserDataMngmt() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpUserDataMngmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpUserDataMngmt";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpUserDataMngmt_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454480, 191, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the selector row, adds an empty spacer row, and opens a two-column-wide cell that
        /// holds the Add Template button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1412() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"padTop10 padBotm10\"></td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px;\" colspan=\"2\" class=\"padBotm10\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 454671, 348, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Add Template button and routes its click to btnAddTemplate_Click. Like the
        /// other buttons here, the theme skin is applied first so the explicit Text overrides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddTemplate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddTemplate";
            @__ctrl.Text = "Add Template";
            @__ctrl.Click += new System.EventHandler(this.btnAddTemplate_Click);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 455019, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and the inner table, then opens a new row and cell in the outer
        /// table for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 455119, 200, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs as pnlGrid's first child. The fragment from
        /// __BuildControl__control1436, added after the grid, closes all three, so the grid renders
        /// inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"container-table100\">\r\n                            <div class=\"wrap-table100\">\r\n                                <div class=\"table100 ver1 m-b-110\">\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 455370, 222, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Styles the grid footer in place: a white background and dark blue text, RGB 0, 0, 102.
        /// The grid's existing style object is passed in and changed, so nothing is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1415(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Gives every data row the tablerow CSS class through the grid's RowStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1416(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Defines the Name column. For each row it reads the data item's FileName member, and the
        /// same name later becomes the link buttons' CommandArgument. BoundField is not a control,
        /// so this builder makes no trace call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1418() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FileName";
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the Last Modified Date column from the LastModifiedDate member. No
        /// DataFormatString is set, so the value appears in its default string form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1419() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LastModifiedDate";
            @__ctrl.HeaderText = "Last Modified Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal inside the Delete template. TemplateControl is set to the page
        /// because the literal is created separately for each grid row by the template rather than
        /// once in the page tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1422() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 456801, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A second whitespace literal in the same template cell, set up the same way as the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1423() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457062, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Provides the visible content of the Delete link: a list item holding a trash glyph icon
        /// span at 18px. Clicking anywhere on this content triggers the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1425() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                         <li> <span style=\"font-size:18px;\" class=\"glyphicon glyphicon-trash menu-icon\" aria-hidden=\"true\"></span> <span class=\"glyphicon-class\"></span> </li>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457261, 262, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete link for one grid row. The ID btnDelete must match the FindControl
        /// lookup in __ExtractValues__control1421, or no value is extracted. CommandName Delete is
        /// one of GridView's built-in commands: besides RowCommand, the grid raises RowDeleting,
        /// which gvFiles routes to PendingRecordsGridview_RowDeleting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control1424() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelete";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.CssClass = "menu-icon";
            @__ctrl.CommandName = "Delete";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1425();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // CommandArgument cannot be fixed at build time because each row needs its own file
            // name. It is filled in when the row binds, through the handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control1424);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457116, 424, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs each time a row's Delete link data-binds. Eval reads FileName from the current data
        /// item, and the result is converted to a string with the current culture. For example, a
        /// row bound to an item whose FileName is "report.docx" gives a link whose CommandArgument
        /// is "report.docx".
        /// </summary>
        public void __DataBinding__control1424(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The argument is only set when a current data item exists. Otherwise the link keeps
            // whatever CommandArgument it already had.
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString turns a null FileName into an empty string, so the argument is
                // never null after this line runs.
                @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("FileName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Trailing whitespace after the Delete link, added as the template's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1426() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457540, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the Delete template into one row's cell container. It is invoked for every
        /// row the grid creates, and it adds two whitespace literals, the btnDelete link and a
        /// trailing literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1421(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1422();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control1423();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControl__control1424();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control1426();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Reads the Delete cell's bound value back out of a row's container, keyed by FileName and
        /// taken from btnDelete's CommandArgument. If the link cannot be found, the dictionary
        /// comes back empty rather than null. This is what the grid receives from this cell when it
        /// extracts row values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control1421(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary values;
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("btnDelete")));
            values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                values["FileName"] = __ctrl.CommandArgument;
            }
            return values;
        }
        
        /// <summary>
        /// Defines the Delete column. CompiledBindableTemplateBuilder pairs the per-row build
        /// method with the extract method, which makes the template two-way bindable so the grid
        /// can pull FileName back out of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control1420() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1421), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control1421));
            @__ctrl.HeaderText = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal at the start of the Download template, tied to the page because it
        /// is created for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1429() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457822, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Provides the visible content of the Download link: a list item holding a download glyph
        /// icon span at 18px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1431() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <li> <span style=\"font-size:18px;\" class=\"glyphicon glyphicon-download-alt  menu-icon\" aria-hidden=\"true\"></span> <span class=\"glyphicon-class\"></span> </li>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 458027, 269, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Download link for one grid row. Its ID btnDownload must match the lookup in
        /// __ExtractValues__control1428. Download is not one of GridView's built-in commands, so a
        /// click raises only RowCommand, which is handled by gvFiles_RowCommand with the row's file
        /// name in CommandArgument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control1430() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDownload";
            @__ctrl.ToolTip = "Download";
            @__ctrl.CssClass = "menu-icon";
            @__ctrl.CommandName = "Download";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1431();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // As with Delete, the per-row file name is attached during data binding rather than
            // here.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control1430);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 457876, 437, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding logic as the Delete link: if a data item is current, the row's FileName,
        /// converted with the current culture, becomes the Download link's CommandArgument. A null
        /// name becomes an empty string.
        /// </summary>
        public void __DataBinding__control1430(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("FileName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Trailing whitespace after the Download link, the template's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1432() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 458313, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the Download template into one row's cell: a leading literal, the
        /// btnDownload link and a trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1428(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1429();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControl__control1430();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1432();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Returns the Download cell's value as FileName, read from btnDownload's CommandArgument.
        /// It returns an empty dictionary when the link is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control1428(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary values;
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("btnDownload")));
            values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                values["FileName"] = __ctrl.CommandArgument;
            }
            return values;
        }
        
        /// <summary>
        /// Defines the Download column with a bindable item template built from the two methods
        /// above, headed "Download".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control1427() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1428), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control1428));
            @__ctrl.HeaderText = "Download";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection in display order: Name, Last Modified Date, Delete,
        /// Download. Since the grid turns off automatic columns, these four are the only columns it
        /// shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1417(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control1418();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control1419();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control1420();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control1427();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Styles the pager row with the Cust-Pager class, dark blue text and left alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1433(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Assigns the SpineSelectorRowstyle class to whichever row is marked as selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1434(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Styles the header row: the SpineTDLight class, a 25 pixel height, and bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1435(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates the gvFiles grid, stores it in its field, and sets borders, padding, width and
        /// CSS class. It then has helper builders fill its existing style objects and column
        /// collection before the three row events are wired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgvFiles() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvFiles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvFiles";
            // The nested casts give the grey RGB 204, 204, 204 used as the border color, the same
            // color as the cccccc borders written into the inline Style attribute below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "cccc 1px solid; border-bottom: #cccccc 1px solid");
            // With automatic columns off, data members other than those named in the four defined
            // columns are not displayed.
            @__ctrl.AutoGenerateColumns = false;
            // The unit is a percentage, so the grid stretches to the full width of its container
            // rather than a fixed pixel size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.PageSize = 10;
            // The style builders receive the grid's own style and column objects and change them
            // in place. They must run after the grid is created and before it renders.
            this.__BuildControl__control1415(@__ctrl.FooterStyle);
            this.__BuildControl__control1416(@__ctrl.RowStyle);
            this.__BuildControl__control1417(@__ctrl.Columns);
            this.__BuildControl__control1433(@__ctrl.PagerStyle);
            this.__BuildControl__control1434(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control1435(@__ctrl.HeaderStyle);
            // RowDataBound fires once for each row as it binds, after the template handlers above
            // have set each link's CommandArgument for that row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvFiles_RowDataBound);
            // RowCommand receives both Delete and Download clicks. e.CommandArgument holds the
            // row's FileName and e.CommandName tells the two apart.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvFiles_RowCommand);
            // Handling RowDeleting is required for the built-in Delete command when the grid has
            // no data source control.
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.PendingRecordsGridview_RowDeleting);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 455592, 3303, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by the fragment from __BuildControl__control1414, so it
        /// must come after the grid within pnlGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1436() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 458895, 130, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the pnlGrid panel and adds three children in order: the opening divs, the
        /// gvFiles grid and the closing divs. Code can hide or show the whole file list through the
        /// pnlGrid field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            // An empty CssClass means the panel's div renders without a class attribute.
            @__ctrl.CssClass = "";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1414();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlgvFiles();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1436();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 455319, 3718, false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
