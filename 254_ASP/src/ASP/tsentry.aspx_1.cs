/*
 * Builds part of an ASP.NET page's control tree: a two-tab container, a remark box, a status list,
 * Save, Cancel, Print and Submit buttons, message labels and a set of hidden fields. Each private
 * builder creates one control, stores server controls in the matching page field, applies the
 * page's stylesheet skin where it calls for one, sets fixed properties and event handlers, and
 * returns the control to its caller. The TabContainer1 builder calls the builders for its panels
 * and the literals between them, adding them in markup order, while the Detail panel gets a
 * template that builds its contents later. Literal builders return fixed HTML fragments that open
 * and close table rows and cells, so they give a valid layout only when kept in their order among
 * the server controls. Warning 1591, which reports missing XML doc comments, is switched off for
 * these members and restored at the end.
 */
#pragma warning disable 1591

namespace ASP
{
    
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
        
        #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
#line default
#line hidden

        
        #line 1 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
        /// <summary>
        /// Marked as non-user code, so a debugger running with Just My Code steps over this
        /// builder. It creates the Detail tab panel. The TabContainer1 builder below calls it and
        /// adds the returned panel as the second TabPanel, after tabPnlSummary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControltabPnlDetail() {
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // The local is declared and constructed before any property is set, so every later
            // step works on this single instance.
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // The page field is assigned straight after construction and before any property is
            // set, so code that reads tabPnlDetail gets the same object that is placed in the
            // tree.
            this.tabPnlDetail = @__ctrl;
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // The skin is applied before the explicit property assignments below, so values set
            // afterwards replace anything the page's stylesheet skin supplies for those
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // The panel's children are not created here. CompiledTemplateBuilder wraps
            // __BuildControl__control279 as a BuildTemplateMethod, and that method runs only when
            // the template is instantiated into a container, which is where the Detail tab's
            // contents come from.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control279));
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // The server ID matches the field name. FindControl looks it up by this ID, and the ID
            // becomes part of the client ID rendered inside the container.
            @__ctrl.ID = "tabPnlDetail";
            
            #line default
            #line hidden
            
            #line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            // HeaderText is the caption on the tab strip. Changing it alters only the visible
            // label, not the panel's position or which index selects it.
            @__ctrl.HeaderText = "Detail";
            
            #line default
            #line hidden
            
#line 107 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
// Passes the new control and a fixed set of values to __PageInspector_SetTraceData before
// returning. The last element is false here and in the other server-control builders, and true in
// every literal builder.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 127683, 43287, false });
            // The caller, the TabContainer1 builder, receives the fully configured panel and adds
            // it through AddParsedSubObject.
            return @__ctrl;
        }

        
        #line 124 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the whitespace literal that the TabContainer1 builder adds last, after
        /// tabPnlDetail. It renders only a line break and indentation, so it has no visible effect
        /// on the tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control398() {
            System.Web.UI.LiteralControl @__ctrl;
            // A fresh LiteralControl is made on every call, so each build of the page gets its own
            // instance rather than a shared one.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 124 "tsentry.aspx"
