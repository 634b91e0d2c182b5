/*
 * Builds part of the server control tree for the hrdash_aspx page, which extends HRDash: a chart
 * panel (the tbWDExperience div) and the two filter menus, Filter3 and Filter4. Each private
 * builder creates one control, stores named controls in page members, applies the page's
 * stylesheet skin before setting its own properties, and returns the control. Literal controls
 * carry the raw HTML that sits between the server controls. Container builders call those builders
 * in a fixed order and add each result as a parsed child, so the call order is the HTML order. The
 * filter templates run only when UpdatePanel5 or UpdatePanel6 instantiates its content, and their
 * dropdowns and buttons raise handlers on the HRDash base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class hrdash_aspx : global::HRDash, System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode makes a debugger using Just My Code step over this builder. The
        /// method returns the fragment that closes the main-filter label cell and opens the cell
        /// holding ddlMainFilter3, so it must be added between those two controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            // In a verbatim string the whitespace and line breaks are kept exactly, so this text
            // renders as written. The fragment is only half of a table row and is not valid HTML
            // on its own; its neighbours supply the other half.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </span>
                                                                                    </td>
                                                                                    <td>
                                                                                        ");
            
            #line 368 ".\\APAPPlatform\\HRDash.aspx"
            
            // Binds the literal to this page as its template control, the same link the server
            // controls get, so anything resolved through the template sees this page.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 368 ".\\APAPPlatform\\HRDash.aspx"
            // Passes the new control to __PageInspector_SetTraceData in an object array with fixed
            // values. The control is returned unchanged afterwards, and only the returned
            // reference is added to the tree.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63494, 368, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the main Filter3 dropdown, which posts back as soon as its selection changes.
        /// The list gets no items here, so its contents must come from page code on the HRDash side
        /// before it renders, or it shows as an empty select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // The member is assigned first, so page code and the base-class handlers can reach
            // this dropdown through ddlMainFilter3 once the template has been built. Until then
            // the member is still unset.
            this.ddlMainFilter3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // Ties the dropdown to this page as its template control, so template-relative lookups
            // and event binding resolve against the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // The skin is applied before CssClass, ID and AutoPostBack are set. A value set below
            // therefore overrides the same property coming from a theme skin, and moving this call
            // after them would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // Sets the class attribute of the rendered select element. It has no effect on the
            // server; it only ties the control to the page's stylesheets and client script.
            @__ctrl.CssClass = "cSelect2";
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // The ID has to be the same on every request. Posted form values and view state are
            // matched to the control through identifiers built from it, so renaming it on one side
            // only would lose the selection.
            @__ctrl.ID = "ddlMainFilter3";
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            // With AutoPostBack, choosing a different item submits the form at once. Because the
            // dropdown sits inside an UpdatePanel template, that submit can be handled as a
            // partial-page update rather than a full reload.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 355 ".\\APAPPlatform\\HRDash.aspx"
            
            // The handler is named ddlMainFilte3_SelectedIndexChanged on the base class.
            // SelectedIndexChanged is raised only when the posted selection differs from the one
            // held in view state, so re-posting the same item does not call it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlMainFilte3_SelectedIndexChanged);
            
            #line default
            #line hidden
#line 355 ".\\APAPPlatform\\HRDash.aspx"
            // Hands the dropdown to __PageInspector_SetTraceData with its fixed values before the
            // reference goes back to the template builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63862, 355, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that ends the row holding ddlMainFilter3 and starts the next row with
        /// an opening filterLabel span. The doubled quotes are how a verbatim string writes one
        /// quote, so class=""filterLabel"" renders as class="filterLabel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            // The span opened here is left unclosed; lblChildFilter3 renders inside it and the
            // next literal closes it. Reordering these three children would break the nesting.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                                <tr>
                                                                                    <td>
                                                                                        <span class=""filterLabel"">
                                                                                            ");
            
            #line 564 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links the literal to the page as its template control, as the other literals in this
            // template do.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 564 ".\\APAPPlatform\\HRDash.aspx"
            // Same tracing call as the other builders. The true flag in the array is passed only
            // for these literal fragments in this template, while the server-control builders pass
            // false.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64217, 564, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Filter By" caption for the second Filter3 dropdown. It is stored as
        /// lblChildFilter3 so page code can change the caption later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChildFilter3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 76 ".\\APAPPlatform\\HRDash.aspx"
            // Publishing the label through lblChildFilter3 lets base-class code change its text
            // after the template has run.
            this.lblChildFilter3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 76 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 76 ".\\APAPPlatform\\HRDash.aspx"
            // The skin goes on before Text is set below, so the "Filter By" caption replaces any
            // text a skin might give.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 76 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "lblChildFilter3";
            
            #line default
            #line hidden
            
            #line 76 ".\\APAPPlatform\\HRDash.aspx"
            // Static caption. It is rendered HTML-encoded by the Label, inside the filterLabel
            // span opened by the preceding literal.
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
#line 76 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64781, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the same markup as the fragment before ddlMainFilter3, but it is a separate
        /// instance. A control can belong to only one parent's Controls collection, so every
        /// position in the tree needs its own newly built literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </span>
                                                                                    </td>
                                                                                    <td>
                                                                                        ");
            
            #line 368 ".\\APAPPlatform\\HRDash.aspx"
            
            // Binds this literal to the page, matching the other fragments in the Filter3 menu.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 368 ".\\APAPPlatform\\HRDash.aspx"
            // Trace call with this fragment's own fixed values; the control is returned as built.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64857, 368, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second Filter3 dropdown. It has neither AutoPostBack nor an event handler, so
        /// changing it does nothing on its own. Its selection reaches the server only with a
        /// postback started by another control, such as btnFilter3 or ddlMainFilter3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 178 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as ddlFilter3 so the Filter and Reset handlers can read or clear its value.
            this.ddlFilter3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 178 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 178 ".\\APAPPlatform\\HRDash.aspx"
            // Skin first, then the explicit CssClass and ID, so the page values take priority over
            // a theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 178 ".\\APAPPlatform\\HRDash.aspx"
            // Uses the same cSelect2 class as ddlMainFilter3, so client script and styles treat
            // both selects alike.
            @__ctrl.CssClass = "cSelect2";
            
            #line default
            #line hidden
            
            #line 178 ".\\APAPPlatform\\HRDash.aspx"
            // Keep this ID stable across requests, because the posted value of the select is
            // matched back to this control through it.
            @__ctrl.ID = "ddlFilter3";
            
            #line default
            #line hidden
#line 178 ".\\APAPPlatform\\HRDash.aspx"
            // Traced like the other server controls, with false as the final flag.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65225, 178, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the ddlFilter3 row and opens a new row whose first cell is empty. The buttons then
        /// land in the second column, under the dropdowns rather than under the captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                                <tr>
                                                                                    <td></td>
                                                                                    <td>
                                                                                        ");
            
            #line 539 ".\\APAPPlatform\\HRDash.aspx"
            
            // Template-control link for this fragment, as on its siblings.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 539 ".\\APAPPlatform\\HRDash.aspx"
            // Same trace handoff before the fragment is returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65403, 539, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter button of the Filter3 menu. Clicking it posts the form, so both
        /// dropdown values are submitted and the base handler can read them from ddlMainFilter3 and
        /// ddlFilter3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            // Kept as btnFilter3 so page code can change or hide the button.
            this.btnFilter3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            // The skin is applied before Text, so the "Filter" caption set below stands even if a
            // skin sets one.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            // The button's ID is part of the posted data that tells the page which button caused
            // the postback. Changing it on one side only would stop Click from being raised.
            @__ctrl.ID = "btnFilter3";
            
            #line default
            #line hidden
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 86 ".\\APAPPlatform\\HRDash.aspx"
            
            // Routes Click to btnFilter3_Click on HRDash. The event is raised during postback
            // event handling, after posted values have been loaded into the dropdowns.
            @__ctrl.Click += new System.EventHandler(base.btnFilter3_Click);
            
            #line default
            #line hidden
#line 86 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the button; the reference returned is the one wired above.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65942, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that is only a line break and indentation. Added between btnFilter3
        /// and btnReset3, it renders as white space, so the two inline buttons do not touch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            
            // Binds even this whitespace literal to the page, like every other literal in this
            // template.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 90 ".\\APAPPlatform\\HRDash.aspx"
            // Traced with the literal flag set to true, like the other fragments.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66028, 90, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reset button of the Filter3 menu, which posts back and raises btnReset3_Click
        /// on the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as btnReset3 for page code.
            this.btnReset3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            // Skin before Text, so the "Reset" caption below takes priority.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "btnReset3";
            
            #line default
            #line hidden
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            // Fixed caption shown on the button.
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 90 ".\\APAPPlatform\\HRDash.aspx"
            
            // The reset handler receives the same posted dropdown values as the Filter handler.
            // Any clearing of the selections must happen in the handler itself.
            @__ctrl.Click += new System.EventHandler(base.btnReset3_Click);
            
            #line default
            #line hidden
#line 90 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff; the fixed values in the array differ from those of the other buttons,
            // and the control is returned unchanged either way.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66118, 83, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter3 settings table and the three div levels around it. It must be the
        /// last child added by the template, after btnReset3, or the rendered markup nests wrongly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </div>
                                                                    </div>
                                                                </div>
                                                            ");
            
            #line 554 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links the closing fragment to the page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 554 ".\\APAPPlatform\\HRDash.aspx"
            // Final trace call of the Filter3 template's children.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66201, 554, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel5. It receives the container the panel creates and fills it
        /// with fifteen children, alternating HTML fragments and server controls. Each child is
        /// built immediately before it is added, so the list order is both the creation order and
        /// the render order. A template can be instantiated more than once, and each run builds
        /// fresh controls and reassigns the page members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            // Children go in through IParserAccessor.AddParsedSubObject, the path markup parsing
            // uses, so the container sees them as declared content rather than dynamically added
            // controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsgFilter3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMainFilter3();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            // The main dropdown sits between the fragment that opens its table cell and the
            // fragment that closes its row. Moving it would put the select outside its cell.
            @__ctrl6 = this.@__BuildControlddlMainFilter3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblChildFilter3();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            // ddlFilter3 follows its "Filter By" caption and the cell-opening literal, mirroring
            // the ddlMainFilter3 row above.
            @__ctrl10 = this.@__BuildControlddlFilter3();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12;
            // The two buttons are added last, after the empty-cell fragment, so they render in the
            // final row of the settings table.
            @__ctrl12 = this.@__BuildControlbtnFilter3();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnReset3();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control78();
            // The closing fragment has to come after every other child, because it closes the
            // table and divs that the first fragment opened.
            @__parser.AddParsedSubObject(@__ctrl15);
        }
        
        /// <summary>
        /// Creates UpdatePanel5, the partial-update region for the Filter3 menu. An UpdatePanel
        /// needs a ScriptManager on the page to render, and postbacks from its children, such as
        /// the ddlMainFilter3 AutoPostBack, can then refresh only this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel5() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 61 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as UpdatePanel5 so page code can call its Update method or check it during an
            // asynchronous postback.
            this.UpdatePanel5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 61 ".\\APAPPlatform\\HRDash.aspx"
            // CompiledTemplateBuilder only wraps the builder delegate; it does not run it here.
            // The Filter3 controls are created when the panel instantiates its ContentTemplate, so
            // ddlMainFilter3 and the other members stay unset until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70));
            
            #line default
            #line hidden
            
            #line 61 ".\\APAPPlatform\\HRDash.aspx"
            // The panel's ID is written into the rendered wrapper element, where the client side
            // finds the region to replace after a partial update.
            @__ctrl.ID = "UpdatePanel5";
            
            #line default
            #line hidden
#line 61 ".\\APAPPlatform\\HRDash.aspx"
            // Traces the panel itself; its children are traced separately when the template runs.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 61671, 5178, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the filter cell and adds a client-only chart-type menu for the Filter3 panel.
        /// Each item calls the client function GetExperience with one of bar, horizontalBar, line,
        /// pie or doughnut, so no postback reaches the server from these links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike the other fragments, this builder does not set TemplateControl. The text
            // still renders verbatim; for example onclick=""GetExperience('pie')"" comes out as
            // onclick="GetExperience('pie')".
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        <div class=""cFilterPnl dropdown Filter3"">
                                                            <div class="" dropdown"">
                                                                <a data-toggle=""dropdown"">
                                                                    <i class=""fas fa-grip-horizontal""></i>
                                                                </a>
                                                                <ul class=""dropdown dropdown-menu pull-right"">
                                                                    <li>
                                                                        <a onclick=""GetExperience('bar')""><i class=""fa fa-bar-chart""></i>&nbsp;
                                            Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetExperience('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                            style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetExperience('line')""><i class=""fa fa-line-chart""></i>&nbsp;
                                            Line Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetExperience('pie')""><i class=""fa fa-pie-chart""></i>&nbsp;
                                            Pie Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetExperience('doughnut')"">
                                                                            <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut
                                            Chart</a>
                                                                    </li>
                                                                </ul>
                                                            </div>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    ");
#line 139 ".\\APAPPlatform\\HRDash.aspx"
            // Hands the menu fragment to __PageInspector_SetTraceData and returns it for
            // tbWDExperience to add.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66849, 3150, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the panel body and lays out the plain HTML elements lblFilter3, LoaderChart3 and
        /// divChart3. They are not server controls, so only client script can reach them by those
        /// ids; server code cannot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            // The min-height of 100px with auto height lets the body grow with its chart while
            // keeping a fixed minimum before anything is drawn.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                        <span class=""lblFilter"" id=""lblFilter3""></span>
                                        <div id=""LoaderChart3"" class=""cLoader cChart3""></div>
                                        <center><div id=""divChart3""></div></center>
                                        ");
#line 425 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the panel-body fragment.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70013, 425, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal4, which renders inside the chart panel body after divChart3. Nothing
        /// sets its Text here, so it renders nothing unless page code assigns Text before
        /// rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 148 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as Literal4 so page code can write content into the panel body.
            this.Literal4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 148 ".\\APAPPlatform\\HRDash.aspx"
            // No skin or template control is applied to this Literal, only its ID.
            @__ctrl.ID = "Literal4";
            
            #line default
            #line hidden
#line 148 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff, then Literal4 is returned to tbWDExperience.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70438, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the panel-body div opened by the fragment before Literal4. It must be added after
        /// Literal4 so Literal4 renders inside the body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                ");
#line 154 ".\\APAPPlatform\\HRDash.aspx"
            // Traced as a literal fragment before being returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70536, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tbWDExperience, the server-side div that wraps the whole chart panel: heading,
        /// the Filter3 update panel, the chart-type menu and the panel body. Because the div is a
        /// server control, page code can hide it or change its attributes as one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbWDExperience() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl with the tag name "div" renders exactly that tag around its
            // children, carrying the class and style set below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 135 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as tbWDExperience before its children are built, so the member is set even
            // while the child builders run.
            this.tbWDExperience = @__ctrl;
            
            #line default
            #line hidden
            
            #line 135 ".\\APAPPlatform\\HRDash.aspx"
            // The div's template control is this page, as for the other server controls in the
            // panel.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 135 ".\\APAPPlatform\\HRDash.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            
            #line default
            #line hidden
            
            #line 135 ".\\APAPPlatform\\HRDash.aspx"
            // The ID is set between the two attribute calls. Server IDs do not depend on attribute
            // order, so the order here has no effect on rendering.
            @__ctrl.ID = "tbWDExperience";
            
            #line default
            #line hidden
            
            #line 135 ".\\APAPPlatform\\HRDash.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px;");
            
            #line default
            #line hidden
            // The div's children are built and added in render order: heading fragments and title
            // label, then UpdatePanel5, the chart menu, the panel body, Literal4 and the closing
            // fragment.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control67();
            // The parser accessor is obtained after the first child is built, but before anything
            // is added, so every child passes through the same AddParsedSubObject path.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // The month-wise title label is added between the heading fragments that open and
            // close its span.
            @__ctrl2 = this.@__BuildControllblMonthwiseExperienceTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.UpdatePanel @__ctrl5;
            // The Filter3 panel is added here, but its own template is still not run; UpdatePanel5
            // builds its contents when it instantiates its template.
            @__ctrl5 = this.@__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control80();
            // The panel-body fragment must come before Literal4 and the closing fragment so that
            // Literal4 renders inside the body div.
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.@__BuildControlLiteral4();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl9);
#line 135 ".\\APAPPlatform\\HRDash.aspx"
                // Traces the whole div after all nine children are in place, then returns it to
                // its caller.
                __PageInspector_SetTraceData(new object[] { @__ctrl, null, 61003, 9617, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment with a blank line. It separates the end of the tbWDExperience panel
        /// from the markup that follows and keeps the indentation of the rendered page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                ");
            
            #line 154 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links this whitespace literal to the page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 154 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff before the fragment is returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70620, 36, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a panel heading and a cTopLabel span for the year-wise title, leaving the span
        /// open. lblYearwiseExperienceTitle renders inside it and the next fragment closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-heading"">
                                        <span class=""cTopLabel "">");
#line 157 ".\\APAPPlatform\\HRDash.aspx"
            // Traced as a literal fragment; no template control is set on this one.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70788, 132, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the year-wise title label. Neither Text nor TemplateControl is set here, so the
        /// heading stays empty unless page code assigns the Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblYearwiseExperienceTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 161 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as lblYearwiseExperienceTitle so page code can write the heading.
            this.lblYearwiseExperienceTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 161 ".\\APAPPlatform\\HRDash.aspx"
            // Applies the page's skin, which is the only source of styling for this label apart
            // from the surrounding span.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 161 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "lblYearwiseExperienceTitle";
            
            #line default
            #line hidden
#line 161 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the title label.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70920, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cTopLabel span opened before the year-wise title, so it has to follow that
        /// label directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                        ");
#line 161 ".\\APAPPlatform\\HRDash.aspx"
            // Traced and returned as a literal fragment.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70990, 49, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a right-floated table cell that will hold the Filter4 controls, mirroring the
        /// layout that precedes UpdatePanel5 in the month-wise panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""pull-right"">
                                            <table>
                                                <tr>
                                                    <td>
                                                        ");
#line 164 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the opening of the right-hand table.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71054, 289, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Filter4 dropdown menu: a filter icon toggles a right-aligned menu holding
        /// divSettings4 and its settings table. The first row spans two columns for the message
        /// label that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            // The data-toggle attribute and the dropdown classes are plain markup read by client
            // script, not by the server. They are rendered exactly as written.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <div class=""cFilterPnl dropdown Filter4"">
                                                                    <a data-toggle=""dropdown"">
                                                                        <i class=""fa fa-filter ""></i>
                                                                    </a>
                                                                    <div class=""dropdown-menu pull-right "">
                                                                        <div class=""divSettings"" id=""divSettings4"">
                                                                            <table class=""divSettings-Table"">
                                                                                <tr>
                                                                                    <td colspan=""2"">
                                                                                        ");
            
            #line 184 ".\\APAPPlatform\\HRDash.aspx"
            
            // Binds the Filter4 opening fragment to this page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 184 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff; this fragment is the first child of the UpdatePanel6 template.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71472, 995, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblMsgFilter4 in the full-width first row. It has no Text here, so the row stays
        /// empty until page code writes a message into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgFilter4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 187 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as lblMsgFilter4 for the Filter4 handlers to write into.
            this.lblMsgFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 187 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 187 ".\\APAPPlatform\\HRDash.aspx"
            // Skin applied; with no Text set afterwards, any text the skin supplies is kept.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 187 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "lblMsgFilter4";
            
            #line default
            #line hidden
#line 187 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the message label.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72467, 58, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and starts the main-filter row with an open filterLabel span for
        /// the "Filter Head" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                                <tr>
                                                                                    <td>
                                                                                        <span class=""filterLabel"">
                                                                                            ");
            
            #line 190 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links this fragment to the page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 190 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72525, 564, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Filter Head" caption that labels ddlMainFilter4 in the Filter4 menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMainFilter4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 191 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as lblMainFilter4 so page code can change the caption.
            this.lblMainFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 191 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 191 ".\\APAPPlatform\\HRDash.aspx"
            // The skin is applied first, so the fixed caption set below overrides any skin text.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 191 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "lblMainFilter4";
            
            #line default
            #line hidden
            
            #line 191 ".\\APAPPlatform\\HRDash.aspx"
            // Literal caption text, rendered inside the open filterLabel span.
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
#line 191 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the caption.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73089, 77, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the cell for ddlMainFilter4. This is a
        /// separate instance of the same markup used in the Filter3 menu, because controls cannot
        /// be shared between parents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </span>
                                                                                    </td>
                                                                                    <td>
                                                                                        ");
            
            #line 368 ".\\APAPPlatform\\HRDash.aspx"
            
            // Template-control link for this fragment.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 368 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73166, 368, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlMainFilter4, the Filter4 counterpart of ddlMainFilter3. It posts back as soon
        /// as its selection changes, and it has no items until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as ddlMainFilter4 so the Filter4 handlers can read and fill it.
            this.ddlMainFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Skin before the explicit properties, so CssClass, ID and AutoPostBack below take
            // priority over a theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Same cSelect2 client class as the other filter selects.
            @__ctrl.CssClass = "cSelect2";
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Must stay the same on every request so the posted selection is matched back to this
            // dropdown.
            @__ctrl.ID = "ddlMainFilter4";
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Choosing an item submits at once; inside UpdatePanel6 this can be a partial update
            // of that panel.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 356 ".\\APAPPlatform\\HRDash.aspx"
            
            // Wired to ddlMainFilter4_SelectedIndexChanged on HRDash. Like the Filter3 handler, it
            // runs only when the posted selection differs from the previous one.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlMainFilter4_SelectedIndexChanged);
            
            #line default
            #line hidden
#line 356 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the dropdown.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73534, 356, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the main-filter row and opens the next row with a filterLabel span for the "Filter
        /// By" caption of ddlFilter4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                                <tr>
                                                                                    <td>
                                                                                        <span class=""filterLabel"">
                                                                                            ");
            
            #line 564 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links this fragment to the page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 564 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73890, 564, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// "Filter By" caption for ddlFilter4. Its builder follows the same skin-then-text order as
        /// the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChildFilter4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 565 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as lblChildFilter4.
            this.lblChildFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 565 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 565 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 565 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "lblChildFilter4";
            
            #line default
            #line hidden
            
            #line 565 ".\\APAPPlatform\\HRDash.aspx"
            // Static caption, kept after the skin call so it wins over a skin value.
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
#line 565 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the caption.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74454, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for ddlFilter4. It repeats the markup used
        /// before each dropdown, as a new instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </span>
                                                                                    </td>
                                                                                    <td>
                                                                                        ");
            
            #line 368 ".\\APAPPlatform\\HRDash.aspx"
            
            // Template-control link for this fragment.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 368 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74530, 368, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlFilter4. It has no AutoPostBack and no handler, so its value is sent only when
        /// btnFilter4, btnReset4 or ddlMainFilter4 triggers a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 198 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as ddlFilter4 for the Filter4 handlers.
            this.ddlFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 198 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 198 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 198 ".\\APAPPlatform\\HRDash.aspx"
            // Shares the cSelect2 class with the other filter selects.
            @__ctrl.CssClass = "cSelect2";
            
            #line default
            #line hidden
            
            #line 198 ".\\APAPPlatform\\HRDash.aspx"
            // Stable ID so the posted value of the select maps back to this control.
            @__ctrl.ID = "ddlFilter4";
            
            #line default
            #line hidden
#line 198 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the dropdown.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74898, 178, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the button row with an empty first cell, so the Filter and Reset buttons line up
        /// under the dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                                <tr>
                                                                                    <td></td>
                                                                                    <td>
                                                                                        ");
            
            #line 539 ".\\APAPPlatform\\HRDash.aspx"
            
            // Template-control link for the button-row fragment.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 539 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75076, 539, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter button of the Filter4 menu; clicking it posts both Filter4 dropdown
        /// values and raises btnFilter4_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as btnFilter4.
            this.btnFilter4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            // Skin first, so the "Filter" caption set below takes priority.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "btnFilter4";
            
            #line default
            #line hidden
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 206 ".\\APAPPlatform\\HRDash.aspx"
            
            // Click goes to btnFilter4_Click on HRDash, which runs after the posted dropdown
            // values have been loaded.
            @__ctrl.Click += new System.EventHandler(base.btnFilter4_Click);
            
            #line default
            #line hidden
#line 206 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the button.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75615, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only fragment that keeps a visible gap between the two Filter4 buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            
            // Links the spacer to the page as its template control.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 210 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75701, 90, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter4 Reset button, wired to btnReset4_Click. It posts the same dropdown
        /// values as the Filter button, so any clearing of them is left to the handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            // Exposed as btnReset4.
            this.btnReset4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            @__ctrl.ID = "btnReset4";
            
            #line default
            #line hidden
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            // Fixed caption, set after the skin so it is kept.
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 210 ".\\APAPPlatform\\HRDash.aspx"
            
            // The handler is bound through base, so it is the HRDash implementation that runs on
            // click.
            @__ctrl.Click += new System.EventHandler(base.btnReset4_Click);
            
            #line default
            #line hidden
#line 210 ".\\APAPPlatform\\HRDash.aspx"
            // Trace handoff for the reset button.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75791, 83, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter4 settings table and the three divs that the opening Filter4 fragment
        /// started. It must be the last child of the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </div>
                                                                    </div>
                                                                </div>
                                                            ");
            
            #line 554 ".\\APAPPlatform\\HRDash.aspx"
            
            // Template-control link for the closing fragment.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
#line 554 ".\\APAPPlatform\\HRDash.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75874, 554, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel6. It adds the Filter4 menu's fifteen children in render
        /// order: opening markup, message label, a caption and dropdown for the main filter and the
        /// child filter, the button row, and the closing markup. Each instantiation creates new
        /// controls and reassigns the Filter4 page members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(System.Web.UI.Control @__ctrl) {
            // Uses the parser-accessor path so the children are added as declared content of the
            // panel's container.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsgFilter4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMainFilter4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            // ddlMainFilter4 must sit between its cell-opening and row-closing fragments.
            @__ctrl6 = this.@__BuildControlddlMainFilter4();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblChildFilter4();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlFilter4();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12;
            // Both buttons come after the empty-cell fragment, so they render in the last row,
            // second column.
            @__ctrl12 = this.@__BuildControlbtnFilter4();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnReset4();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control94();
            // The closing fragment is added last to balance the table and divs opened by the first
            // child.
            @__parser.AddParsedSubObject(@__ctrl15);
        }
        
        /// <summary>
        /// Creates UpdatePanel6, the partial-update region for the Filter4 menu. As with
        /// UpdatePanel5, a ScriptManager must be on the page for it to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel6() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 183 ".\\APAPPlatform\\HRDash.aspx"
            // Stored as UpdatePanel6 so page code can refresh this region on its own.
            this.UpdatePanel6 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 ".\\APAPPlatform\\HRDash.aspx"
            // Only wraps __BuildControl__control86 as the content template. The Filter4 controls,
            // and the members that point to them, exist only after the panel instantiates the
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control86));
            
            #line default
            #line hidden
            
            #line 183 ".\\APAPPlatform\\HRDash.aspx"
            // The panel ID is rendered on the wrapper element, where partial updates find the
            // region to replace.
            @__ctrl.ID = "UpdatePanel6";
            
            #line default
            #line hidden
#line 183 ".\\APAPPlatform\\HRDash.aspx"
            // Traces the panel and returns it; its Filter4 children are traced when the template
            // runs.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71343, 5179, false});
            return @__ctrl;
        }
    }
}
