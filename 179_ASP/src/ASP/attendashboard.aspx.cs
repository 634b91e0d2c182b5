/*
 * Builds part of this page's server control tree. An outer div holds layout markup, two
 * CascadingDropDown extenders, labels, two drop-down lists, a filter button and a reset button,
 * followed by a conditionally refreshed UpdatePanel that holds a message element and a scrollable
 * grid. After that comes a run of hidden fields separated by whitespace literals. Each builder
 * creates one control, sets its ID and properties, stores named controls in page fields and
 * returns the control. Container builders call their child builders and add each result through
 * IParserAccessor.AddParsedSubObject, so call order is render order. The UpdatePanel's content is
 * built through a template delegate, and its triggers name the two buttons by ID string.
 */
namespace ASP {
    using AjaxControlToolkit;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal that closes the nested table and div markup around the filter
        /// controls. It then opens a panel-body div with a 100px minimum height, into which
        /// divEmergencyPersonnel next adds UpdatePanel14. Like most builders here, it hands the new
        /// control and fixed values to __PageInspector_SetTraceData before returning. The
        /// DebuggerNonUserCode attribute makes debuggers treat the method as non-user code, so Just
        /// My Code steps over it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            ");
            object[] traceData = new object[] { @__ctrl, null, 165260, 704, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child added to the UpdatePanel's template container. It holds only line breaks and
        /// indentation that keep the rendered markup's layout before lblChart14Filter. Setting
        /// TemplateControl records this page as the template that owns the literal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 166091, 40, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblChart14Filter, a Label with no Text, so it renders an empty span until code
        /// fills it through the page field assigned below.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblChart14Filter() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the control in the page field is how other page code reaches this label; the
            // field stays null until this builder has run.
            this.lblChart14Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The style sheet skin is applied before the ID and attribute are set, so any property
            // set after this call overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "lblFilter");
            @__ctrl.ID = "lblChart14Filter";
            object[] traceData = new object[] { @__ctrl, null, 166131, 78, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates the filter label from the centered message block that
        /// follows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control383() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 166209, 38, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div with the text-center class; the message element from
        /// __BuildControllblCh14Msg goes inside it, and the literal from control386 closes it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control384() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"text-center\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 166349, 105, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text that becomes the only content of lblCh14Msg; it is not stored in a field, so
        /// it is reached only as that element's child.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control385() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Details not available");
            object[] traceData = new object[] { @__ctrl, null, 166506, 21, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCh14Msg as an HtmlGenericControl, which renders an element with the tag name
        /// h14 around the fixed text from control385.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblCh14Msg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("h14");
            this.lblCh14Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblCh14Msg";
            // With Visible false the element is not rendered at all, not merely hidden by CSS. The
            // text reaches the browser only after code sets lblCh14Msg.Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control385();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the literal through IParserAccessor makes it the element's inner content, as
            // if it had been written between the opening and closing tags.
            __parser.AddParsedSubObject(__ctrl1);
            object[] traceData = new object[] { @__ctrl, null, 166454, 79, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text-center div opened by control384, so the grid panel that follows sits
        /// outside it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 166533, 82, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div fixed at 370px high with overflow auto, so a long grid scrolls inside this
        /// box instead of stretching the page. The literal from control389 closes the div after the
        /// grid.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control387() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div style=\"height: 370px; overflow: auto\">\r\n                                            ");
            object[] traceData = new object[] { @__ctrl, null, 166683, 131, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills in an existing TableItemStyle in place and returns nothing, so it only has an
        /// effect when handed the grid's own PagerStyle object, as
        /// __BuildControlgvEmergencyPersonnel does.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control388(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "Cust-Pager";
            __ctrl.BackColor = System.Drawing.Color.White;
            // Color.FromArgb with three arguments sets alpha to 255, so the pager text is an
            // opaque dark blue: red 0, green 0, blue 102.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds gvEmergencyPersonnel, the grid shown inside the scrolling div of
        /// pnlEmergencyPersonnel.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgvEmergencyPersonnel() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvEmergencyPersonnel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvEmergencyPersonnel";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
            @__ctrl.CssClass = "nxtendays";
            // With AutoGenerateColumns true, the columns come from the fields of whatever data
            // source is bound. Renaming or reordering those fields changes the displayed columns
            // without touching this builder.
            @__ctrl.AutoGenerateColumns = true;
            // A 100 percent width makes the grid fill the 370px scroll box horizontally rather
            // than sizing to its content.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Pager styling is applied to the grid's existing PagerStyle object, so it must run
            // after the grid is created.
            this.__BuildControl__control388(@__ctrl.PagerStyle);
            // RowDataBound fires once for each row created during data binding, header and footer
            // rows included. Per-row handling therefore happens in
            // gvEmergencyPersonnel_RowDataBound, which must match the GridViewRowEventHandler
            // signature.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvEmergencyPersonnel_RowDataBound);
            object[] traceData = new object[] { @__ctrl, null, 166814, 447, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control389() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                        </div>\r\n                                    ");
            object[] traceData = new object[] { @__ctrl, null, 167261, 88, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlEmergencyPersonnel, a Panel wrapping the scroll div and the grid, so toggling
        /// this one control shows or hides both together.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmergencyPersonnel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmergencyPersonnel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmergencyPersonnel";
            // The panel starts visible, while lblCh14Msg starts hidden, so by default the grid is
            // rendered and the message is not.
            @__ctrl.Visible = true;
            System.Web.UI.LiteralControl __ctrl1;
            // The children must go in this order: opening scroll-div literal, then the grid, then
            // the closing literal. Reordering them would put the grid outside the 370px box or
            // break the div nesting.
            __ctrl1 = this.__BuildControl__control387();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlgvEmergencyPersonnel();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control389();
            __parser.AddParsedSubObject(__ctrl3);
            object[] traceData = new object[] { @__ctrl, null, 166615, 746, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that ends the template content after the grid panel.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 167361, 34, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel14. It receives the panel's content container rather than
        /// this page and adds eight children to it in render order: the whitespace, the filter
        /// label, more whitespace, the centered message block, and the grid panel. Because it runs
        /// through a CompiledTemplateBuilder, these controls exist only once the UpdatePanel
        /// instantiates its template.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control381(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control382();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblChart14Filter();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control383();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control384();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControllblCh14Msg();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control386();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Panel __ctrl7;
            __ctrl7 = this.__BuildControlpnlEmergencyPersonnel();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control390();
            __parser.AddParsedSubObject(__ctrl8);
        }
        