// The trailing true marks this entry as a literal, unlike the server-control builders, which pass
// false.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 170970, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 125 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
#line default
#line hidden

        
        #line 1 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
        /// <summary>
        /// Builds the tab container that holds the Summary and Detail panels. Here the control is
        /// declared and constructed in two steps, and each member access goes through a cast to
        /// TabContainer. Because the local already has that type, the cast changes nothing at run
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer @__BuildControlTabContainer1() {
            
            #line default
            #line hidden
            
            #line 125 "D:\EssProject22Mar2022_OT\ESS\Code\Timesheet\tsentry.aspx"
            AjaxControlToolkit.TabContainer @__ctrl;
            
            #line default
            #line hidden
            // Construction happens before the field assignment and the skin call, the same order
            // the other builders use.
            @__ctrl = new AjaxControlToolkit.TabContainer();
            
            #line 125 "tsentry.aspx"
// Storing the container in TabContainer1 lets page code switch tabs or read ActiveTabIndex through
// this field.
this.TabContainer1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).ID = "TabContainer1";
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(1133, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).ActiveTabIndex = 0;
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).AutoPostBack = true;
            // AutoPostBack, set just above, combined with the ActiveTabChanged wiring further
            // down, means that switching tabs in the browser posts the page back and runs
            // TabContainer1_ActiveTabChanged on the server. The container is 1133 pixels wide, and
            // tab index 0 is selected at first.
            System.Web.UI.LiteralControl @__ctrl1;
            // __BuildControl__control21 returns the literal that comes before the first tab panel
            // in markup order.
            @__ctrl1 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            // Children are added through IParserAccessor.AddParsedSubObject, the same route the
            // page parser uses, so the container decides how each parsed child is stored. The adds
            // run literal, tabPnlSummary, literal, tabPnlDetail, literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 125 "tsentry.aspx"
@__parser.AddParsedSubObject(@__ctrl1)
;
            AjaxControlToolkit.TabPanel @__ctrl4;
            // The Summary panel is built and added before the Detail panel, so it is the first
            // TabPanel and the one ActiveTabIndex 0 selects. Swapping these two blocks would swap
            // the tab order and change which panel opens first.
            @__ctrl4 = this.@__BuildControltabPnlSummary();
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
@__parser.AddParsedSubObject(@__ctrl4)
;
            System.Web.UI.LiteralControl @__ctrl7;
            // __BuildControl__control278 returns the literal that separates the Summary and Detail
            // panels.
            @__ctrl7 = this.@__BuildControl__control278();
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
@__parser.AddParsedSubObject(@__ctrl7)
;
            AjaxControlToolkit.TabPanel @__ctrl10;
            // The Detail panel arrives with its content template attached but not yet
            // instantiated. Its children exist only after the template runs.
            @__ctrl10 = this.@__BuildControltabPnlDetail();
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
@__parser.AddParsedSubObject(@__ctrl10)
;
            System.Web.UI.LiteralControl @__ctrl13;
            // The closing whitespace literal from __BuildControl__control398 is added last, after
            // both panels.
            @__ctrl13 = this.@__BuildControl__control398();
            
            #line default
            #line hidden
            
            #line 125 "tsentry.aspx"
@__parser.AddParsedSubObject(@__ctrl13)
;
            
            #line 125 "tsentry.aspx"
((AjaxControlToolkit.TabContainer)(@__ctrl)).ActiveTabChanged += new System.EventHandler(this.TabContainer1_ActiveTabChanged);
            
            #line default
            #line hidden
            
#line 125 "tsentry.aspx"
// The container is traced only after all five children and the event handler are attached, so it
// is fully assembled at this point.
__PageInspector_SetTraceData(new object[] { ((AjaxControlToolkit.TabContainer)(@__ctrl)), null, 49693, 121334, false });
            // The container goes back to its caller with both tabs and the ActiveTabChanged
            // handler already attached.
            return ((AjaxControlToolkit.TabContainer)(@__ctrl));
        }

        
        #line 494 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Returns an HTML fragment that closes the current cell and row, then opens a new row with
        /// a nested table. That table's first cell is 90 px wide and aligned to the top. The later
        /// fragments close the cell, table and row it opens, so they must stay paired with this
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            // The markup is one fixed string joined from constant pieces. Splitting it this way
            // does not change the output, which is written exactly as given.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                        "       <tr>\r\n                                <td>\r\n                                    <table>\r\n     " +
                        "                                   <tr>\r\n                                            <td sty" +
                        "le=\"width: 90px; vertical-align: top\">\r\n                                                ");

            #line 494 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 171027, 378, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 503 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the "Remark : " caption label. Only ID and Text are set, so any other styling
        /// comes from the skin applied below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 503 "tsentry.aspx"
