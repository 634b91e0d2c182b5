/*
 * Builds part of an admin settings page's control tree. It finishes View13 with a file-upload
 * panel whose Upload and Cancel buttons sit in an UpdatePanel. It builds all of View14, which
 * downloads an error log for a chosen date. It also builds the first pieces of a license-details
 * table. Each leaf builder creates one control, stores it in a page field, applies the skin, sets
 * its ID and display properties, hands it to __PageInspector_SetTraceData and returns it.
 * Container builders call their child builders in markup order and add each child through
 * AddParsedSubObject, so call order is render order. Literal controls hold raw HTML fragments that
 * open tags in one builder and close them in another, so the page's HTML nests correctly only when
 * every fragment is added in sequence.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Closes the cell and row that hold pnlGrid and opens a new row and cell. pnlUpload is
        /// added to View13 right after this literal, so it renders on its own row beneath the grid
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1437() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            // Hands the new control and a fixed set of values to __PageInspector_SetTraceData as
            // the last step before returning. Most builders in this class make this same call with
            // their own values, so a new builder should follow the pattern.
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459037,
                        104,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Opens the inner two-column table inside pnlUpload, with its first cell ready for
        /// Label108. The matching closing tags come from __BuildControl__control1448, so these two
        /// literals must stay paired and keep the same nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1438() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459182,
                        143,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// DebuggerNonUserCodeAttribute makes the debugger step over this builder. The same
        /// attribute is on every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel108() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so page code can reach the caption
            // through Label108 once the tree exists.
            this.Label108 = ctrl;
            // ApplyStyleSheetSkin(this) applies the page's stylesheet-theme skin first. The ID and
            // Text assigned after it override any values the skin set for those properties.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label108";
            ctrl.Text = "Select File";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459325,
                        71,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that will receive FileUpload1, keeping the
        /// caption and picker on one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1439() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459396,
                        115,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds FileUpload1, the file picker inside pnlUpload. It sits outside UpdatePanel2, and
        /// the chosen file reaches the server only with a full form postback. The PostBackTrigger
        /// for btnUpload is what turns the Upload click into such a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "FileUpload1";
            // CssClass renders as the class attribute. The following Style value is written as a
            // raw attribute through IAttributeAccessor, so it is emitted as given rather than
            // merged into the control's Style collection.
            ctrl.CssClass = "input300";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "margin-left: 15px;");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459511,
                        97,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Ends the picker row and opens a second row whose first cell is empty. UpdatePanel2's
        /// buttons therefore line up in the second column, directly under the file picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1440() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459608,
                        227,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// A whitespace literal inside UpdatePanel2's template. Unlike the literals built straight
        /// for the page, it sets TemplateControl to this page. It is created during template
        /// instantiation under the panel's content container, and this setting still associates it
        /// with the page that owns the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1442() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460229,
                        46,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Upload button. Its ID "btnUpload" must equal the ControlID string in
        /// __BuildControl__control1446, which finds the button by ID at run time. Renaming one
        /// without the other leaves the trigger unable to find its control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpload = ctrl;
            // Set because this button is created by UpdatePanel2's template, not directly under
            // the page builder. This ties it to this page for resolving its event handler and
            // paths.
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            // The visible text comes from here. The inline Style attribute below gives the same
            // 15px left margin as FileUpload1, so the button aligns under the picker.
            ctrl.Text = "Upload";
            ctrl.ID = "btnUpload";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "margin-left: 15px;");
            // The handler is attached while the tree is built, so it is in place before postback
            // events are raised. btnUpload_Click runs only for a postback coming from this button.
            ctrl.Click += new global::System.EventHandler(this.btnUpload_Click);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460275,
                        111,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace between Upload and Cancel, tied to this page as TemplateControl like the
        /// template's other literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1443() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460386,
                        46,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. Its visible text "Cancel" differs from its ID "btnBack" and
        /// its handler btnBack_Click. Its ID is the string that __BuildControl__control1447
        /// registers as a full-postback trigger, so the two must stay equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnBack";
            ctrl.Text = "Cancel";
            // A Cancel click posts back the whole page and raises btnBack_Click on this page.
            ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460432,
                        80,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the template's content before the panel closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1444() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460512,
                        42,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The body of UpdatePanel2's template. CompiledTemplateBuilder calls it with the panel's
        /// content container as __ctrl. It adds five children in this order: whitespace, btnUpload,
        /// whitespace, btnBack, whitespace. Because it rebuilds both buttons on each call, the
        /// btnUpload and btnBack fields point at the controls from the latest instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1441(System.Web.UI.Control __ctrl) {
            // Children go through IParserAccessor.AddParsedSubObject, the same path used for
            // controls parsed from markup. They join the container's Controls collection in the
            // order added, which fixes their render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl __ctrl1;
            #line 1 "adm_stdsetting.aspx"
            __ctrl1 = this.__BuildControl__control1442();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Button __ctrl2;
            #line 1 "adm_stdsetting.aspx"
            __ctrl2 = this.__BuildControlbtnUpload();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            #line 1 "adm_stdsetting.aspx"
            __ctrl3 = this.__BuildControl__control1443();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.Button __ctrl4;
            #line 1 "adm_stdsetting.aspx"
            __ctrl4 = this.__BuildControlbtnBack();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            #line 1 "adm_stdsetting.aspx"
            __ctrl5 = this.__BuildControl__control1444();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Makes a PostBackTrigger for btnUpload. A click on that control then submits the whole
        /// page instead of an asynchronous partial update of UpdatePanel2, and only a full postback
        /// carries the file chosen in FileUpload1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger __BuildControl__control1446() {
            global::System.Web.UI.PostBackTrigger __ctrl = new global::System.Web.UI.PostBackTrigger();
            
            #line default
            #line hidden
            
            #line 1 "adm_stdsetting.aspx"
            // ControlID is a plain ID string resolved when the trigger is used, not a reference to
            // the button. It must match the ID given in __BuildControlbtnUpload.
            __ctrl.ControlID = "btnUpload";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Makes the same kind of trigger for btnBack, so a Cancel click also runs as a full
        /// postback. Changes it makes to controls outside UpdatePanel2 are then rendered, which a
        /// partial update would not refresh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger __BuildControl__control1447() {
            global::System.Web.UI.PostBackTrigger __ctrl = new global::System.Web.UI.PostBackTrigger();
            
            #line default
            #line hidden
            
            #line 1 "adm_stdsetting.aspx"
            __ctrl.ControlID = "btnBack";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel2's Triggers collection with two PostBackTriggers, btnUpload first and
        /// then btnBack. The collection is passed in by __BuildControlUpdatePanel2, so this method
        /// adds to the live panel rather than returning anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1445(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            System.Web.UI.PostBackTrigger __ctrl1;
            #line 1 "adm_stdsetting.aspx"
            __ctrl1 = this.__BuildControl__control1446();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.PostBackTrigger __ctrl2;
            #line 1 "adm_stdsetting.aspx"
            __ctrl2 = this.__BuildControl__control1447();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds UpdatePanel2. The content template is stored as a delegate to
        /// __BuildControl__control1441 rather than run here, so this method does not itself create
        /// btnUpload or btnBack. They appear only when the panel instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = ctrl;
            // CompiledTemplateBuilder wraps the build method. The panel calls it to create its
            // content, so the buttons are built under the panel's content container, not under
            // pnlUpload.
            ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1441));
            ctrl.ID = "UpdatePanel2";
            // Triggers are registered while the panel is built, after its ID is set and before it
            // is returned and added to pnlUpload.
            this.__BuildControl__control1445(ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459835,
                        793,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the inner table opened by
        /// __BuildControl__control1438. That ends pnlUpload's HTML; the outer View13 cell is closed
        /// later by __BuildControl__control1449.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1448() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460628,
                        130,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds pnlUpload, which holds the upload UI. It adds seven children in order: a
        /// table-opening literal, Label108, a cell literal, FileUpload1, a row literal,
        /// UpdatePanel2 and a closing literal. Each literal ends inside tags that a later literal
        /// closes, so reordering the children would break the HTML nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlUpload() {
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlUpload = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "pnlUpload";
            
            System.Web.UI.LiteralControl __ctrl1;
            #line 1 "adm_stdsetting.aspx"
            __ctrl1 = this.__BuildControl__control1438();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Label __ctrl2;
            #line 1 "adm_stdsetting.aspx"
            __ctrl2 = this.__BuildControlLabel108();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            #line 1 "adm_stdsetting.aspx"
            __ctrl3 = this.__BuildControl__control1439();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.FileUpload __ctrl4;
            #line 1 "adm_stdsetting.aspx"
            __ctrl4 = this.__BuildControlFileUpload1();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            #line 1 "adm_stdsetting.aspx"
            __ctrl5 = this.__BuildControl__control1440();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl5);
            
            // UpdatePanel2 is added right after the literal that opens the second-column cell of
            // the second row, so the Upload and Cancel buttons render in that cell.
            global::System.Web.UI.UpdatePanel __ctrl6;
            #line 1 "adm_stdsetting.aspx"
            __ctrl6 = this.__BuildControlUpdatePanel2();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            #line 1 "adm_stdsetting.aspx"
            __ctrl7 = this.__BuildControl__control1448();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        459141,
                        1629,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the outermost cell, row and table of View13 and leaves trailing whitespace before
        /// the view ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1449() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>

    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460770,
                        68,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds View13 with fifteen children in markup order. The children are literals
        /// interleaved with Label105, Label106, Label107, the drpUserDataMngmt drop-down,
        /// btnAddTemplate, pnlGrid and finally pnlUpload. As a MultiView pane, a View renders its
        /// content only while it is the active view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView13() {
            global::System.Web.UI.WebControls.View ctrl = new global::System.Web.UI.WebControls.View();
            this.View13 = ctrl;
            ctrl.ID = "View13";
            
            System.Web.UI.LiteralControl __ctrl1;
            #line 1 "adm_stdsetting.aspx"
            __ctrl1 = this.__BuildControl__control1408();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Label __ctrl2;
            #line 1 "adm_stdsetting.aspx"
            __ctrl2 = this.__BuildControlLabel105();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            #line 1 "adm_stdsetting.aspx"
            __ctrl3 = this.__BuildControl__control1409();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.Label __ctrl4;
            #line 1 "adm_stdsetting.aspx"
            __ctrl4 = this.__BuildControlLabel106();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            #line 1 "adm_stdsetting.aspx"
            __ctrl5 = this.__BuildControl__control1410();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.Label __ctrl6;
            #line 1 "adm_stdsetting.aspx"
            __ctrl6 = this.__BuildControlLabel107();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            #line 1 "adm_stdsetting.aspx"
            __ctrl7 = this.__BuildControl__control1411();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl7);
            
            global::System.Web.UI.WebControls.DropDownList __ctrl8;
            #line 1 "adm_stdsetting.aspx"
            __ctrl8 = this.__BuildControldrpUserDataMngmt();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            #line 1 "adm_stdsetting.aspx"
            __ctrl9 = this.__BuildControl__control1412();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl9);
            
            global::System.Web.UI.WebControls.Button __ctrl10;
            #line 1 "adm_stdsetting.aspx"
            __ctrl10 = this.__BuildControlbtnAddTemplate();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11;
            #line 1 "adm_stdsetting.aspx"
            __ctrl11 = this.__BuildControl__control1413();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl11);
            
            global::System.Web.UI.WebControls.Panel __ctrl12;
            #line 1 "adm_stdsetting.aspx"
            __ctrl12 = this.__BuildControlpnlGrid();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13;
            #line 1 "adm_stdsetting.aspx"
            // This literal sits between pnlGrid and pnlUpload and starts a new table row, so the
            // upload panel appears below the grid panel.
            __ctrl13 = this.__BuildControl__control1437();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl13);
            
            global::System.Web.UI.WebControls.Panel __ctrl14;
            #line 1 "adm_stdsetting.aspx"
            __ctrl14 = this.__BuildControlpnlUpload();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl14);
            
            global::System.Web.UI.LiteralControl __ctrl15;
            #line 1 "adm_stdsetting.aspx"
            __ctrl15 = this.__BuildControl__control1449();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl15);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        453637,
                        7212,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates View13 from View14 in the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1450() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"

    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460849,
                        8,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Opens View14's outer table and its first cell, where the Label111 title is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1451() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
        <table class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"">
                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460894,
                        116,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the "Download Error Log" title label, stored in Label111 so page code can change
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel111() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label111 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label111";
            ctrl.Text = "Download Error Log";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461010,
                        78,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Adds a non-breaking space after the title, closes the title row, and opens a padded row
        /// for the message label Label113.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1452() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                    &nbsp;
                </td>
            </tr>
            <tr>
                <td class=""padTop10"">
                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461088,
                        149,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds Label113, a message slot with no initial Text, so it renders empty until
        /// something assigns Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel113() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label113 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label113";
            ctrl.CssClass = "spnMsg";
            // Color.FromArgb with three arguments yields a fully opaque colour with red 0, green
            // 102 and blue 153. ForeColor renders as an inline colour style on top of whatever
            // class spnMsg sets.
            ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461237,
                        90,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens an inner table with a "Select Date :" caption cell. The
        /// next cell receives the date box, the calendar extender and the image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1453() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>Select Date : 
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461327,
                        292,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds txtErrorInfoDt, the date entry box, fixed at 100 pixels wide. CalendarExtender1
        /// refers to it by the ID string "txtErrorInfoDt", so the two must stay equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtErrorInfoDt() {
            global::System.Web.UI.WebControls.TextBox ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtErrorInfoDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtErrorInfoDt";
            ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461619,
                        76,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace between the date box and its calendar extender inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1454() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461695,
                        34,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds CalendarExtender1, which attaches a popup calendar to txtErrorInfoDt and opens it
        /// from Image2. Both controls are located by their ID strings, so renaming either one
        /// detaches the calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "CalendarExtender1";
            ctrl.Enabled = true;
            ctrl.TargetControlID = "txtErrorInfoDt";
            // "dd-MMM-yy" writes a picked date as a two-digit day, an abbreviated month name and a
            // two-digit year joined by hyphens. Code reading txtErrorInfoDt.Text receives that
            // form when the date comes from the calendar.
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "Image2";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        461729,
                        281,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and the image that opens it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1455() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462010,
                        34,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds Image2 as an HtmlInputImage, an image-type input. Its src "../Images/dates.gif"
        /// resolves one folder above this page's folder. The raw style attribute removes the border
        /// and fixes the size at 15 by 18 pixels. CalendarExtender1 uses it as its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage __BuildControlImage2() {
            global::System.Web.UI.HtmlControls.HtmlInputImage ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.Image2 = ctrl;
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("type", "image");
            ctrl.ID = "Image2";
            ctrl.Src = "../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462044,
                        157,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the date cell and opens the cell that holds the Download button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1456() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462201,
                        103,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds btnDownLoadErrLog. Before posting, the browser runs validateErroLogDate(), and
        /// because its result is returned from the click handler, a false result cancels the
        /// submit. When the submit goes ahead, the postback raises btnDownLoadErrLog_Click on this
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDownLoadErrLog() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDownLoadErrLog = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnDownLoadErrLog";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "margin-left: 50px;");
            ctrl.Text = "Download";
            // The function name is used exactly as spelled here, so it must match a script
            // function available on the page for the date check to run.
            ctrl.OnClientClick = "return validateErroLogDate();";
            ctrl.Click += new global::System.EventHandler(this.btnDownLoadErrLog_Click);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462304,
                        212,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, the inner date table and View14's outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1457() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462516,
                        162,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds View14 with thirteen children in order. The controls are Label111, Label113,
        /// txtErrorInfoDt, CalendarExtender1, Image2 and btnDownLoadErrLog, each separated by
        /// literals that open and close the table cells around them. All three date controls share
        /// one cell, so the calendar's target and popup button are siblings of the extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView14() {
            global::System.Web.UI.WebControls.View ctrl = new global::System.Web.UI.WebControls.View();
            this.View14 = ctrl;
            ctrl.ID = "View14";
            
            System.Web.UI.LiteralControl __ctrl1;
            #line 1 "adm_stdsetting.aspx"
            __ctrl1 = this.__BuildControl__control1451();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Label __ctrl2;
            #line 1 "adm_stdsetting.aspx"
            __ctrl2 = this.__BuildControlLabel111();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            #line 1 "adm_stdsetting.aspx"
            __ctrl3 = this.__BuildControl__control1452();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.Label __ctrl4;
            #line 1 "adm_stdsetting.aspx"
            __ctrl4 = this.__BuildControlLabel113();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            #line 1 "adm_stdsetting.aspx"
            __ctrl5 = this.__BuildControl__control1453();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            #line 1 "adm_stdsetting.aspx"
            __ctrl6 = this.__BuildControltxtErrorInfoDt();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            #line 1 "adm_stdsetting.aspx"
            __ctrl7 = this.__BuildControl__control1454();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl7);
            
            global::AjaxControlToolkit.CalendarExtender __ctrl8;
            #line 1 "adm_stdsetting.aspx"
            __ctrl8 = this.__BuildControlCalendarExtender1();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            #line 1 "adm_stdsetting.aspx"
            __ctrl9 = this.__BuildControl__control1455();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl9);
            
            global::System.Web.UI.HtmlControls.HtmlInputImage __ctrl10;
            #line 1 "adm_stdsetting.aspx"
            __ctrl10 = this.__BuildControlImage2();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11;
            #line 1 "adm_stdsetting.aspx"
            __ctrl11 = this.__BuildControl__control1456();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl11);
            
            global::System.Web.UI.WebControls.Button __ctrl12;
            #line 1 "adm_stdsetting.aspx"
            __ctrl12 = this.__BuildControlbtnDownLoadErrLog();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13;
            #line 1 "adm_stdsetting.aspx"
            __ctrl13 = this.__BuildControl__control1457();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl13);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        460857,
                        1832,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows View14 in the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1458() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"

    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462689,
                        8,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Opens the license table. Its width is set to 70% inline with !important, so a normal
        /// rule for its class cannot change that width. The first cell is padded and holds
        /// Label127.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1459() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
        <table class=""SpineTabBody"" style=""width:70% !important;"">
            <tr>
                <td class=""padTop10"">
                    ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462734,
                        147,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds Label127, an empty message slot styled like Label113: class spnMsg with the same
        /// opaque colour of red 0, green 102, blue 153.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel127() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label127 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label127";
            ctrl.CssClass = "spnMsg";
            ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462881,
                        90,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens a full-width, borderless details table with class
        /// empinfoviewclass. It writes the bold "License Key :" caption cell and opens the value
        /// cell for lblLicenseKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1460() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    <table border=""0"" width=""100%"" class=""empinfoviewclass"">
                        <tr>
                            <td><b>License Key : </b>
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        462971,
                        348,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblLicenseKey with empty Text, so it renders as an empty span until Text is
        /// assigned later in the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLicenseKey() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLicenseKey = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblLicenseKey";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463319,
                        65,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the key value cell and opens a cell spanning two columns for lblIsSUD. Caption,
        /// value and this two-column cell give the row four columns, matching the Product and
        /// Version row below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1461() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                            <td colspan=""2"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463384,
                        115,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblIsSUD with empty Text, shown in the two-column cell beside the license key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblIsSUD() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblIsSUD = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblIsSUD";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463499,
                        60,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Ends the license-key row and starts a row with the bold "Product : " caption, then opens
        /// the product value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1462() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td><b>Product : </b>
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463559,
                        250,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblProduct with empty Text, so the product cell stays blank until Text is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProduct() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProduct = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblProduct";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463809,
                        62,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the product cell and adds the bold "Version : " caption in the same row, then
        /// opens the version value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1463() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                            <td><b>Version : </b>
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        463871,
                        189,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblVersion with empty Text, so the version cell stays blank until Text is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVersion() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblVersion = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblVersion";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        464060,
                        62,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Ends the product row and starts a row with the bold "Registered To : " caption, then
        /// opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1464() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td><b>Registered To : </b>
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        464122,
                        256,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds lblRegisteredTo with empty Text, so the cell renders empty until Text is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegisteredTo() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRegisteredTo = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblRegisteredTo";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        464378,
                        67,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the registered-to cell and adds the bold "License Type : " caption in the same
        /// row. The value cell is left open for the control that follows in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1465() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                            <td><b>License Type : </b>
                            </td>
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        464445,
                        194,
                        true});
            return ctrl;
        }
    }
}

#pragma warning restore 1591
