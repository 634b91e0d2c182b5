/*
 * Builds part of the server-side control tree for a dashboard page that derives from
 * AttenDashBoard. It covers two areas: the early-going employee panel, and the heading filter menu
 * and result area of a panel titled as a list of employees on leave. Each private builder creates
 * one control, sets its ID and properties, stores it in the matching page field where there is
 * one, and returns it. Container builders such as __BuildControldivEarlyGoingEmpList and
 * __BuildControlPanel1 call child builders and append the results in call order, which is also the
 * rendered order. LiteralControl fragments carry the raw HTML that opens and closes tags around
 * the server controls, so each fragment and its closing partner must stay in step. Every builder
 * ends by handing its control to __PageInspector_SetTraceData.
 */
#pragma warning disable 1591

using System;

namespace ASP {
    
    
    /// <summary>
    ///atten_attendashboard_aspx class responsible for rendering content to browser.
    /// </summary>
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the div that holds the early-going list panel and fills it with its children.
        /// The new control goes into the divEarlyGoingEmpList field before any child is built, so
        /// page code that reads that field gets the same instance the caller later receives and
        /// attaches. The children alternate between HTML fragments and server controls: two
        /// cascading drop-downs, captions, the main and secondary filter lists, a hidden field, a
        /// date box with image button and calendar extender, two shift lists, a shift label, Filter
        /// and Reset buttons, a second hidden field and an UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEarlyGoingEmpList() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl renders with whatever tag name it is given, so this produces a
            // plain div element. The class attribute set just below is written out verbatim;
            // col-md-6 is the Bootstrap class for a half-width column from medium screens up.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divEarlyGoingEmpList = @__ctrl;
            // Marks this page as the template control that contains the div. The same assignment
            // appears on several result-area controls further down, while the filter-menu controls
            // of the leave panel leave it unset.
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-6 cPan6");
            // Keep this ID in step with the field name. The rendered id attribute and any
            // FindControl lookup by name are derived from this ID, not from the field.
            @__ctrl.ID = "divEarlyGoingEmpList";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control180();
            // Appending through IParserAccessor adds each object to the div's Controls collection
            // after the previous one. The sequence of calls below is therefore the sequence of
            // elements in the output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first two fragments are appended before any server control. The HTML they open
            // is closed by later fragments, so moving a control across a fragment moves it into a
            // different element of the markup.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(__ctrl2);
            // The cascading drop-down extenders sit among the visible controls but render script
            // rather than a visible element of their own. What matters is that they stay in the
            // same container as the lists whose IDs they name.
            AjaxControlToolkit.CascadingDropDown __ctrl3;
            __ctrl3 = this.__BuildControlCascadingDropDown15();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(__ctrl4);
            AjaxControlToolkit.CascadingDropDown __ctrl5;
            __ctrl5 = this.__BuildControlCascadingDropDown16();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblMsgFilter8();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel17();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControlddlMainFilter8();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel19();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.DropDownList __ctrl15;
            __ctrl15 = this.__BuildControlddlFilter8();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl16);
            // The hidden field is appended straight after the secondary filter list, with only a
            // fragment between them. The leave panel uses the same layout for ddlFilter9 and
            // hdnddlFilter9.
            System.Web.UI.WebControls.HiddenField __ctrl17;
            __ctrl17 = this.__BuildControlhdnddlFilter8();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControlLabel20();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control190();
            __parser.AddParsedSubObject(__ctrl20);
            // The date box, its image button and the calendar extender follow one another with
            // only fragments in between. This mirrors txtLeaveDate, imgLeaveDate and
            // CalendarExtender3 in the leave panel below.
            System.Web.UI.WebControls.TextBox __ctrl21;
            __ctrl21 = this.__BuildControltxtEmpEarlyGoingDate();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.ImageButton __ctrl23;
            __ctrl23 = this.__BuildControlimgEmpEarlyGoingDate();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control192();
            __parser.AddParsedSubObject(__ctrl24);
            AjaxControlToolkit.CalendarExtender __ctrl25;
            __ctrl25 = this.__BuildControlCalendarExtender1();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.Label __ctrl27;
            __ctrl27 = this.__BuildControlLabel21();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl28);
            // Two shift lists are appended back to back, followed by the shift detail label. Their
            // order here is their order on screen.
            System.Web.UI.WebControls.DropDownList __ctrl29;
            __ctrl29 = this.__BuildControldrpShiftsEarly();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.DropDownList __ctrl31;
            __ctrl31 = this.__BuildControldrpShiftsEarlyTemp();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.Label __ctrl33;
            __ctrl33 = this.__BuildControllblShiftDetailEarly();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl34);
            // Both buttons come after all the inputs, so they render below the date and shift
            // fields in the menu markup.
            System.Web.UI.WebControls.Button __ctrl35;
            __ctrl35 = this.__BuildControlbtnFilter8();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.Button __ctrl37;
            __ctrl37 = this.__BuildControlbtnReset8();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.HiddenField __ctrl39;
            __ctrl39 = this.__BuildControlhdnYesterday();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl40);
            // The UpdatePanel is the last server control in the div; only the closing fragment
            // from __BuildControl__control213 follows it.
            System.Web.UI.UpdatePanel __ctrl41;
            __ctrl41 = this.__BuildControlUpdatePanel8();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control213();
            __parser.AddParsedSubObject(__ctrl42);
            // The five-element array holds the control itself, a null, two integers and a flag.
            // Every LiteralControl builder in this file passes true as the flag and every other
            // builder passes false. The integers are passed through unchanged and nothing in this
            // file reads them.
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)92448,
                    (Int32)11733,
                    (Boolean)false};
            // Called only after all children are attached, so the object handed over already holds
            // its complete subtree.
            this.__PageInspector_SetTraceData(__diagParameters);
            // This method does not attach the div anywhere; the caller appends the returned
            // control to its own parent.
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment: a blank line followed by indentation. Unlike the heading
        /// fragments that follow, it sets TemplateControl, like the early-going div above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)104181,
                    (Int32)24,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the leave panel's heading: a panel-heading div with the title span, then a
        /// right-floated div holding a table and row. The string ends by opening an HTML comment,
        /// which stays open in the rendered page until a fragment starting with " --&gt;" is
        /// written after it. The fragment from __BuildControl__control216 starts that way. Anything
        /// placed between the two would sit inside the comment and not be displayed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">List of Employee(s) on Leave/LWP</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)104289,
                    (Int32)330,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the HTML comment opened by the previous heading fragment. It then opens the table
        /// cell and a div with classes cFilterPnl, dropdown and Filter9 that holds the whole filter
        /// menu. Every tag opened here is closed again by the long fragment from
        /// __BuildControl__control230.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter9\">\r\n                                                ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)104642,
                    (Int32)187,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the extender that loads the Filter Head list. It has no ParentControlID, so it
        /// is the top of the cascade. On the client it calls GetMasterValues at ServicePath with
        /// Category MainFilter as soon as the page loads, shows LoadingText while waiting, and then
        /// shows PromptText as the first entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown17() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            // The field is set before any property is assigned, so the page's CascadingDropDown17
            // field refers to this same instance.
            this.CascadingDropDown17 = @__ctrl;
            // Applies the page's style sheet theme skin before the explicit properties below.
            // Values assigned afterwards override what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown17";
            // TargetControlID names ddlMainFilter9 by server ID, so renaming that list without
            // changing this value breaks the link.
            @__ctrl.TargetControlID = "ddlMainFilter9";
            @__ctrl.Category = "MainFilter";
            // Convert.ToString on a string with a format provider returns the same string, so the
            // culture argument has no effect on this or any other literal value in this file.
            @__ctrl.ServicePath = global::System.Convert.ToString("../GarsaLinService.asmx", global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServiceMethod = global::System.Convert.ToString("GetMasterValues", global::System.Globalization.CultureInfo.CurrentCulture);
            // Only this top-level extender sets a loading text; its child extender below sets
            // none.
            @__ctrl.LoadingText = global::System.Convert.ToString("[Loading Main Filter]", global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.PromptText = global::System.Convert.ToString("--Select--", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)104829,
                    (Int32)427,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)105256,
                    (Int32)50,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the extender for the Filter By list. ParentControlID makes it depend on
        /// ddlMainFilter9. When the user picks a value there, the client calls GetMasterDetails
        /// with Category Filter and knownCategoryValues in the form "MainFilter:&lt;value&gt;;",
        /// then replaces ddlFilter9's items with the result. While the parent has no selection the
        /// child list stays empty and disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown18() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown18";
            // TargetControlID uses the server ID. ddlFilter9 also has a static client ID, so page
            // script can reach the same element by that exact id.
            @__ctrl.TargetControlID = "ddlFilter9";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = global::System.Convert.ToString("../GarsaLinService.asmx", global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServiceMethod = global::System.Convert.ToString("GetMasterDetails", global::System.Globalization.CultureInfo.CurrentCulture);
            // Must match the ID set in __BuildControlddlMainFilter9; the extender finds its parent
            // list by this name.
            @__ctrl.ParentControlID = "ddlMainFilter9";
            @__ctrl.PromptText = global::System.Convert.ToString("--Select--", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)105306,
                    (Int32)417,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the drop-down menu itself. An anchor with data-toggle="dropdown" wraps a filter
        /// icon; that attribute is what makes Bootstrap open and close the menu on click. The
        /// right-aligned dropdown-menu follows, holding the divSettings9 table, whose first row has
        /// one cell spanning both columns for the message label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings9\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)105723,
                    (Int32)706,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the full-width first row of the settings table. No Text is
        /// assigned here, so anything it shows comes from page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgFilter9";
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)106429,
                    (Int32)58,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens the next row's first cell with a filterLabel span, where
        /// the Filter Head caption is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)106487,
                    (Int32)444,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for ddlMainFilter9, placed inside the filterLabel span. It is a plain Label with
        /// no AssociatedControlID, so it renders as a span and clicking it does not focus the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label22";
            @__ctrl.Text = global::System.Convert.ToString("Filter Head", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)106931,
                    (Int32)144,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the second cell, so the caption and its input
        /// sit side by side in one row. __BuildControl__control222 and __BuildControl__control225
        /// build the identical string. Each position needs its own LiteralControl instance, because
        /// a control can have only one parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)107075,
                    (Int32)288,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Filter Head list. No items are added here; its entries come from
        /// CascadingDropDown17 on the client. Both extenders name this ID, once as target and once
        /// as parent, so all three must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter9() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Unlike ddlFilter9, this list keeps the default client ID mode, so its rendered id
            // can carry a prefix from its naming containers.
            this.ddlMainFilter9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMainFilter9";
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)107363,
                    (Int32)142,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Filter Head row and opens a row with class adb_HODHide for the Filter By
        /// caption. Because the class is on the row, any style or script aimed at it affects
        /// everything up to the fragment from __BuildControl__control224 that closes the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr class=\"adb_HODHide\">\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)107505,
                    (Int32)464,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Filter By list, inside the adb_HODHide row; it is a plain span-rendering
        /// Label like Label22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = global::System.Convert.ToString("Filter By", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)107969,
                    (Int32)68,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as __BuildControl__control220. It closes the caption cell and opens the cell
        /// for the Filter By list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)108037,
                    (Int32)288,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Filter By list that CascadingDropDown18 fills from the parent's selection;
        /// no items are added on the server here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter9() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter9";
            // Static mode renders the id exactly as ddlFilter9, whatever containers the list sits
            // in. A second control with the same ID and this mode on the page would produce a
            // duplicate id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)108325,
                    (Int32)160,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation only, between the list and the hidden field that share one cell; it carries
        /// no tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)108485,
                    (Int32)70,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden input in the same cell as ddlFilter9. A HiddenField posts its Value
        /// with the form, so a value written into it in the browser reaches the server on postback.
        /// Unlike the neighbouring controls, no theme skin is applied to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnddlFilter9() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnddlFilter9 = @__ctrl;
            @__ctrl.ID = "hdnddlFilter9";
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)108555,
                    (Int32)53,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens the Date row with its caption span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)108608,
                    (Int32)444,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the date box. The asterisk is literal text in the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = global::System.Convert.ToString("Date *", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109052,
                    (Int32)65,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as __BuildControl__control220. It closes the date caption cell and opens the
        /// cell for the date input, its button and its calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109117,
                    (Int32)288,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the date box that CalendarExtender3 fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLeaveDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLeaveDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLeaveDate";
            // A pixel Unit renders as an inline width of 110px on the input.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            // Nine characters is exactly the dd-MMM-yy pattern: two-digit day, dash, three-letter
            // month, dash, two-digit year gives 2+1+3+1+2 = 9. The browser refuses typed
            // characters beyond that.
            @__ctrl.MaxLength = 9;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109405,
                    (Int32)158,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation only, between the date box and its image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control226() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109563,
                    (Int32)70,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar icon button. CalendarExtender3 names it as PopupButtonID, so the
        /// calendar opens from a click on this image rather than when the text box gets focus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgLeaveDate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgLeaveDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLeaveDate";
            // The ~ prefix makes the path relative to the application root, so it resolves the
            // same way whichever folder the page is in. The style attribute set next is written
            // verbatim, and its !important margin overrides style sheet rules.
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: -2px 7px !important");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109633,
                    (Int32)191,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation only, between the image button and the calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109824,
                    (Int32)70,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the date picker for txtLeaveDate. It renders script rather than a visible
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.Enabled = true;
            // The chosen date is written into the text box in this pattern. Changing it means also
            // reviewing MaxLength on txtLeaveDate and any code that parses the box's text.
            @__ctrl.Format = "dd-MMM-yy";
            // PopupButtonID and TargetControlID are server IDs; both must match the IDs set in
            // __BuildControlimgLeaveDate and __BuildControltxtLeaveDate.
            @__ctrl.PopupButtonID = "imgLeaveDate";
            @__ctrl.TargetControlID = "txtLeaveDate";
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)109894,
                    (Int32)393,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Date row and opens a last row whose first cell is empty, so the buttons line
        /// up under the input column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)110287,
                    (Int32)419,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Filter button. A Button submits the form, so btnFilter9_Click runs on the
        /// postback, after the page has rebuilt its controls and loaded the posted values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter9() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFilter9";
            @__ctrl.Text = global::System.Convert.ToString("Filter", global::System.Globalization.CultureInfo.CurrentCulture);
            // Static mode fixes the rendered id as btnFilter9, so script and styles can target it
            // by that id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Without this subscription the button would still post back, but no handler would run
            // for the click.
            @__ctrl.Click += new System.EventHandler(this.btnFilter9_Click);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)110706,
                    (Int32)181,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation only, between the two buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control229() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)110887,
                    (Int32)70,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Reset button. Like Filter, it posts the whole form, so the current filter
        /// lists, hidden field and date box values arrive with the click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset9() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset9";
            @__ctrl.Text = global::System.Convert.ToString("Reset", global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // btnReset9_Click runs on the postback raised by this button; the client id is static,
            // as for btnFilter9.
            @__ctrl.Click += new System.EventHandler(this.btnReset9_Click);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)110957,
                    (Int32)178,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes, in order: the cell, row and settings table; the divSettings9, dropdown-menu and
        /// Filter9 divs; the outer cell, row and table; and the pull-right and panel-heading divs.
        /// It then opens the panel-body div with a 100 pixel minimum height. These closings match
        /// one for one the tags opened by the heading fragments. An extra or missing closing tag
        /// here would push the results area out of the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)111135,
                    (Int32)706,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only fragment that sets TemplateControl. The same goes for lblFilter9,
        /// lblFilter9NoData, their fragments and Panel1, but not for the fragments inside Panel1 or
        /// for GridView3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)111967,
                    (Int32)38,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same indentation fragment as __BuildControl__control232. It is built separately because
        /// each position in the tree needs its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control233() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112106,
                    (Int32)38,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a result-area label. Its Text goes through the same Convert.ToString
        /// pass-through as the other literal texts, and page code can replace it on any request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFilter9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter9";
            @__ctrl.Text = global::System.Convert.ToString("", global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112144,
                    (Int32)62,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a centred div with class h3, so the label placed after it displays at heading
        /// size; __BuildControl__control235 closes it. The + joins two constant parts into one
        /// string, so the split does not change the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                   " +
                    " <div class=\"text-center h3\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112206,
                    (Int32)108,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label inside the centred heading div. No Text is set here, so until page
        /// code assigns one it renders as an empty span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilter9NoData() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFilter9NoData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter9NoData";
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112314,
                    (Int32)60,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the centred heading div opened by __BuildControl__control234 and adds indentation
        /// before the next element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112374,
                    (Int32)82,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of Panel1: opens the div with class alignLeft and id Div9 that wraps the
        /// grid. Div9 is plain markup, not a server control, so it cannot be found from server code
        /// by that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignLeft\" id=\"Div9\">\r\n                                            ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112537,
                    (Int32)121,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        /// <summary>
        /// Styles the grid's pager row with a white background, text colour red 0, green 0, blue
        /// 102, and left alignment. It edits the PagerStyle object it is given rather than creating
        /// a new one, so it must run after the GridView exists, and it returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control237(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Creates the results grid. Horizontal grid lines draw borders only between rows, and
        /// CssClass AttenDash__Grid adds the page's own styling. No columns are declared in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView3() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView3";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
            @__ctrl.CssClass = "AttenDash__Grid";
            // PagerStyle is read from the grid and passed in, so the builder's changes land
            // directly on this grid's pager style.
            this.__BuildControl__control237(@__ctrl.PagerStyle);
            // DataBound is raised once, after binding of the whole grid has finished.
            @__ctrl.DataBound += new System.EventHandler(this.GridView3_DataBound);
            // RowDataBound is raised once for each row as it is bound, including header and footer
            // rows. Those rows have no data item, so GridView3_RowDataBound sees rows of several
            // types.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView3_RowDataBound);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112658,
                    (Int32)403,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Div9 after the grid. The two constant parts form one string, so the split does
        /// not change the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                     " +
                    "   </div>\r\n                                    ");
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)113061,
                    (Int32)86,
                    (Boolean)true};
            this.__PageInspector_SetTraceData(__diagParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the scrolling container for the results grid. Its three children are an opening
        /// fragment, the grid and a closing fragment, appended in that order. That order is what
        /// keeps GridView3 inside Div9; swapping any two would leave the grid outside its wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.CssClass = "pnldivContent";
            // A Panel renders as a div, and ScrollBars.Auto adds overflow:auto, so a wide or tall
            // grid scrolls inside the panel instead of stretching the page.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control236();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Object[] __diagParameters = new object[5] {
                    @__ctrl,
                    null,
                    (Int32)112456,
                    (Int32)703,
                    (Boolean)false};
            this.__PageInspector_SetTraceData(__diagParameters);
            // The caller decides where Panel1 goes; nothing in this method attaches it to the
            // page.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