// Assigning lblRemark lets page code change or hide the caption through the field.
this.lblRemark = @__ctrl;
            
            #line default
            #line hidden
            
            #line 503 "tsentry.aspx"
// The skin is applied before Text is set, so the fixed caption below wins over any Text a skin
// might carry.
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 503 "tsentry.aspx"
@__ctrl.ID = "lblRemark";
            
            #line default
            #line hidden
            
            #line 503 "tsentry.aspx"
// The caption includes a trailing colon and space, so it reads as a prompt for the field in the
// next cell.
@__ctrl.Text = "Remark : ";
            
            #line default
            #line hidden
            
#line 503 "tsentry.aspx"
// Traced once all its properties are set, like the other server controls.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 171405, 70, false });
            return @__ctrl;
        }

        
        #line 503 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Ends the caption cell and opens the next cell in the same row, so whatever is added next
        /// renders beside the caption. The same fragment appears again in
        /// __BuildControl__control402.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control400() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "                  <td>\r\n                                                ");

            #line 503 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 171475, 151, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 504 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the remark entry box. It posts its text back with the form, and the server reads
        /// it through the txtRemark field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
// The field assignment comes before any property is set, matching the other builders.
this.txtRemark = @__ctrl;
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
@__ctrl.ID = "txtRemark";
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
// MultiLine makes the TextBox render as a textarea instead of a single-line input. No MaxLength is
// set here, so this control puts no limit on the length of the remark.
@__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
// The 80 px height leaves room for a few lines of text, and the textarea scrolls once the text
// grows past that.
@__ctrl.Height = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 504 "tsentry.aspx"
// The 350 px width matches cboStatus. Both sit after a 90 px caption cell, so the remark box and
// the status list line up.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
#line 504 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 171626, 106, false });
            return @__ctrl;
        }

        
        #line 504 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Closes the remark cell, its nested table and the outer row, then starts another outer
        /// row with a new nested table. The first cell of that table is 90 px wide, repeating the
        /// caption-and-field layout used for the remark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string holds only markup and whitespace, with no data, so it is identical on
            // every request.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "              </tr>\r\n                                    </table>\r\n                  " +
                        "              </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                        "                                <td>\r\n                                    <table>\r\n     " +
                        "                                   <tr>\r\n                                            <td sty" +
                        "le=\"width: 90px\">\r\n                                                ");

            #line 504 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 171732, 501, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 512 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the "Status" caption label. It is set up like lblRemark but has no trailing colon
        /// in its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblApprStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 512 "tsentry.aspx"
// The label is reachable through lblApprStatus even though its ID and caption both differ from
// that name.
this.lblApprStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 512 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 512 "tsentry.aspx"
@__ctrl.ID = "lblApprStatus";
            
            #line default
            #line hidden
            
            #line 512 "tsentry.aspx"
// The text is a fixed literal. Code that wants a different caption has to change it through the
// lblApprStatus field after the page is built.
@__ctrl.Text = "Status";
            
            #line default
            #line hidden
            
#line 512 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 172233, 71, false });
            return @__ctrl;
        }

        
        #line 512 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Ends the "Status" caption cell and opens the cell for the list, the same fragment as
        /// __BuildControl__control400.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "                  <td>\r\n                                                ");

            #line 512 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 172304, 151, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 513 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds a drop-down list with no items. It stays empty unless items are added to
        /// cboStatus before the page renders, and the selected value is read only when some other
        /// control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 513 "tsentry.aspx"
// The builder sets no AutoPostBack and wires no change handler, so choosing a status does not post
// the page back by itself.
this.cboStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 513 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 513 "tsentry.aspx"
@__ctrl.ID = "cboStatus";
            
            #line default
            #line hidden
            
            #line 513 "tsentry.aspx"
