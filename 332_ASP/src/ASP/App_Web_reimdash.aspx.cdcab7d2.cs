/*
 * Builds the server control tree for the reimbursement dashboard page, which runs inside
 * ~/MasterPg.master. FrameworkInitialize calls __BuildControlTree, which sets page options and
 * registers two content templates; when the master instantiates them, __BuildControlHeaderContent
 * adds the stylesheet link and client script, and __BuildControlBodyContent adds a ScriptManager,
 * two count tiles and four chart boxes in render order. Each box pairs cascading filter dropdowns
 * with Filter and Reset buttons whose clicks post back asynchronously into a conditional
 * UpdatePanel holding a chart. Named controls are stored in fields of the same name, and most
 * builders report their control through __PageInspector_SetTraceData.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reimdash_aspx : global::ReimDash, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance of the page in the application domain.
        /// It starts false and is set true after the first constructor has built the dependency
        /// list, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten virtual paths listed in the constructor. It is filled
        /// once, by the first instance, and read by FrameworkInitialize on every instance, which
        /// passes it to AddWrappedFileDependencies; it must therefore be set before any instance
        /// runs FrameworkInitialize, which the constructor guarantees because construction always
        /// comes first.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once, when the type's static fields are initialised. If the page inspector
        /// tracing assembly cannot be found, __PageInspector_LoadHelper returns null and this field
        /// stays null, which turns every trace call in the class into a no-op; rendering never
        /// depends on that assembly being present.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.reimdash_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Runs for every page instance, and so for every request to this page. It always sets the
        /// app-relative path and the script timeout, but only the first instance builds the shared
        /// dependency list. The DebuggerNonUserCode attribute on this and the other members makes
        /// the debugger treat them as non-user code, so stepping with Just My Code passes over
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reimdash_aspx() {
            // The app-relative path identifies this instance as the handler for ~/ReimDash.aspx;
            // relative paths such as the web service path of the cascading dropdowns are resolved
            // against this location.
            this.AppRelativeVirtualPath = "~/ReimDash.aspx";
            // The check on the static flag makes the list below a one-time cost: the first
            // instance builds and wraps it, and every later instance reuses the same object from
            // __fileDependencies.
            if ((global::ASP.reimdash_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array has exactly ten slots and ten assignments follow: the master page and
                // its code file, this page and its code file, and three user controls, each listed
                // by markup and by code file. Adding an entry without enlarging the array makes
                // the eleventh assignment throw IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/ReimDash.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/ReimDash.aspx";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the virtual paths into the object that
                // FrameworkInitialize later hands to AddWrappedFileDependencies. Only after this
                // store succeeds is the flag set, so an exception here leaves the flag false and
                // the next instance tries again.
                global::ASP.reimdash_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.reimdash_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2). The assignment sits outside the one-time guard and runs for every
            // instance, because the setting belongs to the server utility object reached through
            // the current request rather than to the shared static state.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the first piece of head content: a literal link tag for AttenDashboard.css. A
        /// literal is written to the response exactly as stored, with no parsing or encoding at
        /// render time. The ?v= query string gives the file a different URL whenever that value is
        /// changed, which stops browsers from reusing a cached copy of an older stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            // The #line directives around this statement only change where errors and breakpoints
            // are attributed (the markup or the code-behind); they do not change what the
            // statement does.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <link href=""navbar_files/AttenDashboard.css?v=602"" rel=""stylesheet"" type=""text/css"" />
    ");
            
            #line default
            #line hidden
            // Setting TemplateControl makes this page the literal's owning template, the object
            // used for resolving paths relative to ReimDash.aspx.
            @__ctrl.TemplateControl = this;
            #line 564 "ReimDash.aspx" 
            // The array passes the control, a null, two integers and a flag to the page inspector
            // helper unchanged. When the helper could not be loaded the call does nothing; either
            // way the control returned below is the same object.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        564,
                        98,
                        true});
            return @__ctrl;
        }

		/// <summary>
		/// Looks the tracing helper type up by its assembly-qualified name with throwOnError and
		/// ignoreCase both false, so a missing assembly or type yields null instead of an
		/// exception. When the type exists, GetMethod returns its public method with the given
		/// name; otherwise null is returned and the static field that receives it disables tracing.
		/// </summary>
		private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
			global::System.Type traceHelpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			// This null check is what lets the page run on a server where the tracing assembly is
			// not installed; without it, GetMethod would be called on null and the static
			// initialiser would throw, making the whole page type unusable.
			if (traceHelpersType != null) {
				return traceHelpersType.GetMethod(helperName);
			}
			return null;
		}

		/// <summary>
		/// Invokes the cached helper as a static method, with null as the target and the array as
		/// its argument list. Every builder in the class funnels its trace call through here, so
		/// this is the single place where tracing can be switched off.
		/// </summary>
		private void @__PageInspector_SetTraceData(object[] parameters) {
			// Without this guard each control build would throw NullReferenceException whenever
			// the helper could not be resolved.
			if (@__PageInspector_SetTraceDataMethod != null) {
				@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
			}
		}

		/// <summary>
		/// Returns the second piece of head content: two script references, the client-side
		/// behaviour of the four chart boxes and the page's CSS. The script finds imgSettingsN,
		/// divSettingsN, ddlFilterN, btnFilterN and btnResetN by fixed IDs, which is why the server
		/// dropdowns and buttons below set ClientIDMode to Static; without that their IDs would be
		/// prefixed with container names and the selectors would match nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            // Each imgSettingsN click fades divSettingsN in or out and clears lblMsgFilterN. Each
            // btnFilterN click reads ddlFilterN: an empty value shows an error through messageMgr
            // and calls preventDefault, cancelling the postback; any other value hides the open
            // panel and lets the postback proceed. Each btnResetN click hides the panel and blanks
            // ddlFilterN, then posts back. A second ready handler hides all four settings icons
            // when the IsCallForm hidden field holds HOD, which leaves the filter panels
            // unreachable.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""navbar_files/jquery.tinyscrollbar.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        //  lblMsgFilter code added by Nikhil on 03-July-2017
        $(document).ready(function () {
            $('#imgSettings1').click(function () {
                if ($('#divSettings1').css('display') == 'none')
                    $('#divSettings1').fadeIn('1000');
                else
                    $('#divSettings1').fadeOut('1000');

                $('#' + parntId + 'lblMsgFilter1').text('');

            });
            $('#imgSettings2').click(function () {
                if ($('#divSettings2').css('display') == 'none')
                    $('#divSettings2').fadeIn('1000');
                else
                    $('#divSettings2').fadeOut('1000');

                $('#' + parntId + 'lblMsgFilter2').text('');
            });
            $('#imgSettings3').click(function () {
                if ($('#divSettings3').css('display') == 'none')
                    $('#divSettings3').fadeIn('1000');
                else
                    $('#divSettings3').fadeOut('1000');

                $('#' + parntId + 'lblMsgFilter3').text('');
            });
            $('#imgSettings4').click(function () {
                if ($('#divSettings4').css('display') == 'none')
                    $('#divSettings4').fadeIn('1000');
                else
                    $('#divSettings4').fadeOut('1000');

                $('#' + parntId + 'lblMsgFilter4').text('');
            });
            $('#btnFilter1').click(function (e) {
                if ($('#ddlFilter1').val() == '') {
                    //commented to add toaster on 03/11/2020 by Arjun for PMS Task 259
                    //$('#' + parntId + 'lblMsgFilter1').text('Filter By can not be blank.');
                    messageMgr.ShowError('* Filter By can not be blank.');
                    e.preventDefault();
                }
                else {
                    if ($('#divSettings1').css('display') != 'none')
                        $('#divSettings1').fadeOut('1000');
                }
            });
            $('#btnFilter2').click(function (e) {
                if ($('#ddlFilter2').val() == '') {
                    //commented to add toaster on 03/11/2020 by Arjun for PMS Task 259
                   // $('#' + parntId + 'lblMsgFilter2').text('Filter By can not be blank.');
                    messageMgr.ShowError('* Filter By can not be blank.');
                    e.preventDefault();
                }
                else {
                    if ($('#divSettings2').css('display') != 'none')
                        $('#divSettings2').fadeOut('1000');
                }
            });
            $('#btnFilter3').click(function (e) {
                if ($('#ddlFilter3').val() == '') {
                    //commented to add toaster on 03/11/2020 by Arjun for PMS Task 259
                    //$('#' + parntId + 'lblMsgFilter3').text('Filter By can not be blank.');
                     messageMgr.ShowError('* Filter By can not be blank.');
                    e.preventDefault();
                }
                else {
                    if ($('#divSettings3').css('display') != 'none')
                        $('#divSettings3').fadeOut('1000');
                }
            });
            $('#btnFilter4').click(function (e) {
                if ($('#ddlFilter4').val() == '') {
                    //commented to add toaster on 03/11/2020 by Arjun for PMS Task 259
                    //$('#' + parntId + 'lblMsgFilter4').text('Filter By can not be blank.');
                    messageMgr.ShowError('Filter By can not be blank.');
                    e.preventDefault();
                }
                else {
                    if ($('#divSettings4').css('display') != 'none')
                        $('#divSettings4').fadeOut('1000');
                }
            });
            $('#btnReset1').click(function (e) {
                if ($('#divSettings1').css('display') != 'none')
                    $('#divSettings1').fadeOut('1000');
                $('#ddlFilter1').val('');
            });
            $('#btnReset2').click(function (e) {
                if ($('#divSettings2').css('display') != 'none')
                    $('#divSettings2').fadeOut('1000');
                $('#ddlFilter2').val('');
            });
            $('#btnReset3').click(function (e) {
                if ($('#divSettings3').css('display') != 'none')
                    $('#divSettings3').fadeOut('1000');
                $('#ddlFilter3').val('');
            });
            $('#btnReset4').click(function (e) {
                if ($('#divSettings4').css('display') != 'none')
                    $('#divSettings4').fadeOut('1000');
                $('#ddlFilter4').val('');
            });
        });

        // Added by Mohan Verma on 11-Apr-2019
        $(document).ready(function () {
            var calfrm = $(""#"" + parntId + ""IsCallForm"").val();
            if (calfrm == ""HOD"") {
                $('#imgSettings1').css('display', 'none');
                $('#imgSettings2').css('display', 'none');
                $('#imgSettings3').css('display', 'none');
                $('#imgSettings4').css('display', 'none');
            }
        });
    </script>
    <style type=""text/css"">
        .colorFill
        {
            background-color: #5EBEEF !important;
        }
        
        .liftUp
        {
            padding-bottom: 5px;
        }
        .HeaderCss
        {
            font-size: 26px;
            vertical-align: middle;
            color: #638618;
            font-family: 'SEGOEUIL' !important;
            padding-bottom: 8px;
        }
        .divCostOfHRLeft
        {
            margin-left: 0px;
        }
        .divratioOfHRleft
        {
            margin-left: 205px;
        }
        .divValue
        {
            color: #fff;
            font-size: 34px;
            text-transform: uppercase;
            font-weight: 600;
            margin-top: 20px;
            margin-left: 20px;
            height: 49px;
            display: block;
            width: 100%;
        }
        .divTitle
        {
            color: #FFF;
            font-size: 15px;
            margin-right: 20px;
            float: right;
        }
        
        
        .divMain
        {
            width: 32%;
            box-shadow: none;
            background-color: #a3ddbd;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
            border: solid 1px #aad0bb;
        }
        .divMain1
        {
            width: 32%;
            box-shadow: none;
            background-color: #e27aae;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
            border: solid 1px #d25995;
        }
        
        .divMain_or
        {
            width: 32%;
            box-shadow: none;
            background-color: #26a69a;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }
        .divMain_opr
        {
            width: 32%;
            box-shadow: none;
            background-color: #a672bd;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }
        
        
        .box1
        {
            width: 48% !important;
            height: 530px;
            vertical-align: top;
            background-color: #fff;
            text-align: left;
            padding-left: 0px;
            float: left;
            margin: 1%;
            padding-bottom: 4px;
            border-left: 1px solid #eae6e6;
            border-right: 1px solid #eae6e6;
            border-bottom: 1px solid #eae6e6;
            border-top: 1px solid #eae6e6;
        }
        .divSettings
        {
            width: 300px;
        }
        .UboxLine
        {
            border-left: none !important;
            border-right: none !important;
            border-bottom: none !important;
            box-shadow: none !important;
            width: 523px;
        }
        .icons-demo .card-block .zmdi
        {
            font-size: 1.7rem;
            vertical-align: bottom;
            margin-right: 1rem;
        }
        
        .icons-demo .card-block .col-sm-4
        {
            padding: 0.8rem 1.1rem;
        }
        
        .icons-demo .card-block .col-sm-4:hover
        {
            background: rgba(0, 0, 0, 0.03);
        }
        .divSettings
        {
            padding: 10px;
            background: rgb(232, 241, 243);
            border: solid 1px #f9f1f1;
            position: absolute; /* top: 100%; */
            float: none;
            margin-left: 0px;
            border-radius: 0px 0px 5px 5px;
            z-index: 99;
            width: 38%;
            display: none;
        }
        .div3color
        {
            background-color: #97a9b5 !important;
        }
        .div6color
        {
            background-color: #97a9b5 !important;
        }
        .div10color
        {
            background-color: #97a9b5 !important;
        }
        .div8color
        {
            background-color: #97a9b5 !important;
        }
        .div1color
        {
            background-color: #97a9b5 !important;
        }
        
        .perfm-ct-head-above
        {
            font-size: 17px;
            line-height: 40px;
            color: #37d5d5;
            text-transform: uppercase;
        }
        .perfm-ct-head-equal
        {
            font-size: 17px;
            line-height: 40px;
            color: #a986e6;
            text-transform: uppercase;
        }
        .perfm-ct-head-below
        {
            font-size: 17px;
            line-height: 40px;
            color: #e39690;
            text-transform: uppercase;
        }
        
        .cn-num
        {
            font-size: 30px;
            color: #fff;
        }
        .cntic
        {
            font-size: 60px !important;
        }
        .count-div
        {
            margin-top: 30px;
        }
        .dvviewport
        {
            overflow: hidden;
            position: relative;
            height: 600px !important;
        }
        .bagbg
        {
            background: #f1f3f6;
        }
        .headerbg
        {
            width: 100%;
            padding: 1%;
        }
        .menuic
        {
            color: #fff;
            font-size: 17px;
            padding: 4px;
        }
    </style>