        /// <summary>
        /// Trigger for btnFilter14. ControlID is a plain string resolved at run time, so it must
        /// match the ID assigned in the button's builder, or the trigger has no control to attach
        /// to.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control392() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnFilter14";
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger for btnReset14; the same rule applies, and the ID must match the one assigned in
        /// that button's builder.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control393() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnReset14";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both triggers to the UpdatePanel's Triggers collection. Because of this, an async
        /// postback from either button refreshes UpdatePanel14 even though both buttons sit outside
        /// it in divEmergencyPersonnel.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control391(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control392();
            __ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2;
            __ctrl2 = this.__BuildControl__control393();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds UpdatePanel14, which holds the message element and grid and refreshes only their
        /// region on the filter and reset postbacks.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel14() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel14 = @__ctrl;
            // The content template wraps control381 in a BuildTemplateMethod delegate. UpdatePanel
            // calls it against its own content container, so the label, message and grid are
            // children of that container and not direct children of this page.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control381));
            @__ctrl.ID = "UpdatePanel14";
            // In Conditional mode the panel's content is re-sent on an async postback only when
            // one of its triggers or child controls causes it, or when code calls Update(). Other
            // partial postbacks on the page leave this region unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // Triggers are added to the collection the panel already owns rather than to a new
            // collection assigned to it.
            this.__BuildControl__control391(@__ctrl.Triggers);
            object[] traceData = new object[] { @__ctrl, null, 165964, 1765, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the panel-body div opened at the end of control380, after UpdatePanel14 has been
        /// added inside it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control394() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    ");
            object[] traceData = new object[] { @__ctrl, null, 167729, 54, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divEmergencyPersonnel, the server-side div for this section. It adds 22 children
        /// in a fixed sequence: header literals, the two CascadingDropDown extenders,
        /// lblMsgFilter14, Label35 with ddlMainFilter14, Label36 with ddlFilter14, btnFilter14,
        /// btnReset14, the closing markup, UpdatePanel14 and a final closing literal. Interleaved
        /// literals supply the surrounding markup, so moving any call breaks the HTML nesting.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEmergencyPersonnel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divEmergencyPersonnel = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-6 cPan6");
            @__ctrl.ID = "divEmergencyPersonnel";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control370();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control371();
            __parser.AddParsedSubObject(__ctrl2);
            // Both CascadingDropDown extenders are added ahead of the two drop-down lists.
            AjaxControlToolkit.CascadingDropDown __ctrl3;
            __ctrl3 = this.__BuildControlCascadingDropDown25();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control372();
            __parser.AddParsedSubObject(__ctrl4);
            AjaxControlToolkit.CascadingDropDown __ctrl5;
            __ctrl5 = this.__BuildControlCascadingDropDown26();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control373();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblMsgFilter14();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control374();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel35();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control375();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControlddlMainFilter14();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control376();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel36();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control377();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.DropDownList __ctrl15;
            __ctrl15 = this.__BuildControlddlFilter14();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control378();
            __parser.AddParsedSubObject(__ctrl16);
            // Both buttons are added to this div before UpdatePanel14, so they render outside the
            // panel. Their partial refresh of the grid depends on the triggers built in
            // control391, not on being children of the panel.
            System.Web.UI.WebControls.Button __ctrl17;
            __ctrl17 = this.__BuildControlbtnFilter14();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control379();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Button __ctrl19;
            __ctrl19 = this.__BuildControlbtnReset14();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control380();
            __parser.AddParsedSubObject(__ctrl20);
            // UpdatePanel14 comes after the literal from control380, so it renders inside the
            // panel-body div that literal opens.
            System.Web.UI.UpdatePanel __ctrl21;
            __ctrl21 = this.__BuildControlUpdatePanel14();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control394();
            __parser.AddParsedSubObject(__ctrl22);
            object[] traceData = new object[] { @__ctrl, null, 160221, 7568, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer div, table cell, row and table around this section; the hidden fields
        /// that follow render after the table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control395() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                </div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 167789, 80, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnForBindGrid, a HiddenField rendered as a hidden input. Its Value posts back
        /// with the form and is restored on the server, so client script and code can pass a value
        /// across postbacks through it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnForBindGrid() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnForBindGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnForBindGrid";
            object[] traceData = new object[] { @__ctrl, null, 167869, 54, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control396() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal separating hdnForBindGrid from the next hidden field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 167923, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnshiftcode, another HiddenField whose Value round-trips through the form post
        /// and is exposed to code through the page field set here.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnshiftcode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnshiftcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnshiftcode";
            object[] traceData = new object[] { @__ctrl, null, 167929, 52, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control397() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 167981, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnfilter12, a HiddenField with the same round-trip behaviour; it is reached
        /// through the page field assigned below.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnfilter12() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnfilter12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnfilter12";
            object[] traceData = new object[] { @__ctrl, null, 167987, 51, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control398() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 168038, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnfilter3, a HiddenField with the same round-trip behaviour, reached through its
        /// page field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnfilter3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnfilter3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnfilter3";
            object[] traceData = new object[] { @__ctrl, null, 168044, 50, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// From here through control415, each builder returns only a whitespace literal that
        /// separates other page-level controls and preserves the markup's line breaks. They carry
        /// no content of their own.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 168094, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 168198, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 168236, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 170343, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 170406, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 176618, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control405() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 182872, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 194466, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 207026, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control408() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 213589, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 220163, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 229848, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control411() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 239532, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 247624, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 255288, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 262269, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 262324, 8, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCallFrom, a HiddenField reached through the page field assigned below; its
        /// Value survives postbacks through the form post.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrom";
            object[] traceData = new object[] { @__ctrl, null, 262332, 51, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnCallFrom and hdnGRBR.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] traceData = new object[] { @__ctrl, null, 262383, 6, true };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnGRBR, the last hidden field in this sequence. Like the others, it keeps a
        /// posted string Value that code reads or writes through its page field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGRBR() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnGRBR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGRBR";
            object[] traceData = new object[] { @__ctrl, null, 262389, 47, false };
            __PageInspector_SetTraceData(traceData);
            return @__ctrl;
        }
    }
}