// The width is the same 350 px as txtRemark.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
#line 513 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 172455, 131, false });
            return @__ctrl;
        }

        
        #line 513 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Closes the status cell, table and row, then opens a row with a nested table 99% wide and
        /// a single cell. The fragment ends inside that cell, where the following controls render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "              </tr>\r\n                                    </table>\r\n                  " +
                        "              </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                        "                                <td>\r\n                                    <table width=\"99" +
                        "%\">\r\n                                        <tr>\r\n                                     " +
                        "       <td>\r\n                                                ");

            #line 513 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 172586, 493, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 525 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the Save button, which validates on the client before posting back to
        /// btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
// The btnSave field gives page code access to this button, for example to disable it.
this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
@__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
// The browser runs validateGrid(1) when the button is clicked. A false return cancels the click so
// no postback happens, and a true return lets the form submit.
@__ctrl.OnClientClick = "return validateGrid(1)";
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
// input1 is the CSS class shared with Cancel, Submit and the hidden submit button. Print has no
// class.
@__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
@__ctrl.Text = "Save";
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
@__ctrl.ValidationGroup = "grpTime";
            
            #line default
            #line hidden
            
            #line 525 "tsentry.aspx"
// btnSave_Click runs during postback event handling, after posted form values, including every
// hidden field, have been loaded.
@__ctrl.Click += new System.EventHandler(this.btnSave_Click)
;
            
            #line default
            #line hidden
            
#line 525 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173079, 214, false });
            return @__ctrl;
        }

        
        #line 525 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Whitespace between Save and Cancel. It renders a line break and indentation, which shows
        /// as a small gap between the inline buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control404() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            #line 525 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173293, 50, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 526 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the Cancel button. It has no OnClientClick and no ValidationGroup, so it posts
        /// back directly to btnCancel_Click. CausesValidation keeps its default, so validators that
        /// belong to no group are still checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
// Stored in btnCancel so page code can reach the button.
this.btnCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
@__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
@__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
@__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 526 "tsentry.aspx"
// The handler is attached after Text and CssClass are set. This order has no effect, because Click
// fires only during postback processing.
@__ctrl.Click += new System.EventHandler(this.btnCancel_Click)
;
            
            #line default
            #line hidden
            
#line 526 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173343, 102, false });
            return @__ctrl;
        }

        
        #line 526 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Whitespace literal between Cancel and Print, like the one between Save and Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control405() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            #line 526 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173445, 50, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 527 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the Print button. No CssClass is set, so unlike its neighbours it uses the
        /// browser's default button look. A click posts back to btnPrint_Click with no client-side
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnPrint() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 527 "tsentry.aspx"
this.btnPrint = @__ctrl;
            
            #line default
            #line hidden
            
            #line 527 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 527 "tsentry.aspx"
@__ctrl.ID = "btnPrint";
            
            #line default
            #line hidden
            
            #line 527 "tsentry.aspx"
@__ctrl.Text = "Print";
            
            #line default
            #line hidden
            
            #line 527 "tsentry.aspx"
// btnPrint_Click runs on the server, so any printing output has to be produced in that postback's
// response.
@__ctrl.Click += new System.EventHandler(this.btnPrint_Click)
;
            
            #line default
            #line hidden
            
#line 527 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173495, 81, false });
            return @__ctrl;
        }

        
        #line 527 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Ends the cell holding Save, Cancel and Print, and opens a second cell in the same row
        /// with the class float-right. The submit buttons that follow are placed in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control406() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "                  <td class=\"float-right\">\r\n                                             " +
                        "   ");

            #line 527 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173576, 171, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 543 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the visible "Submit for Approval" button. It has no OnClientClick and no
        /// ValidationGroup, and a click posts back to btnSubmit_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
// The field is btnSubmit, separate from btnSubmitActual below, even though both buttons show the
// same caption.
this.btnSubmit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
@__ctrl.ID = "btnSubmit";
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
@__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
@__ctrl.Text = "Submit for Approval";
            
            #line default
            #line hidden
            
            #line 543 "tsentry.aspx"