");
            
            #line default
            #line hidden
            // parntId is prepended to the lblMsgFilterN and IsCallForm selectors because those
            // server controls keep the default client ID mode and render with a container prefix.
            // In the CSS, .divSettings is defined twice; the later rule wins where they overlap,
            // so the panels end up 38% wide, absolutely positioned above the chart with z-index
            // 99, and hidden until the script fades them in.
            @__ctrl.TemplateControl = this;
            #line 749 "ReimDash.aspx" 
            // Reports the head script literal to the page inspector; as with every trace call,
            // this has no effect when the helper is absent.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        749,
                        11052,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the master's HeadContentPlaceHolder, registered in
        /// __BuildControlTree and called when the master instantiates that content. It adds the
        /// stylesheet literal and then the script-and-style literal through IParserAccessor; the
        /// order of the AddParsedSubObject calls is the order in which they render inside the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor rather than Controls.Add so the container
            // handles them exactly as parsed markup, letting it apply its own rules for literal
            // content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Returns the whitespace that opens the body content, before the ScriptManager. Text
        /// between server controls becomes its own literal so the rendered body keeps the spacing
        /// of the markup; removing it changes only whitespace in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 11908 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11908,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager. The four UpdatePanels and the AjaxControlToolkit
        /// extenders depend on it for partial postbacks and client scripts, and ASP.NET requires
        /// the ScriptManager to come before any control that needs it; __BuildControlBodyContent
        /// therefore adds it ahead of every panel and extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            // Stored in the ScriptManager1 field before its properties are set, so code running
            // later in the page life cycle reaches this same instance.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            #line 11914 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11914,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the ScriptManager in the body. A ScriptManager renders
        /// script blocks rather than visible content, so this literal is the first text after it in
        /// the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 11994 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11994,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second consecutive whitespace literal before the page heading; it renders only spacing
        /// and is added right after the previous one, ahead of lblHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 12105 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12105,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page heading label with the text Reim. Dashboard and the HeaderCss class from
        /// the head styles (26px green text with bottom padding). ApplyStyleSheetSkin runs before
        /// ID, CssClass and Text are set, so these explicit values override anything a stylesheet
        /// theme supplies for labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            // The field is assigned before any property is set, so code that runs later in the
            // page life cycle through lblHeader sees the fully configured label.
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 12111 "ReimDash.aspx"
            @__ctrl.ID = "lblHeader";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.CssClass = "HeaderCss";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Reim. Dashboard";
            
            #line default
            #line hidden
            #line 12111 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12111,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a horizontal rule followed by the opening of a div with a 20px bottom margin.
        /// That div stays open across several builders: the trStats tile block is added inside it,
        /// and the leading &lt;/div&gt; of the literal from __BuildControl__control19 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <hr />
    <div style=""margin-bottom: 20px!important;"">
        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 12208 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12208,
                        72,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the liftUp div (5px bottom padding) as the first child of trStats. Its matching
        /// &lt;/div&gt; is the literal from __BuildControl__control18, the last child added to
        /// trStats, so both tiles render inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <div class=""liftUp"">
                ");
            
            #line default
            #line hidden
            #line 12335 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12335,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the divValue div of the yearly-total tile: white 34px uppercase text. The count
        /// label is added right after it, and the literal from __BuildControl__control11 closes the
        /// div before the tile title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <div class=""divValue"">
                        ");
            
            #line default
            #line hidden
            #line 12477 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12477,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal 0 that becomes the only child of lblOverAllCnt. A Label that has no child
        /// controls takes a literal it receives as its own Text, so the tile shows 0 until code
        /// assigns another value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.LiteralControl("0");
            
            #line default
            #line hidden
            #line 12611 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12611,
                        1,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the count label of the yearly-total tile with the TDColor class. The literal
        /// child is attached through the label's own parser accessor, not the page's, which is how
        /// the 0 becomes the label's Text; code that later sets Text replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOverAllCnt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblOverAllCnt = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 12547 "ReimDash.aspx"
            @__ctrl.ID = "lblOverAllCnt";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.CssClass = "TDColor";
            
            #line default
            #line hidden
            // The literal must go through the label's IParserAccessor; adding it with Controls.Add
            // would make it a child control instead of setting the label's Text.
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 12547 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12547,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the divValue div and adds the tile title, an up-level Font Awesome icon with
        /// Overall Requests For Current Year, which .divTitle floats to the right in white 15px
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </div>
                    <div class=""divTitle"">
                        <i class=""fas fa-level-up-alt""></i>&nbsp Overall Requests For Current Year
                    </div>
                    ");
            
            #line default
            #line hidden
            #line 12624 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12624,
                        222,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the yearly-total tile, added last so it sits before the
        /// tile's closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            #line 13112 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13112,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div for the yearly-total tile, reachable as divCurrYearTotReq. Its children
        /// are added in markup order: the opening divValue literal, the count label, the literal
        /// that closes divValue and adds the title, then trailing whitespace. It has no
        /// ClientIDMode of its own and so inherits Static from trStats once added there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCurrYearTotReq() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divCurrYearTotReq = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            // HtmlGenericControl has no CssClass property, so the classes go through the
            // Attributes collection and are written verbatim onto the div tag: divMain_or gives a
            // teal tile 32% wide and 100px tall, divCostOfHRLeft zero left margin, and headerCount
            // an extra hook.
            @__ctrl.Attributes["class"] = "divMain_or divCostOfHRLeft headerCount";
            
            #line default
            #line hidden
            #line 13014 "ReimDash.aspx"
            @__ctrl.ID = "divCurrYearTotReq";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblOverAllCnt();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 12387 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12387,
                        749,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two tile divs inside trStats; since the tiles float left, the
        /// space has no visible effect on their layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            #line 13136 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13136,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the pending-requests tile, added before its divValue opening.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 13254 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13254,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the divValue div of the pending-requests tile. The pending count label is added
        /// right after it, and the literal from __BuildControl__control17 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <div class=""divValue"">
                        ");
            
            #line default
            #line hidden
            #line 13557 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13557,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal 0 that becomes the Text of lblOverAllInProcessCnt, by the same Label rule as
        /// the yearly count, so the tile reads 0 until code sets another value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.LiteralControl("0");
            
            #line default
            #line hidden
            #line 13700 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13700,
                        1,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pending-requests count label with the TDColor class; ApplyStyleSheetSkin runs
        /// first, so the explicit ID and class win over theme values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOverAllInProcessCnt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblOverAllInProcessCnt = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 13627 "ReimDash.aspx"
            @__ctrl.ID = "lblOverAllInProcessCnt";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.CssClass = "TDColor";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 13627 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13627,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the divValue div and adds the title Overall Pending Requests For Current Year
        /// with the same icon and right-floated .divTitle style as the first tile.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </div>
                    <div class=""divTitle"">
                        <i class=""fas fa-level-up-alt""></i>&nbsp Overall Pending Requests For Current Year
                    </div>
                ");
            
            #line default
            #line hidden
            #line 13713 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13713,
                        226,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div for the pending-requests tile, reachable as divCurrYearTotPendingReq.
        /// Children in order: leading whitespace, the divValue opening, the count label, and the
        /// closing-and-title literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCurrYearTotPendingReq() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divCurrYearTotPendingReq = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            // divMain_opr gives a purple 32% tile and divratioOfHRleft a 205px left margin that
            // pushes it away from the first tile. The double space in the class list is harmless,
            // because browsers split the attribute on any run of whitespace.
            @__ctrl.Attributes["class"] = "divMain_opr divratioOfHRleft  headerCount";
            
            #line default
            #line hidden
            #line 13429 "ReimDash.aspx"
            @__ctrl.ID = "divCurrYearTotPendingReq";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblOverAllInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 13154 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13154,
                        791,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the liftUp div opened by __BuildControl__control8; it is the last child of
        /// trStats, so both tiles sit between the two literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </div>
        ");
            
            #line default
            #line hidden
            #line 13945 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13945,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds trStats, the div that holds both count tiles. Children are added in markup order:
        /// the liftUp opening, the yearly tile, whitespace, the pending tile and the liftUp
        /// closing. The order of the AddParsedSubObject calls is the rendered order, so reordering
        /// these calls moves the tiles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltrStats() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.trStats = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            // Static client ID mode makes the rendered id exactly trStats. Child controls whose
            // mode is Inherit take this setting, so the two tile divs and the count labels also
            // render under their bare IDs rather than container-prefixed ones.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 12759 "ReimDash.aspx"
            @__ctrl.ID = "trStats";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivCurrYearTotReq();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControldivCurrYearTotPendingReq();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl6);
            #line 12280 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12280,
                        1701,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the margin div opened by __BuildControl__control7, adds an empty clear:both div
        /// so later content starts below the floated tiles, and opens a table row with a bagbg
        /// cell. The four chart boxes go inside that cell; the literal from
        /// __BuildControl__control132 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </div>
    <div style=""clear: both;"">
    </div>
    <br />
    <table>
        <tr class=""row"">
            <td class=""bagbg"">
                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 13981 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13981,
                        157,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside box 1, added before the first cascading dropdown extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 14193 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14193,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter1 on the client by calling GetMasterValues
        /// on the web service with the category MainFilter. It has no ParentControlID, so it heads
        /// its chain and requests its list as the page loads, showing [Loading Main Filter] while
        /// the call is pending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown1() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 14219 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown1";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            // The target is named by server ID and looked up in the extender's naming container.
            // ddlMainFilter1 is added to the same box later in the build order, and the lookup
            // still succeeds because it happens after the tree is built.
            @__ctrl.TargetControlID = "ddlMainFilter1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            // The path is relative to the page, so GarsaLinService.asmx has to sit beside
            // ReimDash.aspx.
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            // LoadingText is shown in the target dropdown only while the web service call is
            // outstanding; once the list arrives it is replaced by the returned items.
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            #line 14215 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14215,
                        315,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two cascading dropdown extenders of box 1; the extenders render
        /// no visible content of their own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 14530 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14530,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the child extender for ddlFilter1. ParentControlID links it to ddlMainFilter1, so
        /// when a main filter value is chosen it calls GetMasterDetails with that selection and the
        /// category ReimFilter. The other three boxes pass the category Filter here, so the service
        /// receives a different category string from this box than from the rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown2() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 14552 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown2";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlFilter1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "ReimFilter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ParentControlID = "ddlMainFilter1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            // The prompt entry is the first item and carries an empty value, which is exactly what
            // the btnFilter1 click handler in the head script tests before allowing the postback.
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            #line 14552 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14552,
                        333,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens box 1's table with its header bar, Total allocation / utilization (Current year),
        /// and the imgSettings1 hamburger icon that the head script binds to. It then opens
        /// divSettings1, the filter panel; the .divSettings style keeps it hidden until the icon is
        /// clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Total allocation / utilization (Current year)</span> <span
                                        class=""pullRight"" id=""imgSettings1""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic""
                                            title=""Settings""></i></span>&nbsp;
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings1"">
                                    <table>
                                        <tr>
                                            <tr>
                                                <td colspan=""2"">
                                                    ");
            
            #line default
            #line hidden
            #line 14885 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14885,
                        1059,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label at the top of box 1's filter panel, built with no text. It keeps the
        /// default client ID mode, so the head script reaches it through the parntId prefix and
        /// clears it each time the panel is toggled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgFilter1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsgFilter1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 15944 "ReimDash.aspx"
            @__ctrl.ID = "lblMsgFilter1";
            
            #line default
            #line hidden
            #line 15944 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15944,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the cell and filterLabel span that hold the Filter Head
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 16002 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16002,
                        286,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter Head; a Label renders as a span, so it sits inside the filterLabel
        /// span opened by the preceding literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 16288 "ReimDash.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            #line 16288 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16288,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the cell that holds ddlMainFilter1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 16357 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16357,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main filter dropdown for box 1. It is built with no items; CascadingDropDown1 fills it
        /// on the client. It keeps the default client ID mode because the head script never selects
        /// it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter1() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlMainFilter1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 16515 "ReimDash.aspx"
            @__ctrl.ID = "ddlMainFilter1";
            
            #line default
            #line hidden
            #line 16515 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16515,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the main filter row and opens the next row with the filterLabel span for the
        /// Filter By caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 16637 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16637,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter By for the second-level dropdown of box 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 16961 "ReimDash.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
            #line 16961 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16961,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By caption span and cell and opens the cell for ddlFilter1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 17028 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17028,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-level dropdown of box 1, filled on the client by CascadingDropDown2 once a main
        /// filter is chosen. ApplyStyleSheetSkin runs before the ID is set, and the Static mode
        /// below is what lets $('#ddlFilter1') in the head script find it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter1() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlFilter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 17277 "ReimDash.aspx"
            @__ctrl.ID = "ddlFilter1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            // Without Static mode the rendered id would carry the container prefix, the script's
            // empty-value check would read nothing, and the Filter button would never be blocked
            // on the client.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 17186 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17186,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens the button row, whose first cell is left empty so the
        /// buttons line up under the dropdowns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 17326 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17326,
                        299,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button of box 1. The head script may cancel its click when ddlFilter1 is empty;
        /// otherwise the click posts back asynchronously because UpdatePanel1 lists btnFilter1 as a
        /// trigger, and btnFilter1_Click runs on the server. Static mode keeps the rendered id
        /// btnFilter1 for the script selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFilter1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnFilter1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 17619 "ReimDash.aspx"
            @__ctrl.ID = "btnFilter1";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            // The handler is attached while the tree is built, before postback data is processed,
            // so a click from this button raises Click in the normal postback event phase.
            @__ctrl.Click += new global::System.EventHandler(this.btnFilter1_Click);
            
            #line default
            #line hidden
            #line 17625 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17625,
                        161,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Filter and Reset buttons; between inline buttons it renders as a
        /// visible gap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            #line 17786 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17786,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button of box 1. Its client handler hides the panel and blanks ddlFilter1 without
        /// calling preventDefault, so the postback always proceeds, asynchronously through
        /// UpdatePanel1's trigger, and btnReset1_Click runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnReset1 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 17836 "ReimDash.aspx"
            @__ctrl.ID = "btnReset1";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnReset1_Click);
            
            #line default
            #line hidden
            #line 17836 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17836,
                        158,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the filter panel's table, divSettings1 and its row, then opens the UboxLine cell
        /// that receives UpdatePanel1, so the chart renders below the settings row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            
            #line default
            #line hidden
            #line 17994 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17994,
                        375,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of UpdatePanel1's template: opens divChContent and an alignLeft div for
        /// the filter caption. It is created only when the panel instantiates its template, not
        /// while the box itself is being built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <div class=""divChContent"">
                                            <div class=""alignLeft"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 18499 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18499,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter caption label for chart 1, built empty. Because it lives in UpdatePanel1's
        /// template, any text assigned to it during an async postback from box 1 is sent back and
        /// rendered with the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChart1Filter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblChart1Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 18844 "ReimDash.aspx"
            @__ctrl.ID = "lblChart1Filter";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            #line 18686 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18686,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption div and opens the chartDefaultMsg div that holds the no-data label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            <div class=""chartDefaultMsg"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 18753 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18753,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// No-data label for chart 1 with the text Details not available. A server control with
        /// Visible false writes no markup at all, so the text appears only when code sets Visible
        /// to true; inside UpdatePanel1 such a change shows up on the next refresh of that panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCh1Msg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblCh1Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 18937 "ReimDash.aspx"
            @__ctrl.ID = "lblCh1Msg";
            
            #line default
            #line hidden
            #line 18937 "ReimDash.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Details not available";
            
            #line default
            #line hidden
            #line 18930 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18930,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the chartDefaultMsg div and leaves the content div open for Chart1, which the
        /// template adds next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 19028 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19028,
                        98,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 1's only series, Series1, as a pie. Its Legend property names Legend1,
        /// which must match the Name given in __BuildControl__control39 for the series to be linked
        /// to that legend. ShadowOffset 2 draws a shadow offset by 2 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control35() {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Series();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Series1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Pie;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Legend = "Legend1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ShadowOffset = 2;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the pie series to the SeriesCollection passed in, which is Chart1.Series; the chart
        /// builder supplies its own collection rather than receiving a new one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds ChartArea1, the single plotting area of chart 1, with default axes and no extra
        /// settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control37() {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.ChartArea();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "ChartArea1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ChartArea1 to Chart1.ChartAreas, the collection supplied by the chart builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl2 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Legend1 for chart 1: a 1-pixel solid border in a near-white grey (247, 247, 247),
        /// centred, docked at the bottom and laid out as a row. Enabled false keeps it from being
        /// drawn, although the series still names it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Legend @__BuildControl__control39() {
            global::System.Web.UI.DataVisualization.Charting.Legend @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Legend();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Legend1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderDashStyle = System.Web.UI.DataVisualization.Charting.ChartDashStyle.Solid;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderWidth = 1;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Alignment = System.Drawing.StringAlignment.Center;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Docking = System.Web.UI.DataVisualization.Charting.Docking.Bottom;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.LegendStyle = System.Web.UI.DataVisualization.Charting.LegendStyle.Row;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Legend1 to Chart1.Legends; without a legend of that name the series' Legend
        /// property would point at nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.DataVisualization.Charting.LegendCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Legend @__ctrl2 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Chart1 at 450 by 300 pixels with the custom colours OliveDrab and Khaki. The
        /// series, chart area and legend are created by helpers that fill the chart's own
        /// collections in that order. The chart is stored in Chart1 only once UpdatePanel1
        /// instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart1() {
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Chart();
            
            #line default
            #line hidden
            this.Chart1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 19123 "ReimDash.aspx"
            @__ctrl.ID = "Chart1";
            
            #line default
            #line hidden
            #line 19288 "ReimDash.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 19291 "ReimDash.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            // The colour array is assigned as a whole; the order of the entries is the order in
            // which the palette hands out colours.
            @__ctrl.PaletteCustomColors = new System.Drawing.Color[] {
                        System.Drawing.Color.OliveDrab,
                        System.Drawing.Color.Khaki};
            
            #line default
            #line hidden
            this.@__BuildControl__control34(@__ctrl.Series);
            this.@__BuildControl__control36(@__ctrl.ChartAreas);
            this.@__BuildControl__control38(@__ctrl.Legends);
            #line 19126 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19126,
                        1217,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes divChContent after Chart1; it is the last child of UpdatePanel1's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 20343 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20343,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel1. It runs when the panel instantiates its
        /// ContentTemplate and adds, in order, the content opening, the filter caption, the message
        /// div, the no-data label, the closing literal, Chart1 and the final closing. The fields it
        /// fills stay null until that happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblChart1Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblCh1Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl7 = this.@__BuildControlChart1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Trigger that makes clicks on btnFilter1 refresh UpdatePanel1 asynchronously. ControlID
        /// is a server ID, not the rendered client id, and with no EventName set any postback event
        /// of that button counts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control42() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 19352 "ReimDash.aspx"
            @__ctrl.ControlID = "btnFilter1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger that makes clicks on btnReset1 refresh UpdatePanel1 asynchronously, on the same
        /// terms as the Filter trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control43() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 19377 "ReimDash.aspx"
            @__ctrl.ControlID = "btnReset1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both triggers to UpdatePanel1.Triggers, the collection supplied by the panel
        /// builder; these two buttons are the only outside controls that refresh this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl3 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel1 around chart 1. Its content is deferred through a
        /// CompiledTemplateBuilder, so __BuildControl__control30 runs only when the panel
        /// instantiates its template. Conditional mode means an async postback refreshes this panel
        /// only when its triggers (btnFilter1, btnReset1), its own children, or an explicit Update
        /// call cause it; the other three boxes' buttons leave it untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.UpdatePanel1 = @__ctrl;
            // Wrapping the method in a BuildTemplateMethod delegate lets the panel call it once
            // into its own content container, so the chart and labels become children of the panel
            // rather than of the box.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
            
            #line 19406 "ReimDash.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            
            #line 19406 "ReimDash.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            this.@__BuildControl__control41(@__ctrl.Triggers);
            #line 18369 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18369,
                        2412,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the UboxLine cell, its row and box 1's table; it is the last child of
        /// divChartTotAlloc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden
            #line 20781 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20781,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds box 1, the divChartTotAlloc div with the box1 class: 48% wide with a 1% margin on
        /// each side, so two boxes fill a row (48 + 1 + 1 = 50%). Children are added in markup
        /// order: both extenders, the header and filter panel, the dropdowns, buttons and literals,
        /// then UpdatePanel1 and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartTotAlloc() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divChartTotAlloc = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            // Attributes is the only way to give an HtmlGenericControl a class, and the value box1
            // is written verbatim onto the div.
            @__ctrl.Attributes["class"] = "box1";
            
            #line default
            #line hidden
            #line 14182 "ReimDash.aspx"
            @__ctrl.ID = "divChartTotAlloc";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl3 = this.@__BuildControlCascadingDropDown1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl5 = this.@__BuildControlCascadingDropDown2();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblMsgFilter1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlMainFilter1();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlFilter1();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnFilter1();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnReset1();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.UpdatePanel @__ctrl21 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl22);
            #line 14138 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14138,
                        6763,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in the bagbg cell between box 1 and box 2; since the boxes float left it has
        /// no visible effect on their placement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 20901 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20901,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside box 2, before its first cascading dropdown extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 20978 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20978,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter2 by calling GetMasterValues with the
        /// category MainFilter, the same service call as box 1's main list. With no parent it loads
        /// on page load and shows [Loading Main Filter] until the reply arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown3() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 21006 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown3";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlMainFilter2";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            #line 21000 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21000,
                        315,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two cascading dropdown extenders of box 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 21315 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21315,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the child extender for ddlFilter2, chained to ddlMainFilter2 through
        /// ParentControlID. A choice in the main list makes it call GetMasterDetails with the
        /// category Filter, and its --Select-- prompt has the empty value that the btnFilter2
        /// client handler rejects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown4() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 21342 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown4";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlFilter2";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ParentControlID = "ddlMainFilter2";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            #line 21337 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21337,
                        329,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens box 2's table with its header bar, Head wise total allocation / utilization
        /// (Current year), and the imgSettings2 icon, then opens divSettings2, which stays hidden
        /// until the icon is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Head wise total allocation / utilization (Current year)</span>
                                    <span class=""pullRight"" id=""imgSettings2""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic""
                                        title=""Settings""></i></span>&nbsp;
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings2"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            
            #line default
            #line hidden
            #line 21666 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21666,
                        1003,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label of box 2's filter panel, built empty and cleared by the head script
        /// through the parntId prefix whenever the panel is toggled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgFilter2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsgFilter2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 22669 "ReimDash.aspx"
            @__ctrl.ID = "lblMsgFilter2";
            
            #line default
            #line hidden
            #line 22669 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22669,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the next row with the filterLabel span for the Filter
        /// Head caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 22727 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22727,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter Head for box 2's main filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 23051 "ReimDash.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            #line 23051 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23051,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the cell for ddlMainFilter2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 23120 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23120,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main filter dropdown of box 2, empty on the server and filled by CascadingDropDown3 on
        /// the client; it keeps the default client ID mode because the script never addresses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlMainFilter2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 23278 "ReimDash.aspx"
            @__ctrl.ID = "ddlMainFilter2";
            
            #line default
            #line hidden
            #line 23278 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23278,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the main filter row and opens the row for the Filter By caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 23400 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23400,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter By for box 2's second-level dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 23724 "ReimDash.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
            #line 23724 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23724,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By caption span and cell and opens the cell for ddlFilter2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 23791 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23791,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-level dropdown of box 2, filled by CascadingDropDown4. Static mode renders it as
        /// ddlFilter2, the id the btnFilter2 click handler reads before allowing a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 24046 "ReimDash.aspx"
            @__ctrl.ID = "ddlFilter2";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 23949 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23949,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens the button row with an empty leading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 24089 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24089,
                        299,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button of box 2. A non-empty ddlFilter2 lets the click through; it then posts
        /// back asynchronously as a trigger of UpdatePanel2, and btnFilter2_Click runs. Static mode
        /// keeps the id btnFilter2 for the script selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFilter2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnFilter2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 24391 "ReimDash.aspx"
            @__ctrl.ID = "btnFilter2";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnFilter2_Click);
            
            #line default
            #line hidden
            #line 24388 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24388,
                        161,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between box 2's Filter and Reset buttons, rendered as a visible gap between
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            #line 24549 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24549,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button of box 2. The client handler blanks ddlFilter2 and hides the panel but
        /// never cancels the click, so btnReset2_Click always runs through UpdatePanel2's async
        /// trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnReset2 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 24599 "ReimDash.aspx"
            @__ctrl.ID = "btnReset2";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnReset2_Click);
            
            #line default
            #line hidden
            #line 24599 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24599,
                        158,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes box 2's filter panel and opens the UboxLine cell that receives UpdatePanel2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            
            #line default
            #line hidden
            #line 24757 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24757,
                        375,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of UpdatePanel2's template, opening the content and caption divs; it is
        /// created only when that panel instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <div class=""divChContent"">
                                            <div class=""alignLeft"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 25262 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25262,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter caption label for chart 2, empty at first; inside UpdatePanel2, text assigned on
        /// an async postback from box 2 is rendered with the panel refresh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChart2Filter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblChart2Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 25607 "ReimDash.aspx"
            @__ctrl.ID = "lblChart2Filter";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            #line 25449 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25449,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption div and opens the chartDefaultMsg div for box 2's no-data label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            <div class=""chartDefaultMsg"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 25516 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25516,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// No-data label for chart 2; with Visible false it emits no markup until code makes it
        /// visible during a request that renders UpdatePanel2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCh2Msg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblCh2Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 25700 "ReimDash.aspx"
            @__ctrl.ID = "lblCh2Msg";
            
            #line default
            #line hidden
            #line 25700 "ReimDash.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Details not available";
            
            #line default
            #line hidden
            #line 25693 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25693,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the chartDefaultMsg div; Chart2 follows inside the still-open content div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 25791 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25791,
                        98,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Series1 of chart 2, linked to Legend1 by name, with a 2-pixel shadow. No
        /// ChartType is set, so the default column type applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control61() {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Series();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Series1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Legend = "Legend1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ShadowOffset = 2;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Series2 of chart 2 with the same legend link and shadow; with two column series,
        /// each category gets two bars side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control62() {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Series();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Series2";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Legend = "Legend1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ShadowOffset = 2;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Series1 and then Series2 to Chart2.Series; that order fixes which series takes the
        /// first palette colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl2 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl3 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Grid with Enabled false, used as the Y axis major grid of chart 2 so no horizontal grid
        /// lines are drawn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control66() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Y axis of chart 2 with the disabled major grid attached; every other axis
        /// property keeps its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control65() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control66();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid with Enabled false, used as the X axis major grid of chart 2 so no vertical grid
        /// lines are drawn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control68() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the X axis of chart 2 with its disabled major grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control67() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control68();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ChartArea1 for chart 2 and replaces its Y and X axes with the grid-less ones
        /// built above, so the plot has no grid lines in either direction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control64() {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.ChartArea();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "ChartArea1";
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl2 = this.@__BuildControl__control65();
            @__ctrl.AxisY = @__ctrl2;
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl3 = this.@__BuildControl__control67();
            @__ctrl.AxisX = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the configured ChartArea1 to Chart2.ChartAreas.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl2 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Legend1 for chart 2 with the same border, bottom docking and row layout as chart
        /// 1's legend, and likewise disabled, so it is not drawn although both series name it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Legend @__BuildControl__control70() {
            global::System.Web.UI.DataVisualization.Charting.Legend @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Legend();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Legend1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderDashStyle = System.Web.UI.DataVisualization.Charting.ChartDashStyle.Solid;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.BorderWidth = 1;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Alignment = System.Drawing.StringAlignment.Center;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Docking = System.Web.UI.DataVisualization.Charting.Docking.Bottom;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.LegendStyle = System.Web.UI.DataVisualization.Charting.LegendStyle.Row;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Legend1 to Chart2.Legends, matching the name both series refer to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.DataVisualization.Charting.LegendCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Legend @__ctrl2 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Chart2 at 450 by 300 pixels. Palette None together with the custom colours means
        /// the series are coloured from that list in order: Series1 YellowGreen, Series2 Khaki. It
        /// is stored in Chart2 only when UpdatePanel2 instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart2() {
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Chart();
            
            #line default
            #line hidden
            this.Chart2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 25942 "ReimDash.aspx"
            @__ctrl.ID = "Chart2";
            
            #line default
            #line hidden
            #line 26109 "ReimDash.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 26112 "ReimDash.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.None;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.PaletteCustomColors = new System.Drawing.Color[] {
                        System.Drawing.Color.YellowGreen,
                        System.Drawing.Color.Khaki};
            
            #line default
            #line hidden
            this.@__BuildControl__control60(@__ctrl.Series);
            this.@__BuildControl__control63(@__ctrl.ChartAreas);
            this.@__BuildControl__control69(@__ctrl.Legends);
            #line 25889 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25889,
                        1893,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content div after Chart2, ending UpdatePanel2's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 27782 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27782,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel2, run when the panel instantiates its content; it adds
        /// the caption, no-data label and Chart2 in the same order as chart 1's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblChart2Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblCh2Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl7 = this.@__BuildControlChart2();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Trigger naming btnFilter2 by server ID, so its clicks refresh UpdatePanel2
        /// asynchronously.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control73() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 26201 "ReimDash.aspx"
            @__ctrl.ControlID = "btnFilter2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger naming btnReset2, so a reset of box 2 also refreshes UpdatePanel2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control74() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 26226 "ReimDash.aspx"
            @__ctrl.ControlID = "btnReset2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds box 2's two triggers to UpdatePanel2.Triggers, the collection supplied by the panel
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl3 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel2 around chart 2 with deferred template content and Conditional mode,
        /// so it refreshes only for btnFilter2, btnReset2, its own children or an explicit Update,
        /// and stays unchanged when the other boxes post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56));
            
            #line 26281 "ReimDash.aspx"
            @__ctrl.ID = "UpdatePanel2";
            
            #line default
            #line hidden
            
            #line 26281 "ReimDash.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            this.@__BuildControl__control72(@__ctrl.Triggers);
            #line 25132 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25132,
                        3088,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the UboxLine cell, its row and box 2's table; last child of divChartHeadTotAlloc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden
            #line 28220 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28220,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds box 2, the divChartHeadTotAlloc div with the box1 class, so it takes the second
        /// half of the row next to box 1. Its children mirror box 1: extenders, header and filter
        /// panel, dropdowns, buttons, UpdatePanel2 and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartHeadTotAlloc() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divChartHeadTotAlloc = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Attributes["class"] = "box1";
            
            #line default
            #line hidden
            #line 20829 "ReimDash.aspx"
            @__ctrl.ID = "divChartHeadTotAlloc";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control46();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl3 = this.@__BuildControlCascadingDropDown3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl5 = this.@__BuildControlCascadingDropDown4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblMsgFilter2();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlMainFilter2();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlFilter2();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnFilter2();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnReset2();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.UpdatePanel @__ctrl21 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl22);
            #line 24803 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20919,
                        7421,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in the bagbg cell between box 2 and box 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 28340 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28340,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside box 3, before its first cascading dropdown extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 28417 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28417,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter3 from GetMasterValues with the category
        /// MainFilter; it loads on page load and shows [Loading Main Filter] meanwhile.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown5() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown5 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 28515 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown5";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlMainFilter3";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            #line 28439 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28439,
                        315,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two cascading dropdown extenders of box 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 28754 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28754,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the child extender for ddlFilter3, chained to ddlMainFilter3, calling
        /// GetMasterDetails with the category Filter and offering --Select-- with an empty value as
        /// its first entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown6() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown6 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 28781 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown6";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlFilter3";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ParentControlID = "ddlMainFilter3";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            #line 28776 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28776,
                        329,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens box 3's table with its header bar, Head wise utilization for last 5 year, and the
        /// imgSettings3 icon, then opens the hidden divSettings3 panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Head wise utilization for last 5 year</span> <span class=""pullRight""
                                        id=""imgSettings3""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic""
                                            title=""Settings""></i></span>&nbsp;
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings3"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            
            #line default
            #line hidden
            #line 29105 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29105,
                        993,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label of box 3's filter panel, built empty and cleared by the head script when
        /// the panel is toggled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgFilter3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsgFilter3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 30098 "ReimDash.aspx"
            @__ctrl.ID = "lblMsgFilter3";
            
            #line default
            #line hidden
            #line 30098 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30098,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row with the Filter Head caption span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 30156 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30156,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter Head for box 3's main filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label5 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 30480 "ReimDash.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            #line 30480 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30480,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the cell for ddlMainFilter3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 30549 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30549,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main filter dropdown of box 3, filled by CascadingDropDown5 on the client and left in
        /// the default client ID mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter3() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlMainFilter3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 30707 "ReimDash.aspx"
            @__ctrl.ID = "ddlMainFilter3";
            
            #line default
            #line hidden
            #line 30707 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30707,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the main filter row and opens the row for the Filter By caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 30829 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30829,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter By for box 3's second-level dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label6 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 31153 "ReimDash.aspx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
            #line 31153 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31153,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By caption span and cell and opens the cell for ddlFilter3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 31220 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31220,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-level dropdown of box 3, filled by CascadingDropDown6; Static mode gives it the
        /// id ddlFilter3 that the btnFilter3 click handler checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter3() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 31469 "ReimDash.aspx"
            @__ctrl.ID = "ddlFilter3";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 31378 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31378,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens the button row with an empty leading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 31518 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31518,
                        299,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button of box 3. When ddlFilter3 is not empty, the click posts back
        /// asynchronously as a trigger of UpdatePanel4, and btnFilter3_Click runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFilter3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnFilter3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 31817 "ReimDash.aspx"
            @__ctrl.ID = "btnFilter3";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnFilter3_Click);
            
            #line default
            #line hidden
            #line 31817 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31817,
                        161,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between box 3's Filter and Reset buttons, rendered as a gap between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            #line 31978 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31978,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button of box 3; the client blanks ddlFilter3 and hides the panel, then the click
        /// always posts back through UpdatePanel4's trigger to btnReset3_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnReset3 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 32028 "ReimDash.aspx"
            @__ctrl.ID = "btnReset3";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnReset3_Click);
            
            #line default
            #line hidden
            #line 32028 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32028,
                        158,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes box 3's filter panel and opens the UboxLine cell that receives UpdatePanel4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            
            #line default
            #line hidden
            #line 32186 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32186,
                        375,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of UpdatePanel4's template, opening the content and caption divs for chart
        /// 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <div class=""divChContent"">
                                            <div class=""alignLeft"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 32691 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32691,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter caption label for chart 3, empty at first and refreshed along with UpdatePanel4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChart3Filter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblChart3Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 33032 "ReimDash.aspx"
            @__ctrl.ID = "lblChart3Filter";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            #line 32878 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32878,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption div and opens the chartDefaultMsg div for box 3's no-data label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            <div class=""chartDefaultMsg"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 32945 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32945,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// No-data label for chart 3; with Visible false it renders nothing until code shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCh3Msg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblCh3Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 33125 "ReimDash.aspx"
            @__ctrl.ID = "lblCh3Msg";
            
            #line default
            #line hidden
            #line 33125 "ReimDash.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Details not available";
            
            #line default
            #line hidden
            #line 33122 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33122,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the chartDefaultMsg div; Chart3 follows inside the content div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 33220 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33220,
                        98,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 3's only series with a 2-pixel shadow and the Pastel palette set on the
        /// series itself. No ChartType or Legend is set, so it is a column series with no named
        /// legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control92() {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Series();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Series1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ShadowOffset = 2;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Pastel;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single series to Chart3.Series.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(global::System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl2 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Disabled grid for chart 3's Y axis, so no horizontal grid lines appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control96() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 3's Y axis carrying the disabled major grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control95() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control96();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled grid for chart 3's X axis, so no vertical grid lines appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control98() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 3's X axis carrying the disabled major grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control97() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control98();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ChartArea1 for chart 3 and assigns the grid-less Y and X axes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control94() {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.ChartArea();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "ChartArea1";
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl2 = this.@__BuildControl__control95();
            @__ctrl.AxisY = @__ctrl2;
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl3 = this.@__BuildControl__control97();
            @__ctrl.AxisX = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ChartArea1 to Chart3.ChartAreas.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(global::System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl2 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Chart3 at 450 pixels wide; no height is set, so the control's default height
        /// applies. Only series and chart-area helpers run, so the chart has no legend collection
        /// entries, and custom colours hold just SeaGreen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart3() {
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Chart();
            
            #line default
            #line hidden
            this.Chart3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 33354 "ReimDash.aspx"
            @__ctrl.ID = "Chart3";
            
            #line default
            #line hidden
            #line 33521 "ReimDash.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.PaletteCustomColors = new System.Drawing.Color[] {
                        System.Drawing.Color.SeaGreen};
            
            #line default
            #line hidden
            this.@__BuildControl__control91(@__ctrl.Series);
            this.@__BuildControl__control93(@__ctrl.ChartAreas);
            #line 33318 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33318,
                        1166,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content div after Chart3, ending UpdatePanel4's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 34484 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34484,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel4, adding caption, no-data label and Chart3 in the same
        /// order as the other chart templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblChart3Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblCh3Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl7 = this.@__BuildControlChart3();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Trigger naming btnFilter3 by server ID, so box 3's filter clicks refresh UpdatePanel4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control101() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 34615 "ReimDash.aspx"
            @__ctrl.ControlID = "btnFilter3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger naming btnReset3, so box 3's reset clicks also refresh UpdatePanel4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control102() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 34640 "ReimDash.aspx"
            @__ctrl.ControlID = "btnReset3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds box 3's two triggers to UpdatePanel4.Triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control100(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl3 = this.@__BuildControl__control102();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel4 around chart 3 with deferred template content and Conditional mode;
        /// it refreshes for btnFilter3, btnReset3, its own children or an explicit Update only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel4() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control87));
            
            #line 34693 "ReimDash.aspx"
            @__ctrl.ID = "UpdatePanel4";
            
            #line default
            #line hidden
            
            #line 34693 "ReimDash.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            this.@__BuildControl__control100(@__ctrl.Triggers);
            #line 32561 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32561,
                        2361,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the UboxLine cell, its row and box 3's table; last child of divChartHeadUtil5Yrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden
            #line 34922 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34922,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds box 3, the divChartHeadUtil5Yrs div with the box1 class; at 50% per box including
        /// margins it starts the second row of boxes. Its children follow the same sequence as the
        /// first two boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartHeadUtil5Yrs() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divChartHeadUtil5Yrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Attributes["class"] = "box1";
            
            #line default
            #line hidden
            #line 28337 "ReimDash.aspx"
            @__ctrl.ID = "divChartHeadUtil5Yrs";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control77();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl3 = this.@__BuildControlCascadingDropDown5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl5 = this.@__BuildControlCascadingDropDown6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblMsgFilter3();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlMainFilter3();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlFilter3();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnFilter3();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnReset3();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.UpdatePanel @__ctrl21 = this.@__BuildControlUpdatePanel4();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl22);
            #line 31980 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28358,
                        6684,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in the bagbg cell between box 3 and box 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 35042 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35042,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside box 4, before its first cascading dropdown extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 35123 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35123,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter4 from GetMasterValues with the category
        /// MainFilter, loading on page load behind [Loading Main Filter].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown11() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown11 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 35148 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown11";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlMainFilter4";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            #line 35145 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35145,
                        316,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two cascading dropdown extenders of box 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            #line 35461 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35461,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the child extender for ddlFilter4, chained to ddlMainFilter4, calling
        /// GetMasterDetails with the category Filter and adding the empty-valued --Select-- entry
        /// that btnFilter4's client check rejects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown12() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            
            #line default
            #line hidden
            this.CascadingDropDown12 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 35489 "ReimDash.aspx"
            @__ctrl.ID = "CascadingDropDown12";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.TargetControlID = "ddlFilter4";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Category = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServicePath = "GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ParentControlID = "ddlMainFilter4";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            #line 35483 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35483,
                        330,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens box 4's table with its header bar, Total reimbursement trend of last 5 years, and
        /// the imgSettings4 icon, then opens the hidden divSettings4 panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Total reimbursement trend of last 5 years</span><span class=""pullRight""
                                        id=""imgSettings4""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic""
                                            title=""Settings""></i> </span>&nbsp;
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings4"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            
            #line default
            #line hidden
            #line 35813 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35813,
                        997,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label of box 4's filter panel, built empty and cleared by the head script when
        /// the panel is toggled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgFilter4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsgFilter4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 36810 "ReimDash.aspx"
            @__ctrl.ID = "lblMsgFilter4";
            
            #line default
            #line hidden
            #line 36810 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36810,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row with the Filter Head caption span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 36868 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36868,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter Head for box 4's main filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label10 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 37192 "ReimDash.aspx"
            @__ctrl.ID = "Label10";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            #line 37192 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37192,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell and opens the cell for ddlMainFilter4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 37262 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37262,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main filter dropdown of box 4, filled by CascadingDropDown11 on the client and left in
        /// the default client ID mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter4() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlMainFilter4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 37420 "ReimDash.aspx"
            @__ctrl.ID = "ddlMainFilter4";
            
            #line default
            #line hidden
            #line 37420 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37420,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the main filter row and opens the row for the Filter By caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            
            #line default
            #line hidden
            #line 37542 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37542,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label Filter By for box 4's second-level dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.Label13 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 37866 "ReimDash.aspx"
            @__ctrl.ID = "Label13";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
            #line 37866 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37866,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By caption span and cell and opens the cell for ddlFilter4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 37934 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37934,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-level dropdown of box 4, filled by CascadingDropDown12; Static mode gives it the
        /// id ddlFilter4 that the btnFilter4 click handler reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter4() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlFilter4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 38179 "ReimDash.aspx"
            @__ctrl.ID = "ddlFilter4";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 38092 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38092,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens the button row with an empty leading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 38232 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38232,
                        299,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button of box 4. When ddlFilter4 is not empty, the click posts back
        /// asynchronously as a trigger of UpdatePanel5, and btnFilter4_Click runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFilter4() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnFilter4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 38524 "ReimDash.aspx"
            @__ctrl.ID = "btnFilter4";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnFilter4_Click);
            
            #line default
            #line hidden
            #line 38531 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38531,
                        161,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between box 4's Filter and Reset buttons, rendered as a gap between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            #line 38692 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38692,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button of box 4; the client blanks ddlFilter4 and hides the panel, and the click
        /// always posts back through UpdatePanel5's trigger to btnReset4_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset4() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.btnReset4 = @__ctrl;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 38742 "ReimDash.aspx"
            @__ctrl.ID = "btnReset4";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.btnReset4_Click);
            
            #line default
            #line hidden
            #line 38742 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38742,
                        158,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes box 4's filter panel and opens the UboxLine cell that receives UpdatePanel5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            
            #line default
            #line hidden
            #line 38900 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38900,
                        375,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of UpdatePanel5's template, opening the content and caption divs for chart
        /// 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <div class=""divChContent"">
                                            <div class=""alignLeft"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 39405 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39405,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter caption label for chart 4, empty at first and refreshed along with UpdatePanel5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChart4Filter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblChart4Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 39774 "ReimDash.aspx"
            @__ctrl.ID = "lblChart4Filter";
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            #line 39592 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39592,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption div and opens the chartDefaultMsg div for box 4's no-data label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            <div class=""chartDefaultMsg"">
                                                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 39659 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39659,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// No-data label for chart 4; hidden labels emit no markup, so Details not available
        /// appears only after code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCh4Msg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblCh4Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 39842 "ReimDash.aspx"
            @__ctrl.ID = "lblCh4Msg";
            
            #line default
            #line hidden
            #line 39842 "ReimDash.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 1 "ReimDash.aspx"
            @__ctrl.Text = "Details not available";
            
            #line default
            #line hidden
            #line 39836 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39836,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the chartDefaultMsg div; Chart4 follows inside the content div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </div>
                                            ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 39934 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39934,
                        98,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 4's only series with a 2-pixel shadow and the Pastel palette; with no
        /// ChartType set it is a column series, and it names no legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control120() {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Series();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "Series1";
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ShadowOffset = 2;
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Pastel;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single series to Chart4.Series.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control119(global::System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.Series @__ctrl2 = this.@__BuildControl__control120();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Disabled grid for chart 4's Y axis, so no horizontal grid lines appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control124() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 4's Y axis carrying the disabled major grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control123() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control124();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled grid for chart 4's X axis, so no vertical grid lines appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Grid @__BuildControl__control126() {
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Grid();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chart 4's X axis carrying the disabled major grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Axis @__BuildControl__control125() {
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Axis();
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Grid @__ctrl2 = this.@__BuildControl__control126();
            @__ctrl.MajorGrid = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ChartArea1 for chart 4 and assigns the grid-less Y and X axes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control122() {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.ChartArea();
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Name = "ChartArea1";
            
            #line default
            #line hidden
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl2 = this.@__BuildControl__control123();
            @__ctrl.AxisY = @__ctrl2;
            global::System.Web.UI.DataVisualization.Charting.Axis @__ctrl3 = this.@__BuildControl__control125();
            @__ctrl.AxisX = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ChartArea1 to Chart4.ChartAreas.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control121(global::System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            global::System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl2 = this.@__BuildControl__control122();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Chart4 at 450 pixels wide with the default height and the Pastel palette set on
        /// the chart as well as on its series. Like chart 3 it has a series and a chart area but no
        /// legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart4() {
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.DataVisualization.Charting.Chart();
            
            #line default
            #line hidden
            this.Chart4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 40109 "ReimDash.aspx"
            @__ctrl.ID = "Chart4";
            
            #line default
            #line hidden
            #line 40276 "ReimDash.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Pastel;
            
            #line default
            #line hidden
            this.@__BuildControl__control119(@__ctrl.Series);
            this.@__BuildControl__control121(@__ctrl.ChartAreas);
            #line 40032 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40032,
                        1152,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content div after Chart4, ending UpdatePanel5's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 41184 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41184,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel5, adding caption, no-data label and Chart4 in the same
        /// order as the other chart templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control115(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblChart4Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblCh4Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl7 = this.@__BuildControlChart4();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Trigger naming btnFilter4 by server ID, so box 4's filter clicks refresh UpdatePanel5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control129() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 40449 "ReimDash.aspx"
            @__ctrl.ControlID = "btnFilter4";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger naming btnReset4, so box 4's reset clicks also refresh UpdatePanel5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger @__BuildControl__control130() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            
            #line default
            #line hidden
            #line 40474 "ReimDash.aspx"
            @__ctrl.ControlID = "btnReset4";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds box 4's two triggers to UpdatePanel5.Triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control128(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control129();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl3 = this.@__BuildControl__control130();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds UpdatePanel5 around chart 4 with deferred template content and Conditional mode;
        /// it refreshes for btnFilter4, btnReset4, its own children or an explicit Update only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel5() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.UpdatePanel5 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control115));
            
            #line 40535 "ReimDash.aspx"
            @__ctrl.ID = "UpdatePanel5";
            
            #line default
            #line hidden
            
            #line 40535 "ReimDash.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            this.@__BuildControl__control128(@__ctrl.Triggers);
            #line 39275 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39275,
                        2347,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the UboxLine cell, its row and box 4's table; last child of
        /// divChartTotReimTrend5Yrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            
            #line default
            #line hidden
            #line 41622 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41622,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds box 4, the divChartTotReimTrend5Yrs div with the box1 class, placed beside box 3.
        /// Its children follow the same sequence as the other boxes, ending with UpdatePanel5 and
        /// the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartTotReimTrend5Yrs() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divChartTotReimTrend5Yrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.Attributes["class"] = "box1";
            
            #line default
            #line hidden
            #line 35057 "ReimDash.aspx"
            @__ctrl.ID = "divChartTotReimTrend5Yrs";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control105();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl3 = this.@__BuildControlCascadingDropDown11();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl5 = this.@__BuildControlCascadingDropDown12();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblMsgFilter4();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlMainFilter4();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlFilter4();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnFilter4();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnReset4();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.UpdatePanel @__ctrl21 = this.@__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl22);
            #line 37898 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35060,
                        6682,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bagbg cell and its row, then opens a new row and cell to hold the IsCallForm
        /// hidden field below the chart boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 41742 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41742,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field rendered as a hidden input. The second ready handler in the head script
        /// reads its value through the parntId prefix, and a value of HOD hides all four settings
        /// icons; an empty value, the default here, leaves them visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlIsCallForm() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            this.IsCallForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1 "ReimDash.aspx"
            @__ctrl.ID = "IsCallForm";
            
            #line default
            #line hidden
            #line 41826 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41826,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden field's cell and row and the table opened by
        /// __BuildControl__control19, ending the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ReimDash.aspx.cs"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 41876 "ReimDash.aspx" 
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41876,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the master's BodyContentPlaceHolder. It adds the body controls in
        /// render order: leading whitespace, ScriptManager1, the heading, the tile block, the table
        /// opening, the four boxes with whitespace between them, the hidden field row and the
        /// closing literal. ScriptManager1 comes before every UpdatePanel and extender, as those
        /// controls require.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.ScriptManager @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControltrStats();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControldivChartTotAlloc();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControldivChartHeadTotAlloc();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControldivChartHeadUtil5Yrs();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl16 = this.@__BuildControldivChartTotReimTrend5Yrs();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlIsCallForm();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates; the content itself is
        /// built later, when the master instantiates each template. The two whitespace literals at
        /// the end are the only direct children of the page, which with a master page may hold
        /// content templates and whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.reimdash_aspx @__ctrl) {
            @__ctrl.Title = "";
            // MasterPageFile must be set before the master is loaded during PreInit; assigning it
            // here, while the tree is built, satisfies that.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Event validation is off for the whole page. The dropdowns are filled on the client
            // by the cascading extenders, and with validation on, posting back a value that the
            // server never rendered into a dropdown is rejected as an invalid postback argument.
            @__ctrl.EnableEventValidation = false;
            // Always makes the page encrypt its view state on every request instead of only when a
            // control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Full postbacks restore the browser's scroll position; the asynchronous panel
            // refreshes do not reload the page and so keep it on their own.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            #line 1 "ReimDash.aspx"
            // Called before the content templates are registered, so any culture it sets is in
            // place before controls parse or format values.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // The names must match ContentPlaceHolder IDs in MasterPg.master; a name with no
            // matching placeholder makes the page fail when the master is applied.
            this.AddContentTemplate(@"HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate(@"BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Runs once per page instance early in its life. The base call comes first, then the
        /// control tree, then the shared dependency list from the constructor, and last
        /// ValidateRequestMode is set to Disabled for the page and the controls that inherit from
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.reimdash_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash, including
        /// when validating view state posted back to it; the value must stay the same between
        /// requests for that check to pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -926117385;
        }
        
        /// <summary>
        /// Overrides ProcessRequest only to forward the request to the Page base implementation,
        /// which runs the whole page life cycle; it is the entry point the IHttpHandler interface
        /// exposes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
