/*
 * Builds part of the attendance dashboard page's control tree: one leave-list panel is finished,
 * and a second panel headed "List of Employee(s) on Leave/LWP for Next X Days" is begun. Each
 * builder method creates one control, stores it in the page field of the same name, applies the
 * theme's stylesheet skin where it calls for it, and then sets the ID and other properties and
 * hooks up event handlers. It returns the control to a parent builder, which appends it with
 * AddParsedSubObject. The order of those appends is the order of the rendered HTML. The filter-9
 * controls refresh UpdatePanel9 through asynchronous postbacks. The filter-10 controls pair two
 * cascading dropdowns with a days box, Filter and Reset buttons, and GridView4, whose binding
 * events go to handlers on the AttenDashBoard base class.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        /// <summary>
        /// Returns the whitespace literal that control231 appends last inside UpdatePanel9's
        /// template content, after Panel1. It keeps the line break and indentation before the
        /// markup that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            // Links the literal to this page as its TemplateControl. In this file, this is set on
            // controls that end up inside template content, such as this one, but not on the
            // literals that divEmpLeaveList or the panel heading append directly.
            @__ctrl.TemplateControl = this;
            
            // Hands the finished control, with fixed values, to __PageInspector_SetTraceData just
            // before it is returned. Every builder here that returns a control does this, except
            // the two trigger builders.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 113159, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for UpdatePanel9's ContentTemplate. CompiledTemplateBuilder calls it
        /// when the template is instantiated and passes the container to fill, not this page. It
        /// appends eight children: whitespace literals around lblFilter9, lblFilter9NoData and
        /// Panel1. The append order below is the render order, so moving a line moves that element
        /// in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.WebControls.Panel __ctrl3;
            
            // AddParsedSubObject on a container adds each child to its Controls collection at the
            // end, which is why the calls must stay in markup order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // __ctrl1 is reused for every literal. This is harmless because each control is
            // appended before the variable is assigned again.
            __ctrl1 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl1 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(__ctrl1);

            // lblFilter9 comes before the literal and lblFilter9NoData, so any text set on it
            // shows above the no-data label.
            __ctrl2 = this.__BuildControllblFilter9();
            __parser.AddParsedSubObject(__ctrl2);

            __ctrl1 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl2 = this.__BuildControllblFilter9NoData();
            __parser.AddParsedSubObject(__ctrl2);

            __ctrl1 = this.__BuildControl__control235();
            __parser.AddParsedSubObject(__ctrl1);

            // Panel1 is the only panel in this template and sits between the no-data label and the
            // closing whitespace literal built by control239.
            __ctrl3 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl3);

            __ctrl1 = this.__BuildControl__control239();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds an async trigger for btnFilter9. That button is a sibling added to
        /// divEmpLeaveList before UpdatePanel9, not part of the panel's template. Without this
        /// trigger, its click would cause a full-page postback instead of a partial refresh of the
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control241() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            // ControlID holds a server ID, not a rendered client id. It is looked up when the
            // panel resolves its triggers, and if no control with that ID is found there, the page
            // raises an error.
            @__ctrl.ControlID = "btnFilter9";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Same kind of trigger as control241, so a click on btnReset9 also refreshes UpdatePanel9
        /// asynchronously instead of posting back the whole page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control242() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            
            @__ctrl.ControlID = "btnReset9";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the panel's existing Triggers collection in place with two triggers, Filter first
        /// and Reset second. The collection comes from UpdatePanel9, so nothing needs to be
        /// returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control240(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control241();
            __ctrl.Add(__ctrl1);
            
            __ctrl1 = this.__BuildControl__control242();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdatePanel9, the part of divEmpLeaveList that is redrawn on partial postbacks.
        /// Its content comes from control231 and its triggers from control240.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel9() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            // The page field is assigned right away, so page code can reach UpdatePanel9 by name
            // once the tree is built, for example to call Update() on it.
            this.UpdatePanel9 = @__ctrl;
            
            // The template is only a delegate to control231. The label, no-data label and Panel1
            // are not created here but each time the panel instantiates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231));
            
            @__ctrl.ID = "UpdatePanel9";
            
            // In Conditional mode, an async postback refreshes this panel only when one of its
            // triggers fires, when a control inside its content posts back, or when Update() is
            // called. For example, an async postback raised by btnFilter10 in the other panel
            // leaves UpdatePanel9's content as it was.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            // Adds the Filter-9 and Reset-9 triggers after the ID has been set.
            this.__BuildControl__control240(@__ctrl.Triggers);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 111841, 1684, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes an open div and indents. divEmpLeaveList appends it last, after
        /// UpdatePanel9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 113525, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divEmpLeaveList, a server-side div with the panel classes. Its children are built
        /// in markup order: two cascading dropdown extenders, a message label, main-filter and
        /// filter dropdowns with their labels, a hidden field, a leave-date text box with an image
        /// button and calendar extender, the Filter and Reset buttons, and finally UpdatePanel9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEmpLeaveList() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.LiteralControl __ctrl1;
            AjaxControlToolkit.CascadingDropDown __ctrl2;
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.WebControls.HiddenField __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.WebControls.ImageButton __ctrl7;
            AjaxControlToolkit.CalendarExtender __ctrl8;
            System.Web.UI.WebControls.Button __ctrl9;
            System.Web.UI.UpdatePanel __ctrl10;
            // HtmlGenericControl renders a tag named by this string, so it emits a div element
            // with the attributes added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            // Stores the div in a page field so page code can change it, for example its
            // visibility or classes, by name.
            this.divEmpLeaveList = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            // Bootstrap-style classes are added as a plain attribute. col-md-6 makes this panel
            // take half of a grid row at medium widths and up.
            @__ctrl.Attributes.Add("class", "panel panel-default col-md-6 cPan6");
            
            @__ctrl.ID = "divEmpLeaveList";
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __ctrl1 = this.__BuildControl__control215();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl1 = this.__BuildControl__control216();
            __parser.AddParsedSubObject(__ctrl1);

            // The cascading dropdown extenders come before the dropdowns they target. Extenders
            // find their target by ID when they run, so their position among the siblings does not
            // matter for that lookup.
            __ctrl2 = this.__BuildControlCascadingDropDown17();
            __parser.AddParsedSubObject(__ctrl2);

            __ctrl1 = this.__BuildControl__control217();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl2 = this.__BuildControlCascadingDropDown18();
            __parser.AddParsedSubObject(__ctrl2);

            __ctrl1 = this.__BuildControl__control218();
            __parser.AddParsedSubObject(__ctrl1);

            // lblMsgFilter9 sits inside the filter settings area, ahead of the filter labels and
            // dropdowns.
            __ctrl3 = this.__BuildControllblMsgFilter9();
            __parser.AddParsedSubObject(__ctrl3);

            __ctrl1 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl3 = this.__BuildControlLabel22();
            __parser.AddParsedSubObject(__ctrl3);

            __ctrl1 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl1);

            // ddlMainFilter9 is the main-filter dropdown that one of the two extenders above
            // presumably fills. Which one is decided in the builder methods for those extenders.
            __ctrl4 = this.__BuildControlddlMainFilter9();
            __parser.AddParsedSubObject(__ctrl4);

            __ctrl1 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl3 = this.__BuildControlLabel23();
            __parser.AddParsedSubObject(__ctrl3);

            __ctrl1 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl4 = this.__BuildControlddlFilter9();
            __parser.AddParsedSubObject(__ctrl4);

            __ctrl1 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl1);

            // Hidden field placed right after ddlFilter9. It carries a value through postbacks
            // without showing it.
            __ctrl5 = this.__BuildControlhdnddlFilter9();
            __parser.AddParsedSubObject(__ctrl5);

            __ctrl1 = this.__BuildControl__control224();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl3 = this.__BuildControlLabel24();
            __parser.AddParsedSubObject(__ctrl3);

            __ctrl1 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl1);

            // The leave-date text box, image button and calendar extender are appended next to
            // each other. The extender ties a popup calendar to a text box by ID.
            __ctrl6 = this.__BuildControltxtLeaveDate();
            __parser.AddParsedSubObject(__ctrl6);

            __ctrl1 = this.__BuildControl__control226();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl7 = this.__BuildControlimgLeaveDate();
            __parser.AddParsedSubObject(__ctrl7);

            __ctrl1 = this.__BuildControl__control227();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl8 = this.__BuildControlCalendarExtender3();
            __parser.AddParsedSubObject(__ctrl8);

            __ctrl1 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(__ctrl1);

            // btnFilter9 and btnReset9 are added before UpdatePanel9 and outside it. That is why
            // control241 and control242 register them as async triggers.
            __ctrl9 = this.__BuildControlbtnFilter9();
            __parser.AddParsedSubObject(__ctrl9);

            __ctrl1 = this.__BuildControl__control229();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl9 = this.__BuildControlbtnReset9();
            __parser.AddParsedSubObject(__ctrl9);

            __ctrl1 = this.__BuildControl__control230();
            __parser.AddParsedSubObject(__ctrl1);

            // UpdatePanel9 is the last real control in the div. Only the closing literal from
            // control243 follows it.
            __ctrl10 = this.__BuildControlUpdatePanel9();
            __parser.AddParsedSubObject(__ctrl10);

            __ctrl1 = this.__BuildControl__control243();
            __parser.AddParsedSubObject(__ctrl1);
            
            // Trace data for the whole div is recorded only after all of its children have been
            // appended.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 104205, 9380, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Blank-line literal that sets TemplateControl to this page like the template-content
        /// literals do. It adds only line breaks and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 113585, 24, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens the second panel's heading, including its title text and a pull-right
        /// table. It ends by opening an HTML comment, so the browser treats everything up to the
        /// next " --&gt;" as a comment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">List of Employee(s) on Leave/LWP for Next X Days</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 113700, 346, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal starts with " --&gt;", closing a comment opened earlier. It then opens the
        /// cell and the dropdown container with the classes cFilterPnl, dropdown and Filter10 that
        /// hold the filter settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control246() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter10\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 114069, 188, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter10 from a web service. It has no
        /// ParentControlID, so it loads its list on its own when the page loads, with no other
        /// selection needed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown19() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            
            // Kept in a page field so page code can change the extender's properties, such as
            // Category or service settings, before rendering.
            this.CascadingDropDown19 = @__ctrl;
            
            // The skin is applied before ID and the other properties are set, so any value set
            // below replaces what the skin set.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "CascadingDropDown19";
            
            // TargetControlID names ddlMainFilter10 by server ID. If that dropdown is renamed in
            // markup, this string must change with it.
            @__ctrl.TargetControlID = "ddlMainFilter10";
            
            // Category names this level in the chain. Dependent dropdowns report the selection
            // under this name when they ask for their own values.
            @__ctrl.Category = "MainFilter";
            
            // The service path is relative, so it is resolved against the page's URL. If the page
            // moves to a different folder depth, calls go to a different address.
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            
            // GetMasterValues is the web method the extender calls to get the main-filter entries.
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            // Text shown in the list while the service call is in progress. CascadingDropDown20
            // sets no LoadingText, so it shows the extender's default.
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            // PromptText is shown as the first entry of the list until the user picks a real
            // value.
            @__ctrl.PromptText = "--Select--";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 114257, 428, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the two cascading dropdown extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 114685, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender for ddlFilter10, which depends on the main filter. Its entries are
        /// fetched from the same service as CascadingDropDown19, but through GetMasterDetails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown20() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            
            this.CascadingDropDown20 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "CascadingDropDown20";
            
            @__ctrl.TargetControlID = "ddlFilter10";
            
            @__ctrl.Category = "Filter";
            
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            // Because of ParentControlID, this list stays empty and disabled until ddlMainFilter10
            // has a selection. Each change of the parent triggers a new GetMasterDetails call,
            // which receives the known categories in the form "MainFilter:<selected value>;".
            @__ctrl.ParentControlID = "ddlMainFilter10";
            
            @__ctrl.PromptText = "--Select--";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 114735, 419, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup for the filter icon that toggles the dropdown menu. Inside the menu is
        /// divSettings10, with a table whose first row spans two cells for the message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings10\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 115154, 707, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsgFilter10. It has no Text, so it renders empty until page code assigns a
        /// message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblMsgFilter10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblMsgFilter10";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 115861, 59, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row holding the "Filter Head" label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control249() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 115920, 444, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label25 is a static caption with its text set here. The skin is applied first, so the
        /// "Filter Head" text set afterwards wins over any text the skin provides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label25 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label25";
            
            @__ctrl.Text = "Filter Head";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 116364, 144, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the cell that holds ddlMainFilter10.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 116508, 288, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// ddlMainFilter10 keeps the default ClientIDMode, unlike ddlFilter10 and the buttons. Its
        /// rendered id can therefore carry a prefix and cannot be assumed to equal
        /// "ddlMainFilter10" in client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter10() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.ddlMainFilter10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlMainFilter10";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 116796, 143, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control251() {
            System.Web.UI.LiteralControl @__ctrl;
            // The row for "Filter By" and ddlFilter10 gets class adb_HODHide. Any CSS rule or
            // script that targets that class acts on this whole row, caption and dropdown
            // together.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr class=\"adb_HODHide\">\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 116939, 464, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label26 supplies the "Filter By" caption for the dependent dropdown in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label26 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label26";
            
            @__ctrl.Text = "Filter By";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 117403, 68, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control252() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 117471, 288, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// ddlFilter10 is the dependent dropdown that CascadingDropDown20 fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter10() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.ddlFilter10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlFilter10";
            
            // With Static mode, the rendered id is exactly "ddlFilter10", with no naming-container
            // prefix, so client script and CSS can find it by that literal id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 117759, 161, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control253() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 117920, 70, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field next to ddlFilter10. Unlike the visible controls, it skips
        /// ApplyStyleSheetSkin and keeps the default ClientIDMode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnddlFilter10() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnddlFilter10 = @__ctrl;
            
            @__ctrl.ID = "hdnddlFilter10";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 117990, 54, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 118044, 444, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label29 is the "Days" caption for the txtLeaveDays box in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label29 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label29";
            
            @__ctrl.Text = "Days";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 118488, 63, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 118551, 288, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the days text box that goes with the "Next X Days" heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLeaveDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtLeaveDays = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtLeaveDays";
            
            // The width is added as a raw attribute named "Style". It is rendered as written and
            // not merged with any Style values set through the control's own properties.
            @__ctrl.Attributes.Add("Style", "width: 146px");
            
            // MaxLength becomes the input's maxlength attribute, so the browser accepts at most
            // two characters. For example, "30" can be typed but "100" cannot. The attribute only
            // limits input in the browser.
            @__ctrl.MaxLength = 2;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 118839, 165, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control256() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the days row and starts a row whose empty first cell lines the buttons up
            // under the input column.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119004, 419, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter button for the second panel. Its clicks go to btnFilter10_Click on the
        /// base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter10() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnFilter10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnFilter10";
            
            @__ctrl.Text = "Filter";
            
            // Static mode makes the rendered id exactly "btnFilter10". The same holds for
            // btnReset10 below.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            // The handler is attached as the button is built, so a postback from this button
            // reaches btnFilter10_Click during event handling.
            @__ctrl.Click += new System.EventHandler(this.btnFilter10_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119423, 183, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control257() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119606, 70, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reset button for the second panel. It is wired to btnReset10_Click in the
        /// same way as the Filter button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset10() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnReset10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnReset10";
            
            @__ctrl.Text = "Reset";
            
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            @__ctrl.Click += new System.EventHandler(this.btnReset10_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119676, 180, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control258() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the settings table, the dropdown menu, the heading table and the
            // panel-heading div. It then opens the panel body, which has a minimum height of 100px
            // and grows with its content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119856, 704, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that, like control261 through control263, sets TemplateControl. This
        /// marks it as part of template content rather than part of the outer panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control260() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120686, 38, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120827, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblFilter10. It is linked to the page through TemplateControl and starts with the
        /// empty text given here, which handlers can replace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblFilter10 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblFilter10";
            
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120865, 63, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control262() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a centered div styled as a heading. The no-data label built next goes inside
            // it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"text-center h3\">\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120928, 108, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblFilter10NoData with no text. It shows nothing until page code sets a message
        /// for the case where there is no data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter10NoData() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblFilter10NoData = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblFilter10NoData";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121036, 61, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the centered no-data div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121097, 82, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control264() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the alignLeft div that holds the grid built next. Unlike the nearby literals,
            // it does not set TemplateControl.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignLeft\">\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121273, 111, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's PagerStyle object in place: white background, left alignment and dark
        /// blue text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control265(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            
            // Color.FromArgb with three arguments takes red, green and blue, so (0, 0, 102) is a
            // dark blue that is fully opaque.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Gives the grid's RowStyle the CSS class nxtendaysrow1, so data rows rendered with
        /// RowStyle carry that class for styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control266(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "nxtendaysrow1";
        }
        
        /// <summary>
        /// Builds GridView4, which shows the list for the second panel. Columns and data source are
        /// not set in this method. Its look comes from horizontal grid lines, no border, the CSS
        /// class nxtendays and the two style helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            this.GridView4 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "GridView4";
            
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
            
            @__ctrl.CssClass = "nxtendays";
            
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            // The helpers receive the grid's existing style objects and change them directly,
            // which is why they return nothing.
            this.__BuildControl__control265(@__ctrl.PagerStyle);
            
            this.__BuildControl__control266(@__ctrl.RowStyle);
            
            // DataBound fires once, after the whole data source has been bound. It is the point
            // where GridView4_DataBound can look at the final row count, for example to decide
            // whether the no-data label is needed.
            @__ctrl.DataBound += new System.EventHandler(this.GridView4_DataBound);
            
            // RowDataBound fires for each row as it is created during binding, including header
            // and footer rows. GridView4_RowDataBound therefore has to check the row type before
            // reading data cells.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121384, 504, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the alignLeft div around GridView4 and indents the markup that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121888, 86, true});
            return @__ctrl;
        }
    }
}