// This handler belongs only to the visible button. The hidden button below raises its own handler.
@__ctrl.Click += new System.EventHandler(this.btnSubmit_Click)
;
            
            #line default
            #line hidden
            
#line 543 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173747, 168, false });
            return @__ctrl;
        }

        
        #line 543 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Whitespace literal between the visible and the hidden submit buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            #line 543 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173915, 50, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 544 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds a second "Submit for Approval" button that is rendered hidden. Its click raises
        /// btnSubmitActual_Click, which is a different handler from the visible button's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSubmitActual() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
// btnSubmitActual is kept as a field like the other buttons, so page code can reach it even though
// users never see it.
this.btnSubmitActual = @__ctrl;
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
@__ctrl.ID = "btnSubmitActual";
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
// The inline display: none set just above hides the button in the browser, but it is still part of
// the form. A click triggered from script still submits its name, and the server then raises
// btnSubmitActual_Click.
@__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
@__ctrl.Text = "Submit for Approval";
            
            #line default
            #line hidden
            
            #line 544 "tsentry.aspx"
// This handler is the only server-side path for this button.
@__ctrl.Click += new System.EventHandler(this.btnSubmitActual_Click)
;
            
            #line default
            #line hidden
            
#line 544 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 173965, 202, false });
            return @__ctrl;
        }

        
        #line 544 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Closes the button cells, the 99% table and its row, then opens a new row and cell where
        /// the message labels render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control408() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
                        "              </tr>\r\n                                    </table>\r\n                  " +
                        "              </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                        "                                <td>\r\n                                    ");

            #line 544 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174167, 328, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 555 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the message label at the bottom of the page. Its text is empty, so it shows
        /// nothing until text is assigned through lblMsgBtm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgBtm() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 555 "tsentry.aspx"
this.lblMsgBtm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 555 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 555 "tsentry.aspx"
@__ctrl.ID = "lblMsgBtm";
            
            #line default
            #line hidden
            
            #line 555 "tsentry.aspx"
// FromArgb(0, 102, 153) gives a fixed dark blue, which sets this label apart from the red error
// label that follows.
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            
#line 555 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174495, 73, false });
            return @__ctrl;
        }

        
        #line 555 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Whitespace literal between the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 555 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174568, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 556 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds the bottom error label, also empty until text is assigned through lblErrMsgBtm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsgBtm() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 556 "tsentry.aspx"
this.lblErrMsgBtm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 556 "tsentry.aspx"
@__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 556 "tsentry.aspx"
@__ctrl.ID = "lblErrMsgBtm";
            
            #line default
            #line hidden
            
            #line 556 "tsentry.aspx"
// The width is a percentage, 98% of the containing cell, so long error text wraps inside the
// layout instead of widening the page.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 556 "tsentry.aspx"
// Red separates error text from the dark blue of lblMsgBtm.
@__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
#line 556 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174606, 84, false });
            return @__ctrl;
        }

        
        #line 556 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Closes the message cell and row, then opens another row and cell. The hidden fields that
        /// follow are placed there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                " +
                        "    ");

            #line 556 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174690, 184, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 600 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds HiddenField1 with a starting value of "0". On postback the value posted by the
        /// browser replaces it, so "0" holds on a first request, or when script left the field
        /// untouched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 600 "tsentry.aspx"
// None of the hidden-field builders call ApplyStyleSheetSkin, because these controls render an
// input of type hidden with no visible look to skin.
this.HiddenField1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 600 "tsentry.aspx"
@__ctrl.ID = "HiddenField1";
            
            #line default
            #line hidden
            
            #line 600 "tsentry.aspx"
// The value is set as the string "0". Code reading it gets text and must convert it to use it as a
// number.
@__ctrl.Value = "0";
            
            #line default
            #line hidden
            
