/*
 * Builds the control tree for a calendar date-picker page. FrameworkInitialize calls
 * __BuildControlTree, which assembles static markup literals, a head holding meta tags, a title
 * and script, and a form holding a Calendar, an Apply button and a TextBox, then adds them to the
 * page in markup order. Calendar1, TextBox1 and form1 are built through the page's own properties,
 * so assigning Calendar1 also attaches its SelectionChanged and Unload handlers in ShowCalender.
 * Each builder reports its control to an optional tracing helper that is resolved once by
 * reflection; when that helper is absent, the reports do nothing. The file dependency list is
 * wrapped once per process and attached to every instance in FrameworkInitialize.
 */
namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class showcalender_aspx : global::ShowCalender {
        
        /// <summary>
        /// Static and shared by every instance, so the dependency list is wrapped only the first
        /// time a page object is constructed.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Holds the wrapped dependency list from the first constructor run. FrameworkInitialize
        /// attaches it to every instance, and the constructor runs before FrameworkInitialize, so
        /// the list is set by then.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Constructor for pages generated from Web pages. Should not be called from user code.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public showcalender_aspx() {
            // Records where the page's markup lives; the same path heads the dependency list
            // below.
            this.AppRelativeVirtualPath = "~/ShowCalender.aspx";
            if ((@__initialized == false)) {
                // Listing both the markup and its code file ties the page to changes in either
                // one.
                string[] dependencies = new string [] {
                        "~/ShowCalender.aspx",
                        "~/ShowCalender.aspx.vb"};
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Sits outside the one-time block, so it is applied on every construction, not only
            // the first.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <param name="context">Current HttpContext.</param>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the whole request to the base page lifecycle; this override adds no behavior
            // of its own.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Returning false stops handlers such as Page_Load from being bound by method name. That
        /// is why ShowCalender attaches its PreInit and Load handlers explicitly in its
        /// constructor.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the document with the doctype and the html start tag, written verbatim as the
            // page's first child.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                    "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3." +
                    "org/1999/xhtml\" >\r\n");
            // Passes the control and a fixed argument array to the tracing helper unchanged;
            // nothing happens when the helper was not found.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 106, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized. It is null when the tracing type cannot be
        /// loaded, and then every trace call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false flags make GetType return null instead of throwing when the type is
            // missing, and keep the name match case-sensitive.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                    "sualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKe" +
                    "yToken=b03f5f7f11d50a3a", false, false);
            if ((helperType == null)) {
                return null;
            }
            // Looks up the method by name alone. This returns null when no public method has that
            // name and throws AmbiguousMatchException when the name is overloaded.
            return helperType.GetMethod(helperName);
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper method is static, and the parameters array
                // must match the helper's signature or Invoke throws.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            // The Page-Enter and Page-Exit pair gives the same half-second blend transition when
            // the page is entered and when it is left.
            __ctrl.Attributes.Add("http-equiv", "Page-Enter");
            __ctrl.Content = "blendTrans(Duration=0.5)";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 315, 67, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Attributes.Add("http-equiv", "Page-Exit");
            __ctrl.Content = "blendTrans(Duration=0.5)";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 388, 66, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("SPINE HR :Select Date ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 477, 22, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The title text is added as a child literal through the parser interface, so it
            // renders inside the title element.
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 470, 37, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Client script for the Apply button. It reads a field name from the opener window's
            // txtHFld, writes TextBox1's value into the opener field of that name, submits the
            // opener's form1, and then closes this window. The page therefore works only when it
            // is opened from a window that has form1 and txtHFld.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    \r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        \r\n    " +
                    "    \r\n    \r\nfunction Button1_onclick() \r\n\r\n{\r\n\t    \r\n\tvar xx = eval(\"opener.document." +
                    "form1.\" + opener.document.form1.txtHFld.value )\r\n\txx.value = document.getElemen" +
                    "tById(\"TextBox1\").value\r\n\t//xx.value = document.getElementById(\"Calendar1\").v" +
                    "alue\r\n    opener.document.form1.submit()\r\n    \r\n\twindow.close()\r\n\t\r\n\t//var txt1" +
                    " = opener.document.getElementById(\'document.form1.txtFromDate\').value\r\n\t//var x" +
                    "x = eval(\"opener.document.aspnetForm.ctl00_ContentPlaceHolder1_txtFromDate\"  )\r\n\t/" +
                    "/var xx = eval(\"opener.document.aspnetForm.\" + opener.document.aspnetform.ctl00_C" +
                    "ontentPlaceHolder1_txtHFld.value)\r\n\t//var xx = eval(\"opener.document.txtfromdate\")" +
                    "\r\n\t//xx.value = document.getElementById(\"textbox1\").value          \r\n    //opener" +
                    ".document.form1.txtFromDate.value =\"10/10/2008\"\r\n\t\r\n\t\r\n\r\n}\r\n\r\n    </script>\r\n   " +
                    "\r\n    \r\n");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 507, 894, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The string argument is the element's tag name, so this renders as a head element.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control8();
            // Children are added in markup order: both meta tags, then the title, then the script
            // literal. Reordering these calls reorders the rendered head.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 281, 1127, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Emits the body start tag between the head and the form.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n<body topmargin=\"7\" leftmargin=\"7\">\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1408, 43, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n   \r\n        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1485, 15, true });
            return __ctrl;
        }
        
        /// <summary>
        /// The style builders receive style objects the Calendar already owns and change them in
        /// place, so they return nothing. __BuildControlCalendar1 decides which style each builder
        /// receives.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Each byte cast widens back to int, so FromArgb(0, 153, 153) gives an opaque color
            // with red 0, green 153 and blue 153.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The 8-point size has to be wrapped in a FontUnit, because Font.Size does not take a
            // bare Unit.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(188)))), ((int)(((byte)(210)))));
            // Sets the day header rows to a height of one pixel.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            __ctrl.BorderColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(121)))), ((int)(((byte)(156)))));
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(186)))), ((int)(((byte)(208)))));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Calendar __BuildControlCalendar1() {
            global::System.Web.UI.WebControls.Calendar __ctrl;
            // The new Calendar is stored through the page property before it is configured. The
            // ShowCalender setter detaches handlers from any earlier calendar and attaches
            // SelectionChanged and Unload to this one.
            __ctrl = new global::System.Web.UI.WebControls.Calendar();
            this.Calendar1 = __ctrl;
            // The skin is applied before the explicit settings below, so the values set here
            // override what the skin sets.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Calendar1";
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // Shortest gives the briefest day-name abbreviations in the header row.
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.Shortest;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            __ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(236, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 1;
            // The mapping from builder to style is fixed here: selected day, today, selector,
            // other-month days, next/previous links, day headers, title and weekend days each get
            // one builder.
            this.__BuildControl__control11(__ctrl.SelectedDayStyle);
            this.__BuildControl__control12(__ctrl.TodayDayStyle);
            this.__BuildControl__control13(__ctrl.SelectorStyle);
            this.__BuildControl__control14(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control15(__ctrl.NextPrevStyle);
            this.__BuildControl__control16(__ctrl.DayHeaderStyle);
            this.__BuildControl__control17(__ctrl.TitleStyle);
            this.__BuildControl__control18(__ctrl.WeekendDayStyle);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1500, 950, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            // A plain HTML button rather than a server control. Its click runs only
            // Button1_onclick in the browser and does not post this page back.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <input id=\"Button1\" type=\"button\" value=\"Apply\" onclick=\"return Button1" +
                    "_onclick()\" style=\"font-size: 12px; font-family: Verdana\" />\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2450, 147, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The plain property setter stores the box, and Calendar1_SelectionChanged writes the
            // chosen date into it. The client script then reads that value by the id TextBox1.
            this.TextBox1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "TextBox1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(173, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
            // Centering is added as a raw style attribute, alongside the CSS class and the typed
            // style properties.
            __ctrl.Attributes.Add("style", "text-align: center");
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2597, 191, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2788, 6, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored through the page property, so the code-behind can reach the form.
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            global::System.Web.UI.WebControls.Calendar __ctrl2;
            __ctrl2 = this.__BuildControlCalendar1();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControlTextBox1();
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control20();
            // Form children go in markup order: spacing, calendar, button markup, text box, then
            // closing whitespace. Rendering follows this order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1451, 1350, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 2801, 20, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlTree(showcalender_aspx __ctrl) {
            // View state for this page is always encrypted, whether or not any control asks for
            // it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the browser's scroll position across postbacks of this page.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before any control is built, so it is in place for everything
            // created below.
            this.InitializeCulture();
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl4;
            __ctrl4 = this.__BuildControlform1();
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control21();
            // The five top-level children are added in document order: the opening literal, head,
            // body start, form, and closing literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        protected override void FrameworkInitialize() {
            // Base initialization runs first; only then is the tree built and the dependencies
            // attached.
            base.FrameworkInitialize();
            // The page passes itself in, so the top-level children go directly into this page's
            // Controls.
            this.__BuildControlTree(this);
            // Attaches the list that the constructor prepared; it is shared by all instances
            // rather than rebuilt on each request.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Request validation is turned off for this page, so posted form values are not
            // checked for markup.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1301870740;
        }
    }
}
#pragma warning restore 1591
