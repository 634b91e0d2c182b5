/*
 * Builds part of the attendance dashboard page's control tree from attenDashBoard.aspx. Each
 * private __BuildControl method creates one control or one fragment of literal HTML, stores named
 * controls in the page's fields, sets their properties and returns them. A parent builder then
 * appends each one with IParserAccessor.AddParsedSubObject, so the order of those calls is the
 * render order. __BuildControldivEmpLeaveListinNDays assembles a dashboard card whose lower part
 * is UpdatePanel1; that panel's content is created later through a template that runs
 * __BuildControl__control259, and async triggers on btnFilter10 and btnReset10 decide when it
 * refreshes. The other methods build the pieces of an "Employee Count Analysis" card: a filter
 * dropdown with a date box, a calendar popup and Filter/Reset buttons, two labels, and a scrolling
 * Panel3 around GridView5.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    
    public partial class atten_attendashboard_aspx : AttenDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the EmpLeaveListinNDays panel, a Panel with automatic scrollbars holding three
        /// children in this order: a literal, GridView4 and a closing literal. The same Panel
        /// instance is stored in the page field, passed to __PageInspector_SetTraceData and
        /// returned. __BuildControl__control259 appends it to UpdatePanel1's content, so the panel
        /// exists only after that template has run. Like every builder in this file, it carries
        /// DebuggerNonUserCodeAttribute, so a debugger set to Just My Code steps over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlEmpLeaveListinNDays() {
            
            #line 298 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            // The page field is assigned before any property is set, so page code that reads
            // EmpLeaveListinNDays gets this exact instance. Every builder in this file that owns a
            // named field follows the same first step.
            this.EmpLeaveListinNDays = @__ctrl;
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            // Setting TemplateControl to the page ties the panel to this page as its owner. This
            // matters because the panel is created inside UpdatePanel1's content template rather
            // than directly under the page; controls built outside the template here leave this
            // property unset.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            // The stylesheet skin is applied before ID, CssClass and ScrollBars are assigned, so
            // values from the markup override anything the stylesheet theme sets. Moving this call
            // below those assignments would let the skin values win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "EmpLeaveListinNDays";
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            @__ctrl.CssClass = "pnldivContent";
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            // ScrollBars.Auto makes the rendered div use overflow auto, so scrollbars appear only
            // when the grid grows past the size that the pnldivContent class allows.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            
            #line 299 "..\..\attenDashBoard.aspx"
            // Children are added through IParserAccessor, the same route the markup parser uses.
            // Each AddParsedSubObject call appends to the panel's Controls collection, so the
            // three calls below fix the order in which the literal, the grid and the closing
            // literal render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 299 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control264();
            
            #line default
            #line hidden
            
            #line 299 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 305 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.GridView @__ctrl2;
            // GridView4 is built by its own builder method; this method only places the grid
            // between the two literal fragments.
            @__ctrl2 = this.__BuildControlGridView4();
            
            #line default
            #line hidden
            
            #line 305 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 314 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control267();
            
            #line default
            #line hidden
            
            #line 314 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 315 "..\..\attenDashBoard.aspx"
            // Only after all three children are attached is the panel passed to
            // __PageInspector_SetTraceData with a fixed set of values. The panel is then returned
            // to the caller.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121179, 807, false });
            
            #line default
            #line hidden
            
            #line 315 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal holding a line break and indentation that follows the
        /// EmpLeaveListinNDays panel inside UpdatePanel1's content. Its TemplateControl is set to
        /// the page because it is also created when that template is instantiated. Unlike most
        /// literals here, it is not passed to __PageInspector_SetTraceData until after that
        /// property is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 315 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 315 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121986, 34, true });
            
            #line default
            #line hidden
            
            #line 315 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the container that UpdatePanel1 supplies when it instantiates its ContentTemplate.
        /// The method is attached through CompiledTemplateBuilder in __BuildControlUpdatePanel1 and
        /// builds nothing on its own until then. It appends eight children: two literals,
        /// lblFilter10, a literal, lblFilter10NoData, a literal, the EmpLeaveListinNDays panel and
        /// a closing literal. Each run creates fresh instances, and the page fields for the labels,
        /// the panel and its grid then point at the latest ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control259(System.Web.UI.Control __ctrl) {
            // The container is used only through IParserAccessor, so any Control passed in works.
            // The order of the AddParsedSubObject calls below is the order in which the children
            // render inside the panel.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 129 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control260();
            
            #line default
            #line hidden
            
            #line 129 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 135 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control261();
            
            #line default
            #line hidden
            
            #line 135 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 145 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl3;
            // lblFilter10 sits between literal fragments whose markup surrounds it; its builder is
            // a separate method.
            @__ctrl3 = this.__BuildControllblFilter10();
            
            #line default
            #line hidden
            
            #line 145 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 155 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control262();
            
            #line default
            #line hidden
            
            #line 155 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 165 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl5;
            // lblFilter10NoData is appended after lblFilter10 and before the leave-list panel, so
            // it renders above the grid.
            @__ctrl5 = this.__BuildControllblFilter10NoData();
            
            #line default
            #line hidden
            
            #line 165 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 175 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control263();
            
            #line default
            #line hidden
            
            #line 175 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Panel @__ctrl7;
            // The panel and GridView4 inside it are created here, inside the template, which is
            // why they exist only once UpdatePanel1 has instantiated its content.
            @__ctrl7 = this.__BuildControlEmpLeaveListinNDays();
            
            #line default
            #line hidden
            
            #line 298 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 316 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl8;
            // This closing literal is the last child, so it renders after the panel and ends the
            // template's markup.
            @__ctrl8 = this.__BuildControl__control268();
            
            #line default
            #line hidden
            
            #line 316 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates an async postback trigger for the control whose ID is "btnFilter10". The trigger
        /// stores only this string, and the UpdatePanel looks the control up by it at run time, so
        /// renaming the button's ID without changing this value breaks the trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control270() {
            
            #line 323 "..\..\attenDashBoard.aspx"
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            
            #line 324 "..\..\attenDashBoard.aspx"
            // This must match the ID assigned in the btnFilter10 builder for the lookup to
            // succeed.
            @__ctrl.ControlID = "btnFilter10";
            
            #line default
            #line hidden
            
            #line 325 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Same as __BuildControl__control270, but for "btnReset10". A click on that control then
        /// posts back asynchronously and refreshes UpdatePanel1 even though the panel's UpdateMode
        /// is Conditional.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control271() {
            
            #line 327 "..\..\attenDashBoard.aspx"
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            
            #line 328 "..\..\attenDashBoard.aspx"
            @__ctrl.ControlID = "btnReset10";
            
            #line default
            #line hidden
            
            #line 329 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills UpdatePanel1's Triggers collection in place, adding the Filter trigger first and
        /// the Reset trigger second. In __BuildControldivEmpLeaveListinNDays, btnFilter10 and
        /// btnReset10 are siblings of UpdatePanel1 rather than children of it. These entries are
        /// what make their clicks partial postbacks that refresh the panel instead of full page
        /// posts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control269(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            #line 323 "..\..\attenDashBoard.aspx"
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control270();
            
            #line default
            #line hidden
            
            #line 323 "..\..\attenDashBoard.aspx"
            // The collection passed in belongs to the UpdatePanel being built, so each Add changes
            // that panel directly and nothing is returned.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 327 "..\..\attenDashBoard.aspx"
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control271();
            
            #line default
            #line hidden
            
            #line 327 "..\..\attenDashBoard.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds UpdatePanel1 with a content template, Conditional update mode and the two async
        /// triggers, then returns it to __BuildControldivEmpLeaveListinNDays. That caller appends
        /// it after the filter controls in the card.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            
            #line 121 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 121 "..\..\attenDashBoard.aspx"
            // The page field is set first, so server code can refer to UpdatePanel1 by field, for
            // example to call Update on it.
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 121 "..\..\attenDashBoard.aspx"
            // The template does not run here. CompiledTemplateBuilder wraps
            // __BuildControl__control259 in a BuildTemplateMethod delegate, and the UpdatePanel
            // calls it later to fill its own content container. That is why the method takes the
            // container as a parameter and returns nothing.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control259));
            
            #line default
            #line hidden
            
            #line 121 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            
            #line 122 "..\..\attenDashBoard.aspx"
            // Under Conditional, the panel's content is sent back on an async postback only when
            // one of its triggers fires, a control inside it posts back while ChildrenAsTriggers
            // keeps its default of true, or server code calls Update.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 123 "..\..\attenDashBoard.aspx"
            // The panel's own Triggers collection is handed to __BuildControl__control269, which
            // adds the btnFilter10 and btnReset10 triggers to it.
            this.__BuildControl__control269(@__ctrl.Triggers);
            
            #line default
            #line hidden
            
            #line 328 "..\..\attenDashBoard.aspx"
            // The finished panel, with its template and triggers in place, goes to
            // __PageInspector_SetTraceData with a fixed set of values before it is returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120560, 1794, false });
            
            #line default
            #line hidden
            
            #line 328 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes a div after UpdatePanel1 and indents the next line. It is
        /// built outside the template, so no TemplateControl is set on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    ");
            
            #line 335 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122354, 54, true });
            
            #line default
            #line hidden
            
            #line 335 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the outer div of the leave-list dashboard card as a server-side
        /// HtmlGenericControl, stores it in divEmpLeaveListinNDays and appends 28 children in
        /// order. The children are literal HTML fragments interleaved with CascadingDropDown19 and
        /// 20, several labels, ddlMainFilter10, ddlFilter10, hdnddlFilter10, txtLeaveDays,
        /// btnFilter10, btnReset10 and finally UpdatePanel1, followed by a closing literal. Because
        /// each child is appended in sequence, this method decides the whole card's render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEmpLeaveListinNDays() {
            
            #line 296 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Passing "div" to the constructor sets the tag name, so this control renders as a
            // plain div that server code can still reach through the page field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 296 "..\..\attenDashBoard.aspx"
            // Field first, then TemplateControl, then the class attribute. That attribute is set
            // through IAttributeAccessor and goes straight into the Attributes collection, so it
            // renders exactly as written.
            this.divEmpLeaveListinNDays = @__ctrl;
            
            #line default
            #line hidden
            
            #line 296 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 296 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-6 cPan6");
            
            #line default
            #line hidden
            
            #line 296 "..\..\attenDashBoard.aspx"
            // The ID gives the div its naming in the control tree and is the base for the client
            // id it renders with.
            @__ctrl.ID = "divEmpLeaveListinNDays";
            
            #line default
            #line hidden
            
            #line 297 "..\..\attenDashBoard.aspx"
            // From here on, every child goes through AddParsedSubObject, so the div's Controls
            // collection ends up in the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 297 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control245();
            
            #line default
            #line hidden
            
            #line 297 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 303 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control246();
            
            #line default
            #line hidden
            
            #line 303 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            AjaxControlToolkit.CascadingDropDown @__ctrl3;
            // CascadingDropDown19 is an AjaxControlToolkit extender built by its own method. It is
            // appended into this div's Controls collection like any other child, between literal
            // fragments.
            @__ctrl3 = this.__BuildControlCascadingDropDown19();
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control247();
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            AjaxControlToolkit.CascadingDropDown @__ctrl5;
            // CascadingDropDown20 follows the literal from __BuildControl__control247, so the two
            // extenders sit next to each other with only that markup between them.
            @__ctrl5 = this.__BuildControlCascadingDropDown20();
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 426 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control248();
            
            #line default
            #line hidden
            
            #line 426 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 436 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl7;
            // lblMsgFilter10 is placed after the extenders and before the label-and-dropdown rows.
            @__ctrl7 = this.__BuildControllblMsgFilter10();
            
            #line default
            #line hidden
            
            #line 436 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 449 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control249();
            
            #line default
            #line hidden
            
            #line 449 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 458 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabel25();
            
            #line default
            #line hidden
            
            #line 458 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 468 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control250();
            
            #line default
            #line hidden
            
            #line 468 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl11;
            // ddlMainFilter10 is appended after Label25 and its closing literal, so in the output
            // it follows that label's markup.
            @__ctrl11 = this.__BuildControlddlMainFilter10();
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 484 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control251();
            
            #line default
            #line hidden
            
            #line 484 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 493 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabel26();
            
            #line default
            #line hidden
            
            #line 493 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 502 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control252();
            
            #line default
            #line hidden
            
            #line 502 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl15;
            // ddlFilter10 comes after Label26 and its literal. The hidden field hdnddlFilter10 is
            // appended right after it.
            @__ctrl15 = this.__BuildControlddlFilter10();
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 518 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control253();
            
            #line default
            #line hidden
            
            #line 518 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 522 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            // hdnddlFilter10 is placed directly after ddlFilter10 and its literal, keeping the two
            // together in the output.
            @__ctrl17 = this.__BuildControlhdnddlFilter10();
            
            #line default
            #line hidden
            
            #line 522 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 530 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control254();
            
            #line default
            #line hidden
            
            #line 530 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 539 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabel29();
            
            #line default
            #line hidden
            
            #line 539 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 555 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control255();
            
            #line default
            #line hidden
            
            #line 555 "..\..\attenDashBoard.aspx"
            // Children render in the order they are appended, not in the order they appear in the
            // markup file. The literal from __BuildControl__control255 goes in before txtLeaveDays
            // here, so the text box follows that literal's markup in the output.
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 547 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl21;
            // txtLeaveDays is built by its own method and appended after that literal.
            @__ctrl21 = this.__BuildControltxtLeaveDays();
            
            #line default
            #line hidden
            
            #line 547 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 558 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control256();
            
            #line default
            #line hidden
            
            #line 558 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 597 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Button @__ctrl23;
            // btnFilter10 and btnReset10 are appended before UpdatePanel1 and outside it. The
            // async triggers built in __BuildControl__control269 refer to them by these IDs.
            @__ctrl23 = this.__BuildControlbtnFilter10();
            
            #line default
            #line hidden
            
            #line 597 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            
            #line 605 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control257();
            
            #line default
            #line hidden
            
            #line 605 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            
            #line 614 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Button @__ctrl25;
            @__ctrl25 = this.__BuildControlbtnReset10();
            
            #line default
            #line hidden
            
            #line 614 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            
            #line 622 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control258();
            
            #line default
            #line hidden
            
            #line 622 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            
            #line 120 "..\..\attenDashBoard.aspx"
            System.Web.UI.UpdatePanel @__ctrl27;
            // UpdatePanel1 is built with its template and triggers and appended after all the
            // filter controls. Its content therefore renders below them in the card.
            @__ctrl27 = this.__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            
            #line 120 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            
            #line 337 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl28;
            // The closing literal is appended last, so its markup ends the card's content.
            @__ctrl28 = this.__BuildControl__control272();
            
            #line default
            #line hidden
            
            #line 337 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl28);
            
            #line default
            #line hidden
            
            #line 338 "..\..\attenDashBoard.aspx"
            // The div is passed to __PageInspector_SetTraceData with a fixed set of values only
            // after all 28 children are attached, and is then returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 113609, 8805, false });
            
            #line default
            #line hidden
            
            #line 338 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal of blank lines and indentation, with TemplateControl set to the page.
        /// No other property is set on it before it is passed to __PageInspector_SetTraceData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            #line 338 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 338 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122414, 24, true });
            
            #line default
            #line hidden
            
            #line 338 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the start of the second card's heading: the title span "Employee Count Analysis"
        /// and a right-aligned table row. The text ends by opening an HTML comment, and the text
        /// from __BuildControl__control275 begins by closing it. When the two are appended around
        /// other content, whatever renders between them ends up inside that comment in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">Employee Count Analysis</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");
            
            #line 340 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122529, 321, true });
            
            #line default
            #line hidden
            
            #line 340 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes that HTML comment, then opens a table cell holding a dropdown toggled through
        /// data-toggle with a filter icon. Inside it is a dropdown-menu containing the
        /// divSettings11 settings table, and the text ends in an open cell that spans two columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter11\">\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings11\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            
            #line 348 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122873, 845, true });
            
            #line default
            #line hidden
            
            #line 348 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds lblMsgFilter11 with only an ID and no initial text, and stores it in the page
        /// field. TemplateControl is not set on it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter11() {
            
            #line 349 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 349 "..\..\attenDashBoard.aspx"
            // The field is assigned before the skin and ID, so lblMsgFilter11 refers to this
            // instance as soon as it exists.
            this.lblMsgFilter11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 349 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 349 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "lblMsgFilter11";
            
            #line default
            #line hidden
            
            #line 349 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 123718, 58, false });
            
            #line default
            #line hidden
            
            #line 349 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the message row, opens the next row and starts a
        /// filterLabel span, ready for Label28.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control276() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            
            #line 358 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 123776, 444, true });
            
            #line default
            #line hidden
            
            #line 358 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Label28 with the fixed text "Filter Head" and stores it in the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel28() {
            
            #line 363 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            this.Label28 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "Label28";
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            // This text is set after the skin is applied, so it overrides any Text value that a
            // stylesheet skin might provide.
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 124220, 144, false });
            
            #line default
            #line hidden
            
            #line 363 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the label span and cell and opens the cell for
        /// ddlMainFilter11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control277() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line 369 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 124364, 288, true });
            
            #line default
            #line hidden
            
            #line 369 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ddlMainFilter11 with only an ID and stores it in the page field. No items or data
        /// source are set here, so the list starts empty unless other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter11() {
            
            #line 374 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 374 "..\..\attenDashBoard.aspx"
            this.ddlMainFilter11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 374 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 374 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "ddlMainFilter11";
            
            #line default
            #line hidden
            
            #line 374 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 124652, 143, false });
            
            #line default
            #line hidden
            
            #line 374 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the dropdown row and opens the next row's filterLabel
        /// span, ready for Label31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control278() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            
            #line 384 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 124795, 444, true });
            
            #line default
            #line hidden
            
            #line 384 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Label31 with the text "Date *" and stores it in the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            
            #line 389 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            this.Label31 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "Label31";
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            @__ctrl.Text = "Date *";
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125239, 65, false });
            
            #line default
            #line hidden
            
            #line 389 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the label span and opens the cell holding the date box,
        /// the calendar button and the extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control279() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line 399 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125304, 288, true });
            
            #line default
            #line hidden
            
            #line 399 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds txtDate, the text box that CalendarExtender4 targets by ID. MaxLength 9 equals
        /// the length of text in the extender's dd-MMM-yy format when month abbreviations have
        /// three letters: 2 for the day, 1 hyphen, 3 for the month, 1 hyphen and 2 for the year,
        /// giving 9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDate() {
            
            #line 407 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            // The field is set first; CalendarExtender4 finds this control through its ID
            // "txtDate", not through the field.
            this.txtDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            // The inline width of 110px below is written into the Attributes collection as a raw
            // style attribute, next to the input85 CSS class.
            @__ctrl.ID = "txtDate";
            
            #line default
            #line hidden
            
            #line 407 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 110px");
            
            #line default
            #line hidden
            
            #line 408 "..\..\attenDashBoard.aspx"
            @__ctrl.CssClass = "input85";
            
            #line default
            #line hidden
            
            #line 409 "..\..\attenDashBoard.aspx"
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing at 9 characters.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 410 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125592, 182, false });
            
            #line default
            #line hidden
            
            #line 410 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a whitespace literal that separates txtDate from ImageButton1 in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 413 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125774, 70, true });
            
            #line default
            #line hidden
            
            #line 413 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ImageButton1, the image that CalendarExtender4 names as its PopupButtonID, and
        /// stores it in the page field. An inline margin style is written as a raw attribute, and
        /// the image comes from the Images folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            
            #line 415 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 415 "..\..\attenDashBoard.aspx"
            this.ImageButton1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 415 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 415 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "ImageButton1";
            
            #line default
            #line hidden
            
            #line 415 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: -2px 7px !important;");
            
            #line default
            #line hidden
            
            #line 416 "..\..\attenDashBoard.aspx"
            // The leading "~" makes the path relative to the application root, and the control
            // resolves it when it renders, so the image loads correctly from any page depth.
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125844, 192, false });
            
            #line default
            #line hidden
            
            #line 417 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a whitespace literal that separates ImageButton1 from CalendarExtender4 in the
        /// output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control281() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 420 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 126036, 70, true });
            
            #line default
            #line hidden
            
            #line 420 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds CalendarExtender4, which attaches a popup calendar to txtDate and opens it from
        /// ImageButton1; it refers to both only by string ID. The casts to Control,
        /// ExtenderControlBase and ExtenderControl reach members declared on those base types,
        /// while Format and PopupButtonID are set on the extender itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            
            #line 421 "..\..\attenDashBoard.aspx"
           
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            // The field is assigned first, as in the other builders, before the skin is applied
            // and the ID is set.
            this.CalendarExtender4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender4";
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            // The calendar writes the chosen date into txtDate in this pattern: two-digit day,
            // abbreviated month name and two-digit year, separated by hyphens. It is the
            // nine-character form that txtDate's MaxLength allows.
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            // Both IDs must match the ID values set in __BuildControlImageButton1 and
            // __BuildControltxtDate. They are plain strings, so renaming either control without
            // updating them detaches the calendar.
            @__ctrl.PopupButtonID = "ImageButton1";
            
            #line default
            #line hidden
            
            #line 421 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtDate";
            
            #line default
            #line hidden
            
            #line 422 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 126106, 388, false });
            
            #line default
            #line hidden
            
            #line 422 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the date row and opens a row whose first cell is empty.
        /// This puts the Filter and Reset buttons in the second column, under the inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control282() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line 432 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 126494, 419, true });
            
            #line default
            #line hidden
            
            #line 432 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds btnFilter11, labelled "Filter", stores it in the page field and wires its Click
        /// event to btnFilter11_Click on this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter11() {
            
            #line 437 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            this.btnFilter11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "btnFilter11";
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            // Static ClientIDMode makes the rendered id exactly "btnFilter11", whatever naming
            // containers hold the button. Client script and the settings markup can then find it
            // by that fixed id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            // The handler is attached while the control tree is built, so it is in place before
            // postback events are raised for the button.
            @__ctrl.Click += new System.EventHandler(this.btnFilter11_Click);
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 126913, 183, false });
            
            #line default
            #line hidden
            
            #line 437 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a whitespace literal that separates btnFilter11 from btnReset11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control283() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 439 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 127096, 70, true });
            
            #line default
            #line hidden
            
            #line 439 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds btnReset11, labelled "Reset", with a static client id and its Click event wired
        /// to btnReset11_Click. It follows the same steps as btnFilter11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset11() {
            
            #line 440 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            this.btnReset11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "btnReset11";
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            // As with btnFilter11, the rendered id stays "btnReset11" without any container
            // prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            // The Reset handler is attached at build time, so a postback from this button reaches
            // btnReset11_Click.
            @__ctrl.Click += new System.EventHandler(this.btnReset11_Click);
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 127166, 180, false });
            
            #line default
            #line hidden
            
            #line 440 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a whitespace literal that separates btnReset11 from HiddenField2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control284() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 442 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 127346, 70, true });
            
            #line default
            #line hidden
            
            #line 442 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds HiddenField2 with only an ID and stores it in the page field. Unlike the other
        /// controls in this file, no stylesheet skin is applied to it and nothing else is
        /// configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField2() {
            
            #line 443 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 443 "..\..\attenDashBoard.aspx"
            this.HiddenField2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 443 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "HiddenField2";
            
            #line default
            #line hidden
            
            #line 443 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 127416, 52, false });
            
            #line default
            #line hidden
            
            #line 443 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the settings table, the dropdown menu, the filter cell and
        /// the heading's tables and divs. It then opens the card body div, whose inline min-height
        /// of 100px with auto height keeps the body at least 100 pixels tall while letting it grow
        /// with content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control285() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            ");
            
            #line 461 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 127468, 704, true });
            
            #line default
            #line hidden
            
            #line 461 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a whitespace literal with TemplateControl set to the page;
        /// __BuildControl__control286 appends it as its first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control287() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 469 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 469 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128298, 38, true });
            
            #line default
            #line hidden
            
            #line 469 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the second whitespace literal for __BuildControl__control286. Its
        /// TemplateControl is also set to the page, since it is built alongside the other template
        /// children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control288() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 471 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 471 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128439, 38, true });
            
            #line default
            #line hidden
            
            #line 471 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds lblFilter11, sets TemplateControl to the page, and stores the label in the page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter11() {
            
            #line 472 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            this.lblFilter11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "lblFilter11";
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            // The text is set explicitly to an empty string, so the label renders as an empty span
            // until server code assigns text.
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128477, 63, false });
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that opens a centered div styled with h3 size; lblFilter11NoData is
        /// appended right after it, inside that div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control289() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"text-center h3\">\r\n                                        ");
            
            #line 474 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 474 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128540, 108, true });
            
            #line default
            #line hidden
            
            #line 474 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds lblFilter11NoData with TemplateControl set to the page and no text. It sits
        /// inside the centered h3 div opened by __BuildControl__control289.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter11NoData() {
            
            #line 476 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            this.lblFilter11NoData = @__ctrl;
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "lblFilter11NoData";
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128648, 61, false });
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the centered h3 div, which ends the no-data label's block
        /// before Panel3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control290() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    ");
            
            #line 478 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 478 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128709, 82, true });
            
            #line default
            #line hidden
            
            #line 478 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the literal that opens Panel3's content: an alignLeft wrapper that contains an
        /// empty alignLeft div and an empty chartDefaultMsg div, placed before GridView5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control291() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignLeft\">\r\n                                            <div class=\"alignLeft\">\r\n                                            </div>\r\n                                            <div class=\"chartDefaultMsg\">\r\n                                            </div>\r\n                                            ");
            
            #line 486 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128946, 359, true });
            
            #line default
            #line hidden
            
            #line 486 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures GridView5's pager row style in place: a white background, left-aligned cells
        /// and a foreground colour built from red 0, green 0 and blue 102, which is a dark navy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control292(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 498 "..\..\attenDashBoard.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 499 "..\..\attenDashBoard.aspx"
            // The three-argument FromArgb overload produces a fully opaque colour, with alpha set
            // to 255.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            
            #line 500 "..\..\attenDashBoard.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds GridView5 with horizontal grid lines, two CSS classes and a styled pager, and
        /// stores it in the page field. It wires three handlers: DataBound, PageIndexChanged and
        /// RowDataBound. No columns or data source are set here, so the grid shows data only once
        /// other code binds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView5() {
            
            #line 496 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            
            #line 496 "..\..\attenDashBoard.aspx"
            this.GridView5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 496 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 496 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "GridView5";
            
            #line default
            #line hidden
            
            #line 497 "..\..\attenDashBoard.aspx"
            // Horizontal draws lines only between rows, with no vertical lines between columns.
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
            
            #line default
            #line hidden
            
            #line 498 "..\..\attenDashBoard.aspx"
            // The space-separated value renders as two CSS classes on the table, AttenDash__Grid
            // and g5.
            @__ctrl.CssClass = "AttenDash__Grid g5";
            
            #line default
            #line hidden
            
            #line 500 "..\..\attenDashBoard.aspx"
            // PagerStyle has no setter, so the grid's own style object is passed to
            // __BuildControl__control292 and changed in place.
            this.__BuildControl__control292(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 454 "..\..\attenDashBoard.aspx"
            // The handlers are attached through this.GridView5 rather than @__ctrl. Both refer to
            // the same object only because the field was assigned at the start of this method; if
            // that assignment were moved below these lines, this access would throw a
            // NullReferenceException.
            this.GridView5.DataBound += new System.EventHandler(this.GridView5_DataBound);
            
            #line default
            #line hidden
            
            #line 466 "..\..\attenDashBoard.aspx"
            // PageIndexChanged fires after the grid has changed page, so
            // GridView5_PageIndexChanged runs once the new index is set.
            this.GridView5.PageIndexChanged += new System.EventHandler(this.GridView5_PageIndexChanged);
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            // RowDataBound fires once for each row as it is bound, including header and footer
            // rows, so GridView5_RowDataBound sees every row before the grid renders.
            this.GridView5.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView5_RowDataBound);
            
            #line default
            #line hidden
            
            #line 502 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 129305, 503, false });
            
            #line default
            #line hidden
            
            #line 502 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a literal that closes the alignLeft wrapper opened by
        /// __BuildControl__control291, after GridView5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control293() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    ");
            
            #line 506 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 129808, 86, true });
            
            #line default
            #line hidden
            
            #line 506 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Panel3, the scrolling body of the Employee Count Analysis card, and stores it in
        /// the page field. It appends an opening literal, GridView5 and a closing literal, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            
            #line 479 "..\..\attenDashBoard.aspx"
           
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            this.Panel3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            // TemplateControl is set because Panel3 is one of the children built for the container
            // that __BuildControl__control286 fills.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            @__ctrl.ID = "Panel3";
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 350px !important");
            
            #line default
            #line hidden
            
            #line 481 "..\..\attenDashBoard.aspx"
            // The pnldivContent class is shared with the EmpLeaveListinNDays panel. The inline
            // style set just above adds a fixed height of 350px marked !important, written as a
            // raw attribute.
            @__ctrl.CssClass = "pnldivContent";
            
            #line default
            #line hidden
            
            #line 482 "..\..\attenDashBoard.aspx"
            // With that fixed height, Auto makes content taller than 350 pixels scroll inside the
            // panel instead of stretching the card.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            
            #line 483 "..\..\attenDashBoard.aspx"
            // The panel's children are added in this order: the opening literal, GridView5 and the
            // closing literal. This places the grid inside the alignLeft wrapper.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 483 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control291();
            
            #line default
            #line hidden
            
            #line 483 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 494 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.GridView @__ctrl2;
            // GridView5 is built here, so its field and event handlers are set up only when Panel3
            // is built.
            @__ctrl2 = this.__BuildControlGridView5();
            
            #line default
            #line hidden
            
            #line 494 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 508 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control293();
            
            #line default
            #line hidden
            
            #line 508 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 509 "..\..\attenDashBoard.aspx"
            // Panel3 goes to __PageInspector_SetTraceData with a fixed set of values only after
            // its three children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 128791, 1115, false });
            
            #line default
            #line hidden
            
            #line 509 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the closing whitespace literal, with TemplateControl set to the page;
        /// __BuildControl__control286 appends it as its last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control294() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 510 "..\..\attenDashBoard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 129906, 34, true });
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills a container passed in with the body of the Employee Count Analysis card: two
        /// literals, lblFilter11, a literal, lblFilter11NoData, a literal, Panel3 with GridView5,
        /// and a closing literal. It has the same shape as __BuildControl__control259, taking the
        /// container as a parameter and returning nothing. Every run creates fresh instances and
        /// resets the lblFilter11, lblFilter11NoData, Panel3 and GridView5 fields to them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control286(System.Web.UI.Control __ctrl) {
            // As in __BuildControl__control259, the container is used only through
            // IParserAccessor, and the order of the calls below is the order in which the children
            // render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 466 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control287();
            
            #line default
            #line hidden
            
            #line 466 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 467 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control288();
            
            #line default
            #line hidden
            
            #line 467 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblFilter11();
            
            #line default
            #line hidden
            
            #line 472 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 474 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control289();
            
            #line default
            #line hidden
            
            #line 474 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblFilter11NoData();
            
            #line default
            #line hidden
            
            #line 476 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 478 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control290();
            
            #line default
            #line hidden
            
            #line 478 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            System.Web.UI.WebControls.Panel @__ctrl7;
            // Panel3, and GridView5 inside it, are created at this point, after the two labels, so
            // the labels render above the grid.
            @__ctrl7 = this.__BuildControlPanel3();
            
            #line default
            #line hidden
            
            #line 479 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control294();
            
            #line default
            #line hidden
            
            #line 510 "..\..\attenDashBoard.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns an async postback trigger for the control whose ID is "btnFilter11", built the
        /// same way as the triggers for btnFilter10 and btnReset10. The string must match the ID
        /// given to the Filter button in __BuildControlbtnFilter11; that button's static client id
        /// keeps the same value in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control296() {
            
            #line 517 "..\..\attenDashBoard.aspx"
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            
            #line 518 "..\..\attenDashBoard.aspx"
            // The trigger holds only this ID string and resolves it to the control at run time.
            @__ctrl.ControlID = "btnFilter11";
            
            #line default
            #line hidden
            
            #line 519 "..\..\attenDashBoard.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
    }
}