#line 600 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174874, 62, false });
            return @__ctrl;
        }

        
        #line 600 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Whitespace literal between hidden fields. These literals render only line breaks and
        /// indentation, and each sits between two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control411() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 600 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174936, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 601 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnFlag with no starting value. Its value is whatever the browser posts back, and
        /// no change event is wired for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 601 "tsentry.aspx"
this.hdnFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 601 "tsentry.aspx"
@__ctrl.ID = "hdnFlag";
            
            #line default
            #line hidden
            
#line 601 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 174974, 47, false });
            return @__ctrl;
        }

        
        #line 601 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control412() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 601 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175021, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 602 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds txtHFld, which is a HiddenField despite its prefix, so it renders as a hidden
        /// input rather than a text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 602 "tsentry.aspx"
this.txtHFld = @__ctrl;
            
            #line default
            #line hidden
            
            #line 602 "tsentry.aspx"
@__ctrl.ID = "txtHFld";
            
            #line default
            #line hidden
            
#line 602 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175059, 47, false });
            return @__ctrl;
        }

        
        #line 602 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 602 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175106, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 603 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnFilterCond. The value is plain text carried between requests through the form,
        /// and it is the only state this builder sets up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 603 "tsentry.aspx"
this.hdnFilterCond = @__ctrl;
            
            #line default
            #line hidden
            
            #line 603 "tsentry.aspx"
@__ctrl.ID = "hdnFilterCond";
            
            #line default
            #line hidden
            
#line 603 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175144, 53, false });
            return @__ctrl;
        }

        
        #line 603 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 603 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175197, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 604 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnSheetId. Of all the hidden fields here, it is the only one with a change
        /// handler attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSheetId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 604 "tsentry.aspx"
this.hdnSheetId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 604 "tsentry.aspx"
@__ctrl.ID = "hdnSheetId";
            
            #line default
            #line hidden
            
            #line 604 "tsentry.aspx"
// ValueChanged fires during postback processing when the posted value differs from the one kept
// from the previous request. A value changed by script therefore raises hdnSheetId_ValueChanged
// only on the next postback, and it runs before the button click handlers.
@__ctrl.ValueChanged += new System.EventHandler(this.hdnSheetId_ValueChanged)
;
            
            #line default
            #line hidden
            
#line 604 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175235, 91, false });
            return @__ctrl;
        }

        
        #line 604 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control415() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 604 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175326, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 605 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnSheetMastId with no starting value and no handler. Changes to it are seen only
        /// when page code reads the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSheetMastId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 605 "tsentry.aspx"
this.hdnSheetMastId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 605 "tsentry.aspx"
@__ctrl.ID = "hdnSheetMastId";
            
            #line default
            #line hidden
            
#line 605 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175364, 54, false });
            return @__ctrl;
        }

        
        #line 605 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control416() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 605 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175418, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 606 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnFromDt. A HiddenField carries only a string, so turning it into a date is left
        /// to whatever code reads the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFromDt() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 606 "tsentry.aspx"
this.hdnFromDt = @__ctrl;
            
            #line default
            #line hidden
            
            #line 606 "tsentry.aspx"
@__ctrl.ID = "hdnFromDt";
            
            #line default
            #line hidden
            
#line 606 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175456, 49, false });
            return @__ctrl;
        }

        
        #line 606 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control417() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 606 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175505, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 607 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnToDt. Like hdnFromDt, it has no starting value and holds a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnToDt() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 607 "tsentry.aspx"
this.hdnToDt = @__ctrl;
            
            #line default
            #line hidden
            
            #line 607 "tsentry.aspx"
@__ctrl.ID = "hdnToDt";
            
            #line default
            #line hidden
            
#line 607 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175543, 47, false });
            return @__ctrl;
        }

        
        #line 607 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control418() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 607 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175590, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 608 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnCallFrom, a plain hidden value carried through each postback and empty until
        /// something sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 608 "tsentry.aspx"
this.hdnCallFrom = @__ctrl;
            
            #line default
            #line hidden
            
            #line 608 "tsentry.aspx"
@__ctrl.ID = "hdnCallFrom";
            
            #line default
            #line hidden
            
#line 608 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175628, 51, false });
            return @__ctrl;
        }

        
        #line 608 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control419() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 608 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175679, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 609 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnEmpcode, another hidden field with no starting value, whose contents
        /// round-trip through the posted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpcode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 609 "tsentry.aspx"
this.hdnEmpcode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 609 "tsentry.aspx"
@__ctrl.ID = "hdnEmpcode";
            
            #line default
            #line hidden
            
#line 609 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175717, 50, false });
            return @__ctrl;
        }

        
        #line 609 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control420() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 609 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175767, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 610 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnHeadFlag, with no starting value and no event wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnHeadFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 610 "tsentry.aspx"
this.hdnHeadFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 610 "tsentry.aspx"
@__ctrl.ID = "hdnHeadFlag";
            
            #line default
            #line hidden
            
#line 610 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175805, 51, false });
            return @__ctrl;
        }

        
        #line 610 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control421() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 610 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175856, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 611 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnSubmitToHOD1. It is set up the same way as the other unhandled hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSubmitToHOD1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 611 "tsentry.aspx"
this.hdnSubmitToHOD1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 611 "tsentry.aspx"
@__ctrl.ID = "hdnSubmitToHOD1";
            
            #line default
            #line hidden
            
#line 611 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175894, 55, false });
            return @__ctrl;
        }

        
        #line 611 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control422() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 611 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175949, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 612 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnDoValidate. Its value reaches the server only as posted text, and no validator
        /// is attached to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDoValidate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 612 "tsentry.aspx"
this.hdnDoValidate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 612 "tsentry.aspx"
@__ctrl.ID = "hdnDoValidate";
            
            #line default
            #line hidden
            
#line 612 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 175987, 53, false });
            return @__ctrl;
        }

        
        #line 612 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control423() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 612 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176040, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 613 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnDayTypeWorking, with no starting value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDayTypeWorking() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 613 "tsentry.aspx"
this.hdnDayTypeWorking = @__ctrl;
            
            #line default
            #line hidden
            
            #line 613 "tsentry.aspx"
@__ctrl.ID = "hdnDayTypeWorking";
            
            #line default
            #line hidden
            
#line 613 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176078, 57, false });
            return @__ctrl;
        }

        
        #line 613 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control424() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 613 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176135, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 614 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnisvalidgrid with the starting value "0", the only hidden field besides
        /// HiddenField1 that gets an initial value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnisvalidgrid() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 614 "tsentry.aspx"
this.hdnisvalidgrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 614 "tsentry.aspx"
@__ctrl.ID = "hdnisvalidgrid";
            
            #line default
            #line hidden
            
            #line 614 "tsentry.aspx"
// As with HiddenField1, "0" is the value on a first request. Later requests carry whatever the
// browser posts.
@__ctrl.Value = "0";
            
            #line default
            #line hidden
            
#line 614 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176173, 64, false });
            return @__ctrl;
        }

        
        #line 614 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control425() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 614 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176237, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden

        
        #line 615 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// Builds hdnAppStatus, the last hidden field, with no starting value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAppStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 615 "tsentry.aspx"
this.hdnAppStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 615 "tsentry.aspx"
@__ctrl.ID = "hdnAppStatus";
            
            #line default
            #line hidden
            
#line 615 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176275, 52, false });
            return @__ctrl;
        }

        
        #line 615 "tsentry.aspx"
#line default
#line hidden

        
        #line 1 "tsentry.aspx"
        /// <summary>
        /// The final whitespace literal, following hdnAppStatus. It ends the run of hidden fields
        /// with a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control426() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

            #line 615 "tsentry.aspx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 176327, 38, true });
            return @__ctrl;
        }

        #line default
        #line hidden
    }
}

#pragma warning restore 1591
